// Replacement of the UI toolkit, written from the project's callers.
using System;

namespace ComponentFactory.Krypton.Toolkit {
    /// <summary>Background styles; held only.</summary>
    public enum PaletteBackStyle { PanelClient, ControlClient, ControlAlternate, FormMain }

    /// <summary>Colour fill styles; held only.</summary>
    public enum PaletteColorStyle { Solid, LinearVertical, Rounding4 }

    /// <summary>Sides of a border; held only.</summary>
    [Flags]
    public enum PaletteDrawBorders { None = 0, Top = 1, Bottom = 2, Left = 4, Right = 8 }

    /// <summary>Label styles: they change the font of a label.</summary>
    public enum LabelStyle { NormalControl, BoldControl, ItalicControl, TitleControl }

    /// <summary>Header styles of a header group.</summary>
    public enum HeaderStyle { Primary, Secondary }

    /// <summary>Item styles of a list; held only.</summary>
    public enum ButtonStyle { InputControl }

    /// <summary>Position of a header or bar.</summary>
    public enum VisualOrientation { Top, Bottom, Left, Right }

    /// <summary>Edge a button spec sits on.</summary>
    public enum PaletteRelativeEdgeAlign { Near, Far }

    /// <summary>Button spec glyphs; held only.</summary>
    public enum PaletteButtonSpecStyle { Generic, ArrowRight, ArrowUp }

    /// <summary>Splitter look; held only.</summary>
    public enum SeparatorStyle { HighProfile }

    /// <summary>Palette selection of the manager; held only.</summary>
    public enum PaletteModeManager { Custom }
}

/*
 * Defines two value-type records for a plateau run and an internal enum of fixed Int32 codes for
 * plateau operations. The setup record has four Int32 fields and the result record has four Single
 * readings. An FC above 2147483647 is stored as its signed Int32 equivalent, for example
 * 4028141941 becomes -266825355.
 */
using System;
using Selrelix.EROA.EmbeddedORB.Communication;



namespace LB_4700.EROA.DetectorControl.Plateau
{
    /***** STRUCT *****/
    public struct PlateauSetup
    {
        /// <summary>
        /// All four setup fields are Int32 with no range check, so this type does not reject a zero
        /// PlateauStep or an end below the start.
        /// </summary>
        public Int32 PlateauStart;
        public Int32 PlateauEnd;
        public Int32 PlateauStep;
        public Int32 PlateauTime;
    }

    public struct PlateauRecord
    {
        public Single HV;
        public Single MeasCps;
        public Single CtrlCps;
        public Single AuxCps;
    }
    
    
    
    /***** FUNCTION CODES *****/
    internal enum ePlateauFunctionCodes
    {
        ePlateauFC_setPlateauSetup      = -266825355,           // <ePlateauFC_setPlateauSetup, FC = 4028141941   , HashCode = -266825355>
        ePlateauFC_getPlateauSetup      = -265364159,           // <ePlateauFC_getPlateauSetup, FC = 4029603137   , HashCode = -265364159>
        ePlateauFC_getPlateauRecord     = -1673719099,          // <ePlateauFC_getPlateauRecord, FC = 2621248197   , HashCode = -1673719099>
        ePlateauFC_getPlateauRecNumber  = 863593060             ,           // <ePlateauFC_getPlateauRecNumber, FC = 863593060    , HashCode = 863593060>
        ePlateauFC_getPlateauDate       = 1796031140            ,           // <ePlateauFC_getPlateauDate, FC = 1796031140    , HashCode = 1796031140>
        ePlateauFC_restoreWorkMode      = -738016849,           // <ePlateauFC_restoreWorkMode, FC = 3556950447   , HashCode = -738016849>
    }
}

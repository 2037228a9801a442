using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("LB 4700")]
[assembly: AssemblyDescription("LB 4700 PC Application")]
[assembly: AssemblyCompany("Selrelix")]
[assembly: AssemblyProduct("LB 4700 PC Application")]
[assembly: AssemblyCopyright("Copyright © Selrelix 2026")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("LB4700.Tests")]

using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("LB4700EROA")]
[assembly: AssemblyDescription("LB 4700 remote object proxies")]
[assembly: AssemblyCompany("Selrelix")]
[assembly: AssemblyProduct("LB 4700 PC Application")]
[assembly: AssemblyCopyright("Copyright © Selrelix 2026")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]

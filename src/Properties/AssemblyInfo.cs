using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("TalsaNex")]
[assembly: AssemblyDescription("X-Ray Source Controller")]
[assembly: AssemblyCompany("Brimerel Talronix")]
[assembly: AssemblyProduct("TalsaNex PXS")]
[assembly: AssemblyCopyright("Copyright © Brimerel Talronix")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]

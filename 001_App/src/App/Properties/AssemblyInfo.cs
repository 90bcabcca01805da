using System.Reflection;

[assembly: AssemblyTitle("SimpleSheets")]
[assembly: AssemblyCompany("SimpleSheets")]
[assembly: AssemblyProduct("SimpleSheets")]
[assembly: AssemblyVersion("2.0.5.0")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("SimpleSheets.Tests")]

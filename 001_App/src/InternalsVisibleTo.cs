// The csproj turns off generated assembly info, so its InternalsVisibleTo item writes nothing: the tests see the internals through this.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("SimpleSheets.Tests")]

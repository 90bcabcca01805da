// Stand-in for Microsoft.VisualBasic (ApplicationServices, CompilerServices), written from this project's callers.
// Files import the namespace Microsoft.VisualBasic but use none of its types: it only has to exist.

namespace Microsoft.VisualBasic { internal static class NamespaceMarker { } }

using System.CodeDom.Compiler;

namespace App
{
    // The helpers of the Options page (PreferencesPanel).
    internal sealed class CodeOptionsHolder { internal static CodeGeneratorOptions Options = new CodeGeneratorOptions(); }
}

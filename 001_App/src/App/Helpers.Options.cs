using System.CodeDom.Compiler;

namespace App
{
    // The helpers of the Options page (PageRecord.cs).
    internal sealed class CodeOptionsHolder { internal static CodeGeneratorOptions Options = new CodeGeneratorOptions(); }
}

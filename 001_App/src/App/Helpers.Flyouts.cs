using System;
using System.Drawing;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace App
{
    // The helpers of the flyout dialogs (FlyoutDialogs) and the error report panel (ExportPanel).
    internal sealed class FlyoutCommandArrays { internal static FlyoutCommand[] Create(int length) { return new FlyoutCommand[length]; } }
    internal sealed class FlyoutCommandArrayLengthReader { internal static int GetLength(FlyoutCommand[] array) { return array.Length; } }
    internal sealed class TextEditTryCasts { internal static TextEdit TryCast(object value) { return value as TextEdit; } }
    internal sealed class SimpleButtonTryCasts { internal static SimpleButton TryCast(object value) { return value as SimpleButton; } }
    internal sealed class LayoutControlTryCasts { internal static LayoutControl TryCast(object value) { return value as LayoutControl; } }
    // Static values the flyouts read and nothing assigns.
    internal sealed class FlyoutCommandsHolder { internal static FlyoutCommand[] FlyoutCommands; }
    internal sealed class AppIconHolder { internal static Icon AppIcon; }
    internal sealed class StringPairHolder { internal static Tuple<string, string> Pair; }
}

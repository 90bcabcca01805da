/*
 * Declares sealed classes that each hold a single internal static field for sharing one value
 * across the program, plus two enums. Nothing here assigns the fields, so each starts as null, and
 * readers must check for null before using it.
 */
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using Microsoft.VisualBasic;
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Exceptions;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.ViewInfo;
using DevExpress.Utils.Text;
namespace App
{
    internal sealed class CallStackHolder
    {
        internal static System.Collections.Generic.List<System.Diagnostics.StackFrame> CallStack;
    }
    internal sealed class LayoutGroupHolder
    {
        internal static DevExpress.XtraLayout.LayoutControlGroup LayoutRoot;
    }
    internal enum Tier
    {
        /// <summary>
        /// Members take implicit values 0, 1 and 2, so default(Tier) is First.
        /// </summary>
        First ,
        Second ,
        Third ,
    }
    public enum Step
    {
        First ,
        Second ,
        Third ,
        Fourth ,
        /// <summary>
        /// File and Registry alias First (0) and Second (1). They compare equal to those members,
        /// and Enum.ToString may return either name for the shared value.
        /// </summary>
        File = First,
        Registry = Second,
    }
    internal sealed class AssemblyInfoHolder
    {
        internal static System.Reflection.AssemblyName AssemblyInfo;
    }
    internal sealed class CommandStateHolder
    {
        internal static DevExpress.Utils.Commands.ICommandUIState CommandState;
    }
}

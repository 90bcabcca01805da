using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace App
{
    // The proxies of the flyout dialogs (FlyoutDialogs) and the error report panel (ExportPanel).
    internal sealed class ControlTextGetter { internal static string Apply(Control control) { return control.Text; } }
    internal sealed class FlyoutActionCaptionSetter { internal static void Invoke(FlyoutAction action, string caption) { action.Caption = caption; } }
    internal sealed class ControlSizeGetter
    {
        internal static Size Invoke(Control control) { return control.Size; }
        internal static Size Apply(Control control) { return control.Size; }
    }
    internal sealed class SystemColorsGrayTextGetter { internal static Color Invoke() { return SystemColors.GrayText; } }
    internal sealed class ControlNameSetter { internal static void Invoke(Control control, string name) { control.Name = name; } }
    internal sealed class ComboBoxEditFactory { internal static ComboBoxEdit Call() { return new ComboBoxEdit(); } }
    internal sealed class ComboBoxEditPropertiesGetter { internal static RepositoryItemComboBox Invoke(ComboBoxEdit edit) { return edit.Properties; } }
    internal sealed class BaseLayoutItemTextVisibleSetter
    {
        internal static void Invoke(BaseLayoutItem item, bool visible) { item.TextVisible = visible; }
        internal static void Apply(BaseLayoutItem item, bool visible) { item.TextVisible = visible; }
    }
    internal sealed class FileDialogFileNameGetter { internal static string Apply(FileDialog dialog) { return dialog.FileName; } }
    internal sealed class AllowNullInputOrHtmlDrawSetter
    {
        internal static void Apply(RepositoryItemTextEdit properties, DefaultBoolean value) { properties.AllowNullInput = value; }
        internal static void Invoke(RepositoryItemTextEdit properties, DefaultBoolean value) { properties.AllowNullInput = value; }
            internal static void Invoke(RepositoryItemSearchLookUpEdit properties, DefaultBoolean value) { properties.AllowHtmlDraw = value; }
            internal static void Invoke(RepositoryItemColorPickEdit properties, DefaultBoolean value) { properties.AllowHtmlDraw = value; }
            internal static void Invoke(RepositoryItemRatingControl properties, DefaultBoolean value) { properties.AllowHtmlDraw = value != DefaultBoolean.False; }
            internal static void Invoke(RepositoryItemTokenEdit properties, DefaultBoolean value) { properties.AllowHtmlDraw = value; }
            internal static void Invoke(RepositoryItemPictureEdit properties, DefaultBoolean value) { properties.AllowHtmlDraw = value; }
    }
    internal sealed class LayoutControlGroupEnableIndentsWithoutBordersSetter { internal static void Apply(LayoutControlGroup group, DefaultBoolean value) { group.EnableIndentsWithoutBorders = value; } }
    internal sealed class SimpleSeparatorFactory { internal static SimpleSeparator Call() { return new SimpleSeparator(); } }
    internal sealed class SaveFileDialogFactory { internal static SaveFileDialog Invoke() { return new SaveFileDialog(); } }
    internal sealed class BaseEditEditValueGetter { internal static object Invoke(BaseEdit edit) { return edit.EditValue; } }
    internal sealed class RepositoryItemComboBoxAppearanceDropDownGetter { internal static AppearanceObject Invoke(RepositoryItemComboBox properties) { return properties.AppearanceDropDown; } }
    internal sealed class ShowDialogResult
    {
        internal static DialogResult Call(DialogResult result) { return result; }
        internal static DialogResult Invoke(Form form) { return form.ShowDialog(); }
    }
    internal sealed class StringIEnumeratorCurrentGetter { internal static string Invoke(IEnumerator<string> enumerator) { return enumerator.Current; } }
    internal sealed class ApplicationOpenFormsGetter { internal static FormCollection Invoke() { return Application.OpenForms; } }
    internal sealed class FlyoutActionFactory { internal static FlyoutAction Call() { return new FlyoutAction(); } }
    internal sealed class FontFactory
    {
        internal static Font Call(string family, float size, FontStyle style, GraphicsUnit unit, byte charset) { return new Font(family, size, style, unit, charset); }
        internal static Font Run(string family, float size, FontStyle style, GraphicsUnit unit, byte charset) { return new Font(family, size, style, unit, charset); }
    }
    internal sealed class FormSizeGetter { internal static Size Invoke(Form form) { return form.Size; } }
    internal sealed class SizeHeightGetter
    {
        internal static int Call(ref Size size) { return size.Height; }
        internal static int Invoke(ref Size size) { return size.Height; }
    }
    internal sealed class FormCollectionCountGetter { internal static int Apply(FormCollection forms) { return forms.Count; } }
    internal sealed class FormClose { internal static void Invoke(Form form) { form.Close(); } }
    internal sealed class LayoutControlGroupGroupBordersVisibleSetter
    {
        internal static void Invoke(LayoutControlGroup group, bool visible) { group.GroupBordersVisible = visible; }
        internal static void Apply(LayoutControlGroup group, bool visible) { group.GroupBordersVisible = visible; }
    }
    internal sealed class TextEditFactory
    {
        internal static TextEdit Call() { return new TextEdit(); }
        internal static TextEdit Run() { return new TextEdit(); }
    }
    internal sealed class KeyEventArgsHandledSetter { internal static void Invoke(KeyEventArgs e, bool handled) { e.Handled = handled; } }
    internal sealed class FileDialogDefaultExtSetter { internal static void Apply(FileDialog dialog, string extension) { dialog.DefaultExt = extension; } }
    internal sealed class StringIEnumerableGetEnumerator { internal static IEnumerator<string> Invoke(IEnumerable<string> items) { return items.GetEnumerator(); } }
    internal sealed class CommonDialogShowDialog { internal static DialogResult Apply(CommonDialog dialog) { return dialog.ShowDialog(); } }
    internal sealed class AppearanceObjectForeColorSetter { internal static void Apply(AppearanceObject appearance, Color color) { appearance.ForeColor = color; } internal static void Invoke(AppearanceObject appearance, Color color) { appearance.ForeColor = color; } }
    internal sealed class FlyoutDialogShow
    {
        internal static DialogResult Call(Form owner, FlyoutAction action, Control control, bool closeOnEscape) { return FlyoutDialog.Show(owner, control, action, closeOnEscape); }
        internal static DialogResult Call(Form owner, FlyoutAction action) { return FlyoutDialog.Show(owner, action); }
    }
    internal sealed class ButtonDialogResultSetter { internal static void Invoke(Button button, DialogResult result) { button.DialogResult = result; } }
    internal sealed class FlyoutCommandListAdd { internal static void Invoke(List<FlyoutCommand> commands, FlyoutCommand command) { commands.Add(command); } }
    internal sealed class SimpleButtonFactory { internal static SimpleButton Call() { return new SimpleButton(); } }
    internal sealed class ComboBoxItemCollectionAdd { internal static void Invoke(ComboBoxItemCollection items, object item) { items.Add(item); } }
    internal sealed class FlyoutActionDescriptionSetter { internal static void Invoke(FlyoutAction action, string description) { action.Description = description; } }
    internal sealed class ControlDockSetter
    {
        internal static void Invoke(Control control, DockStyle dock) { control.Dock = dock; }
        internal static void Apply(Control control, DockStyle dock) { control.Dock = dock; }
    }
    internal sealed class ControlWidthSetter { internal static void Invoke(Control control, int width) { control.Width = width; } }
    internal sealed class LayoutControlFactory
    {
        internal static LayoutControl Call() { return new LayoutControl(); }
        internal static LayoutControl Run() { return new LayoutControl(); }
    }
    internal sealed class ControlWidthGetter { internal static int Invoke(Control control) { return control.Width; } }
    internal sealed class SizeWidthGetter
    {
        internal static int Call(ref Size size) { return size.Width; }
        internal static int Invoke(ref Size size) { return size.Width; }
    }
    internal sealed class ControlPaddingGetter { internal static System.Windows.Forms.Padding Invoke(Control control) { return control.Padding; } }
    internal sealed class FormIconSetter { internal static void Invoke(Form form, Icon icon) { form.Icon = icon; } }
    internal sealed class AllowFocusedOrMouseWheelSetter
    {
        internal static void Apply(RepositoryItemTextEdit properties, bool value) { properties.AllowFocused = value; }
        internal static void Invoke(RepositoryItemColorPickEdit properties, bool value) { properties.AllowMouseWheel = value; }
    }
    internal sealed class ControlClickSubscriber { internal static void Apply(Control control, EventHandler handler) { control.Click += handler; } }
    internal sealed class LayoutControlLayoutUpdateSubscriber
    {
        internal static void Invoke(LayoutControl layout, EventHandler handler) { layout.LayoutUpdate += handler; }
        internal static void Apply(LayoutControl layout, EventHandler handler) { layout.LayoutUpdate += handler; }
    }
    internal sealed class InstanceHolder0313 { internal static bool Invoke(IEnumerator enumerator) { return enumerator.MoveNext(); } }
    internal sealed class LayoutControlGroupMinSizeGetter
    {
        internal static Size Invoke(LayoutControlGroup group) { return group.MinSize; }
        internal static Size Apply(LayoutControlGroup group) { return group.MinSize; }
    }
    internal sealed class TextEditPropertiesGetter
    {
        internal static RepositoryItemTextEdit Apply(TextEdit edit) { return edit.Properties; }
        internal static RepositoryItemTextEdit Invoke(TextEdit edit) { return edit.Properties; }
    }
    internal sealed class ControlClientSizeGetter { internal static Size Invoke(Control control) { return control.ClientSize; } }
    internal sealed class BaseLayoutItemTextSetter { internal static void Invoke(BaseLayoutItem item, string text) { item.Text = text; } }
    internal sealed class FileDialogFileNameSetter { internal static void Apply(FileDialog dialog, string fileName) { dialog.FileName = fileName; } }
    internal sealed class FlyoutActionCommandsGetter { internal static List<FlyoutCommand> Invoke(FlyoutAction action) { return action.Commands; } }
    internal sealed class LayoutControlItemMaxSizeSetter
    {
        internal static void Invoke(LayoutControlItem item, Size size) { item.MaxSize = size; }
        internal static void Apply(LayoutControlItem item, Size size) { item.MaxSize = size; }
    }
    internal sealed class FormWindowStateSetter { internal static void Invoke(Form form, FormWindowState state) { form.WindowState = state; } }
    internal sealed class LayoutControlRootGetter
    {
        internal static LayoutControlGroup Invoke(LayoutControl layout) { return layout.Root; }
        internal static LayoutControlGroup Apply(LayoutControl layout) { return layout.Root; }
    }
    internal sealed class ControlMaximumSizeSetter
    {
        internal static void Invoke(Control control, Size size) { control.MaximumSize = size; }
        internal static void Apply(Control control, Size size) { control.MaximumSize = size; }
    }
    internal sealed class FlyoutCommandTextGetter { internal static string Invoke(FlyoutCommand command) { return command.Text; } }
    internal sealed class FormCollectionItemGetter { internal static Form Apply(FormCollection forms, int index) { return forms[index]; } }
    internal sealed class FormFormBorderStyleSetter { internal static void Invoke(Form form, FormBorderStyle style) { form.FormBorderStyle = style; } }
    internal sealed class ControlSizeSetter { internal static void Invoke(Control control, Size size) { control.Size = size; } }
    internal sealed class ReadOnlySetter
    {
        internal static void Apply(RepositoryItemTextEdit properties, bool value) { properties.ReadOnly = value; } internal static void Invoke(DevExpress.XtraGrid.Columns.OptionsColumn options, bool value) { options.ReadOnly = value; } internal static void Invoke(DevExpress.XtraEditors.Repository.RepositoryItemRatingControl properties, bool value) { properties.ReadOnly = value; }
        internal static void Invoke(RepositoryItemTextEdit properties, bool value) { properties.ReadOnly = value; }
            internal static void Invoke(RepositoryItemPictureEdit properties, bool value) { properties.ReadOnly = value; }
    }
    internal sealed class LayoutControlGroupAddItem
    {
        internal static LayoutControlItem Invoke(LayoutControlGroup group, BaseLayoutItem baseItem, InsertType insertType) { return group.AddItem(baseItem, insertType); }
        internal static LayoutControlItem Apply(LayoutControlGroup group, BaseLayoutItem baseItem, InsertType insertType) { return group.AddItem(baseItem, insertType); }
        internal static LayoutControlItem Invoke(LayoutControlGroup group) { return group.AddItem(); }
        internal static LayoutControlItem Apply(LayoutControlGroup group) { return group.AddItem(); }
        internal static LayoutControlItem Invoke(LayoutControlGroup group, LayoutControlItem item) { return group.AddItem(item); }
    }
    internal sealed class LabelControlAutoSizeModeSetter { internal static void Apply(LabelControl label, LabelAutoSizeMode mode) { label.AutoSizeMode = mode; } }
    internal sealed class XtraFormFactory { internal static XtraForm Call() { return new XtraForm(); } }
    internal sealed class PaddingSizeGetter
    {
        internal static Size Call(ref System.Windows.Forms.Padding padding) { return padding.Size; }
        internal static Size Invoke(ref System.Windows.Forms.Padding padding) { return padding.Size; }
    }
    internal sealed class RepositoryItemComboBoxItemsGetter { internal static ComboBoxItemCollection Invoke(RepositoryItemComboBox properties) { return properties.Items; } }
    internal sealed class ControlSuspendLayout
    {
        internal static void Invoke(Control control) { control.SuspendLayout(); }
        internal static void Apply(Control control) { control.SuspendLayout(); }
        internal static void Call(Control control) { control.SuspendLayout(); }
            internal static void Run(Control control) { control.SuspendLayout(); }
    }
    internal sealed class GuardArgumentNotNull { internal static void Invoke(object value, string name) { Guard.ArgumentNotNull(value, name); } internal static void Call(object value, string name) { Guard.ArgumentNotNull(value, name); } }
    internal sealed class AllowMouseWheelNullInputOrGlyphSkinningSetter
    {
        internal static void Apply(RepositoryItemTextEdit properties, DefaultBoolean value) { properties.AllowMouseWheel = value; }
        internal static void Invoke(RepositoryItemTextEdit properties, DefaultBoolean value) { properties.AllowMouseWheel = value; }
            internal static void Invoke(RepositoryItemSearchLookUpEdit properties, DefaultBoolean value) { properties.AllowNullInput = value; }
            internal static void Invoke(RepositoryItemColorPickEdit properties, DefaultBoolean value) { properties.AllowGlyphSkinning = value; }
    }
    internal sealed class ControlKeyDownSubscriber { internal static void Invoke(Control control, KeyEventHandler handler) { control.KeyDown += handler; } }
    internal sealed class InstanceHolder36 { internal static string CombinePath(string first, string second) { return string.Concat(first, second); } }
    internal sealed class FileDialogFilterSetter { internal static void Apply(FileDialog dialog, string filter) { dialog.Filter = filter; } }
    internal sealed class FlyoutCommandResultGetter { internal static DialogResult Invoke(FlyoutCommand command) { return command.Result; } }
    internal sealed class EditValueChangedSubscriber
    {
        internal static void Apply(BaseEdit edit, EventHandler handler) { edit.EditValueChanged += handler; }
        internal static void Invoke(SearchLookUpEdit edit, EventHandler handler) { edit.EditValueChanged += handler; }
            internal static void Invoke(ColorPickEdit edit, EventHandler handler) { edit.EditValueChanged += handler; }
            internal static void Invoke(RatingControl edit, EventHandler handler) { edit.EditValueChanged += handler; }
            internal static void Invoke(TokenEdit edit, EventHandler handler) { edit.EditValueChanged += handler; }
    }
    internal sealed class ControlControlsGetter
    {
        internal static Control.ControlCollection Invoke(Control control) { return control.Controls; } internal static Control.ControlCollection Call(Control control) { return control.Controls; }
        internal static Control.ControlCollection Run(Control control) { return control.Controls; }
    }
    internal sealed class FileDialogInitialDirectorySetter { internal static void Apply(FileDialog dialog, string directory) { dialog.InitialDirectory = directory; } }
    internal sealed class LayoutControlGroupMaxSizeGetter { internal static Size Invoke(LayoutControlGroup group) { return group.MaxSize; } }
    internal sealed class ControlCollectionAdd
    {
        internal static void Invoke(Control.ControlCollection controls, Control control) { controls.Add(control); }
        internal static void Apply(Control.ControlCollection controls, Control control) { controls.Add(control); }
    }
    internal sealed class SizeInitializer { internal static void Call(ref Size size, int width, int height) { size = new Size(width, height); } }
    internal sealed class ControlFindForm
    {
        internal static Form Invoke(Control control) { return control.FindForm(); }
        internal static Form Call(Control control) { return control.FindForm(); }
    }
    internal sealed class TupleCreate { internal static Tuple<string, string> Invoke(string first, string second) { return Tuple.Create(first, second); } }
    internal sealed class LayoutControlItemTextLocationSetter { internal static void Invoke(LayoutControlItem item, Locations location) { item.TextLocation = location; } }
    internal sealed class LayoutControlItemMinSizeGetter
    {
        internal static Size Invoke(LayoutControlItem item) { return item.MinSize; }
        internal static Size Apply(LayoutControlItem item) { return item.MinSize; }
    }
    internal sealed class KeyEventArgsKeyCodeGetter { internal static Keys Invoke(KeyEventArgs e) { return e.KeyCode; } }
    internal sealed class LabelControlAppearanceGetter { internal static AppearanceObject Apply(LabelControl label) { return label.Appearance; } }
    internal sealed class LayoutControlAddItem
    {
        internal static LayoutControlItem Invoke(LayoutControl layout) { return layout.AddItem(); }
        internal static LayoutControlItem Apply(LayoutControl layout) { return layout.AddItem(); }
        internal static LayoutControlItem Apply(LayoutControl layout, LayoutControlItem item) { return layout.AddItem(item); }
    }
    internal sealed class ControlGetPreferredSize { internal static Size Apply(Control control, Size proposedSize) { return control.GetPreferredSize(proposedSize); } }
    internal sealed class XtraMessageBoxShow { internal static DialogResult Call(string text, string caption) { return XtraMessageBox.Show(text, caption); } }
    internal sealed class ControlClientSizeSetter { internal static void Invoke(Control control, Size size) { control.ClientSize = size; } }
    internal sealed class ConvertToString { internal static string Call(object value) { return Convert.ToString(value); } }
    internal sealed class BaseLayoutItemSpacingSetter
    {
        internal static void Invoke(BaseLayoutItem item, DevExpress.XtraLayout.Utils.Padding spacing) { item.Spacing = spacing; }
        internal static void Apply(BaseLayoutItem item, DevExpress.XtraLayout.Utils.Padding spacing) { item.Spacing = spacing; }
    }
    internal sealed class FormDialogResultSetter { internal static void Invoke(Form form, DialogResult result) { form.DialogResult = result; } }
    internal sealed class ControlFontSetter { internal static void Invoke(Control control, Font font) { control.Font = font; } }
    internal sealed class ControlMinimumSizeSetter
    {
        internal static void Invoke(Control control, Size size) { control.MinimumSize = size; }
        internal static void Apply(Control control, Size size) { control.MinimumSize = size; }
    }
    internal sealed class ControlNameGetter { internal static string Invoke(Control control) { return control.Name; } }
    internal sealed class FormShowInTaskbarSetter { internal static void Invoke(Form form, bool value) { form.ShowInTaskbar = value; } }
    internal sealed class LayoutControlAllowCustomizationMenuSetter
    {
        internal static void Invoke(LayoutControl layout, bool value) { layout.AllowCustomizationMenu = value; }
        internal static void Apply(LayoutControl layout, bool value) { layout.AllowCustomizationMenu = value; }
    }
    internal sealed class LayoutControlItemControlAlignmentSetter { internal static void Apply(LayoutControlItem item, ContentAlignment alignment) { item.ControlAlignment = alignment; } }
    internal sealed class FileDialogTitleSetter { internal static void Apply(FileDialog dialog, string title) { dialog.Title = title; } }
    internal sealed class AutoHeightShadowOrMouseDragSetter
    {
        internal static void Apply(RepositoryItemTextEdit properties, bool value) { properties.AutoHeight = value; }
        internal static void Invoke(DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar properties, bool value) { properties.AutoHeight = value; }
            internal static void Invoke(RepositoryItemColorPickEdit properties, bool value) { properties.ShowPopupShadow = value; }
            internal static void Invoke(RepositoryItemPictureEdit properties, bool value) { properties.AllowScrollViaMouseDrag = value; }
    }
    internal sealed class LayoutControlItemControlSetter
    {
        internal static void Invoke(LayoutControlItem item, Control control) { item.Control = control; }
        internal static void Apply(LayoutControlItem item, Control control) { item.Control = control; }
    }
    internal sealed class SizeIsEmptyGetter { internal static bool Call(ref Size size) { return size.IsEmpty; } }
    internal sealed class ControlResumeLayout
    {
        internal static void Invoke(Control control) { control.ResumeLayout(); }
        internal static void Apply(Control control) { control.ResumeLayout(); }
        internal static void Call(Control control) { control.ResumeLayout(); }
            internal static void Run(Control control) { control.ResumeLayout(); }
    }
    internal sealed class StringIsNullOrEmpty { internal static bool Call(string value) { return string.IsNullOrEmpty(value); } }
    internal sealed class BaseEditEditValueSetter { internal static void Invoke(BaseEdit edit, object value) { edit.EditValue = value; } }
    internal sealed class GetStringOrConcat
    {
        internal static string Apply(ResourceManager resources, string name) { return resources.GetString(name); }
        internal static string Call(ResourceManager resources, string name) { return resources.GetString(name); }
        internal static string Invoke(ResourceManager resources, string name) { return resources.GetString(name); }
        internal static string Invoke(string title, string suffix) { return string.Concat(title, suffix); }
    }
    internal sealed class BaseLayoutItemPaddingSetter
    {
        internal static void Invoke(BaseLayoutItem item, DevExpress.XtraLayout.Utils.Padding padding) { item.Padding = padding; }
        internal static void Apply(BaseLayoutItem item, DevExpress.XtraLayout.Utils.Padding padding) { item.Padding = padding; }
    }
    internal sealed class LayoutControlItemMinSizeSetter
    {
        internal static void Invoke(LayoutControlItem item, Size size) { item.MinSize = size; }
        internal static void Apply(LayoutControlItem item, Size size) { item.MinSize = size; }
    }
    internal sealed class ControlTextSetter
    {
        internal static void Invoke(Control control, string text) { control.Text = text; }
        internal static void Apply(Control control, string text) { control.Text = text; }
    }
    internal sealed class LayoutControlItemSizeConstraintsTypeSetter
    {
        internal static void Invoke(LayoutControlItem item, SizeConstraintsType type) { item.SizeConstraintsType = type; }
        internal static void Apply(LayoutControlItem item, SizeConstraintsType type) { item.SizeConstraintsType = type; }
    }
    internal sealed class XtraFormFormBorderEffectSetter { internal static void Invoke(XtraForm form, FormBorderEffect effect) { form.FormBorderEffect = effect; } }
    internal sealed class MessageTextGetter
    {
        internal static string Apply(Exception error) { return error.Message; }
        internal static string Apply(string document) { return document.ToString(); }
        internal static string Invoke(Exception error) { return error.Message; }
    }
    internal sealed class FormStartPositionSetter { internal static void Invoke(Form form, FormStartPosition position) { form.StartPosition = position; } }
    internal sealed class AppearanceObjectFontSetter
    {
        internal static void Invoke(AppearanceObject appearance, Font font) { appearance.Font = font; }
        internal static void Apply(AppearanceObject appearance, Font font) { appearance.Font = font; }
    }
}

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
    // The proxies of the flyout dialogs (s3.cs) and the error report panel (CalendarRights.cs).
    internal sealed class BluffVault { internal static string Apply(Control control) { return control.Text; } }
    internal sealed class CaptionSetter { internal static void Invoke(FlyoutAction action, string caption) { action.Caption = caption; } }
    internal sealed class ChannelCache { internal static Size Invoke(Control control) { return control.Size; } }
    internal sealed class ColorProvider { internal static Color Invoke() { return SystemColors.GrayText; } }
    internal sealed class ColorSetter { internal static void Invoke(Control control, string name) { control.Name = name; } }
    internal sealed class ComboBoxEditFactory { internal static ComboBoxEdit Call() { return new ComboBoxEdit(); } }
    internal sealed class ComboPropertiesReader { internal static RepositoryItemComboBox Invoke(ComboBoxEdit edit) { return edit.Properties; } }
    internal sealed class ConstantHolder16
    {
        internal static void Invoke(BaseLayoutItem item, bool visible) { item.TextVisible = visible; }
        internal static void Apply(BaseLayoutItem item, bool visible) { item.TextVisible = visible; }
    }
    internal sealed class ConstantHolder37 { internal static string Apply(FileDialog dialog) { return dialog.FileName; } }
    internal sealed class ControlValueGetter
    {
        internal static Size Invoke(Control control) { return control.Size; }
        internal static Size Apply(Control control) { return control.Size; }
    }
    internal sealed class DefaultBoolSetter
    {
        internal static void Apply(RepositoryItemTextEdit properties, DefaultBoolean value) { properties.AllowNullInput = value; }
        internal static void Invoke(RepositoryItemTextEdit properties, DefaultBoolean value) { properties.AllowNullInput = value; }
            internal static void Invoke(RepositoryItemSearchLookUpEdit properties, DefaultBoolean value) { properties.AllowHtmlDraw = value; }
            internal static void Invoke(RepositoryItemColorPickEdit properties, DefaultBoolean value) { properties.AllowHtmlDraw = value; }
            internal static void Invoke(RepositoryItemRatingControl properties, DefaultBoolean value) { properties.AllowHtmlDraw = value != DefaultBoolean.False; }
            internal static void Invoke(RepositoryItemTokenEdit properties, DefaultBoolean value) { properties.AllowHtmlDraw = value; }
            internal static void Invoke(RepositoryItemPictureEdit properties, DefaultBoolean value) { properties.AllowHtmlDraw = value; }
    }
    internal sealed class DefaultBooleanOptions { internal static void Apply(LayoutControlGroup group, DefaultBoolean value) { group.EnableIndentsWithoutBorders = value; } }
    internal sealed class DefaultHolder014 { internal static SimpleSeparator Call() { return new SimpleSeparator(); } }
    internal sealed class DefaultHolder100 { internal static SaveFileDialog Invoke() { return new SaveFileDialog(); } }
    internal sealed class DialogResultOk { internal static object Invoke(BaseEdit edit) { return edit.EditValue; } }
    internal sealed class DropDownAppearanceReader { internal static AppearanceObject Invoke(RepositoryItemComboBox properties) { return properties.AppearanceDropDown; } }
    internal sealed class DualHolder131
    {
        internal static DialogResult Call(DialogResult result) { return result; }
        internal static DialogResult Invoke(Form form) { return form.ShowDialog(); }
    }
    internal sealed class EnumeratorCurrentReader { internal static string Invoke(IEnumerator<string> enumerator) { return enumerator.Current; } }
    internal sealed class FirCarrier { internal static FormCollection Invoke() { return Application.OpenForms; } }
    internal sealed class FlyoutActionFactory { internal static FlyoutAction Call() { return new FlyoutAction(); } }
    internal sealed class FontFactory
    {
        internal static Font Call(string family, float size, FontStyle style, GraphicsUnit unit, byte charset) { return new Font(family, size, style, unit, charset); }
        internal static Font Run(string family, float size, FontStyle style, GraphicsUnit unit, byte charset) { return new Font(family, size, style, unit, charset); }
    }
    internal sealed class FormSizeReader { internal static Size Invoke(Form form) { return form.Size; } }
    internal sealed class HeightReader
    {
        internal static int Call(ref Size size) { return size.Height; }
        internal static int Invoke(ref Size size) { return size.Height; }
    }
    internal sealed class Holder0032 { internal static int Apply(FormCollection forms) { return forms.Count; } }
    internal sealed class Holder005 { internal static void Invoke(Form form) { form.Close(); } }
    internal sealed class Holder0202
    {
        internal static void Invoke(LayoutControlGroup group, bool visible) { group.GroupBordersVisible = visible; }
        internal static void Apply(LayoutControlGroup group, bool visible) { group.GroupBordersVisible = visible; }
    }
    internal sealed class Holder031
    {
        internal static TextEdit Call() { return new TextEdit(); }
        internal static TextEdit Run() { return new TextEdit(); }
    }
    internal sealed class Holder052 { internal static void Invoke(KeyEventArgs e, bool handled) { e.Handled = handled; } }
    internal sealed class Holder059 { internal static void Apply(FileDialog dialog, string extension) { dialog.DefaultExt = extension; } }
    internal sealed class Holder063 { internal static IEnumerator<string> Invoke(IEnumerable<string> items) { return items.GetEnumerator(); } }
    internal sealed class Holder064 { internal static DialogResult Apply(CommonDialog dialog) { return dialog.ShowDialog(); } }
    internal sealed class Holder0692 { internal static void Apply(AppearanceObject appearance, Color color) { appearance.ForeColor = color; } internal static void Invoke(AppearanceObject appearance, Color color) { appearance.ForeColor = color; } }
    internal sealed class Holder074 { internal static DialogResult Call(Form owner, FlyoutAction action, Control control, bool closeOnEscape) { return FlyoutDialog.Show(owner, control, action, closeOnEscape); } }
    internal sealed class Holder077 { internal static void Invoke(Button button, DialogResult result) { button.DialogResult = result; } }
    internal sealed class Holder0912 { internal static void Invoke(List<FlyoutCommand> commands, FlyoutCommand command) { commands.Add(command); } }
    internal sealed class Holder0962 { internal static SimpleButton Call() { return new SimpleButton(); } }
    internal sealed class Holder097 { internal static void Invoke(ComboBoxItemCollection items, object item) { items.Add(item); } }
    internal sealed class Holder100 { internal static void Invoke(FlyoutAction action, string description) { action.Description = description; } }
    internal sealed class Holder110
    {
        internal static void Invoke(Control control, DockStyle dock) { control.Dock = dock; }
        internal static void Apply(Control control, DockStyle dock) { control.Dock = dock; }
    }
    internal sealed class Holder1132 { internal static void Invoke(Control control, int width) { control.Width = width; } }
    internal sealed class Holder1242
    {
        internal static LayoutControl Call() { return new LayoutControl(); }
        internal static LayoutControl Run() { return new LayoutControl(); }
    }
    internal sealed class Holder1282 { internal static int Invoke(Control control) { return control.Width; } }
    internal sealed class Holder132
    {
        internal static int Call(ref Size size) { return size.Width; }
        internal static int Invoke(ref Size size) { return size.Width; }
    }
    internal sealed class Holder1332 { internal static System.Windows.Forms.Padding Invoke(Control control) { return control.Padding; } }
    internal sealed class IconSetter { internal static void Invoke(Form form, Icon icon) { form.Icon = icon; } }
    internal sealed class InstanceHolder0063
    {
        internal static void Invoke(Control control, System.Windows.Forms.Padding padding) { control.Padding = padding; }
        internal static void Apply(Control control, System.Windows.Forms.Padding padding) { control.Padding = padding; }
    }
    internal sealed class InstanceHolder009
    {
        internal static void Apply(RepositoryItemTextEdit properties, bool value) { properties.AllowFocused = value; }
        internal static void Invoke(RepositoryItemColorPickEdit properties, bool value) { properties.AllowMouseWheel = value; }
    }
    internal sealed class InstanceHolder016 { internal static void Apply(Control control, EventHandler handler) { control.Click += handler; } }
    internal sealed class InstanceHolder0203
    {
        internal static void Invoke(LayoutControl layout, EventHandler handler) { layout.LayoutUpdate += handler; }
        internal static void Apply(LayoutControl layout, EventHandler handler) { layout.LayoutUpdate += handler; }
    }
    internal sealed class InstanceHolder0313 { internal static bool Invoke(IEnumerator enumerator) { return enumerator.MoveNext(); } }
    internal sealed class InstanceHolder036
    {
        internal static Size Invoke(LayoutControlGroup group) { return group.MinSize; }
        internal static Size Apply(LayoutControlGroup group) { return group.MinSize; }
    }
    internal sealed class InstanceHolder0404
    {
        internal static RepositoryItemTextEdit Apply(TextEdit edit) { return edit.Properties; }
        internal static RepositoryItemTextEdit Invoke(TextEdit edit) { return edit.Properties; }
    }
    internal sealed class InstanceHolder043 { internal static Size Invoke(Control control) { return control.ClientSize; } }
    internal sealed class InstanceHolder0473 { internal static void Invoke(BaseLayoutItem item, string text) { item.Text = text; } }
    internal sealed class InstanceHolder0503 { internal static void Apply(FileDialog dialog, string fileName) { dialog.FileName = fileName; } }
    internal sealed class InstanceHolder0533 { internal static List<FlyoutCommand> Invoke(FlyoutAction action) { return action.Commands; } }
    internal sealed class InstanceHolder0542
    {
        internal static void Invoke(LayoutControlItem item, Size size) { item.MaxSize = size; }
        internal static void Apply(LayoutControlItem item, Size size) { item.MaxSize = size; }
    }
    internal sealed class InstanceHolder0713 { internal static void Invoke(Form form, FormWindowState state) { form.WindowState = state; } }
    internal sealed class InstanceHolder0714
    {
        internal static LayoutControlGroup Invoke(LayoutControl layout) { return layout.Root; }
        internal static LayoutControlGroup Apply(LayoutControl layout) { return layout.Root; }
    }
    internal sealed class InstanceHolder0893
    {
        internal static void Invoke(Control control, Size size) { control.MaximumSize = size; }
        internal static void Apply(Control control, Size size) { control.MaximumSize = size; }
    }
    internal sealed class InstanceHolder0912 { internal static string Invoke(FlyoutCommand command) { return command.Text; } }
    internal sealed class InstanceHolder0964 { internal static Form Apply(FormCollection forms, int index) { return forms[index]; } }
    internal sealed class InstanceHolder0984 { internal static void Invoke(Form form, FormBorderStyle style) { form.FormBorderStyle = style; } }
    internal sealed class InstanceHolder101 { internal static void Invoke(Control control, Size size) { control.Size = size; } }
    internal sealed class InstanceHolder1010
    {
        internal static void Apply(RepositoryItemTextEdit properties, bool value) { properties.ReadOnly = value; } internal static void Invoke(DevExpress.XtraGrid.Columns.OptionsColumn options, bool value) { options.ReadOnly = value; } internal static void Invoke(DevExpress.XtraEditors.Repository.RepositoryItemRatingControl properties, bool value) { properties.ReadOnly = value; }
        internal static void Invoke(RepositoryItemTextEdit properties, bool value) { properties.ReadOnly = value; }
            internal static void Invoke(RepositoryItemPictureEdit properties, bool value) { properties.ReadOnly = value; }
    }
    internal sealed class InstanceHolder1024
    {
        internal static LayoutControlItem Invoke(LayoutControlGroup group, BaseLayoutItem baseItem, InsertType insertType) { return group.AddItem(baseItem, insertType); }
        internal static LayoutControlItem Apply(LayoutControlGroup group, BaseLayoutItem baseItem, InsertType insertType) { return group.AddItem(baseItem, insertType); }
    }
    internal sealed class InstanceHolder1085 { internal static void Apply(LabelControl label, LabelAutoSizeMode mode) { label.AutoSizeMode = mode; } }
    internal sealed class InstanceHolder1086 { internal static XtraForm Call() { return new XtraForm(); } }
    internal sealed class InstanceHolder1162
    {
        internal static Size Call(ref System.Windows.Forms.Padding padding) { return padding.Size; }
        internal static Size Invoke(ref System.Windows.Forms.Padding padding) { return padding.Size; }
    }
    internal sealed class InstanceHolder1174
    {
        internal static LayoutControlItem Invoke(LayoutControlGroup group) { return group.AddItem(); }
        internal static LayoutControlItem Apply(LayoutControlGroup group) { return group.AddItem(); }
    }
    internal sealed class InstanceHolder1272 { internal static ComboBoxItemCollection Invoke(RepositoryItemComboBox properties) { return properties.Items; } }
    internal sealed class InstanceHolder1310 { internal static LayoutControlItem Invoke(LayoutControlGroup group, LayoutControlItem item) { return group.AddItem(item); } }
    internal sealed class InstanceHolder1374
    {
        internal static void Invoke(Control control) { control.SuspendLayout(); }
        internal static void Apply(Control control) { control.SuspendLayout(); }
        internal static void Call(Control control) { control.SuspendLayout(); }
            internal static void Run(Control control) { control.SuspendLayout(); }
    }
    internal sealed class InstanceHolder1423 { internal static void Invoke(object value, string name) { Guard.ArgumentNotNull(value, name); } internal static void Call(object value, string name) { Guard.ArgumentNotNull(value, name); } }
    internal sealed class InstanceHolder1432
    {
        internal static void Apply(RepositoryItemTextEdit properties, DefaultBoolean value) { properties.AllowMouseWheel = value; }
        internal static void Invoke(RepositoryItemTextEdit properties, DefaultBoolean value) { properties.AllowMouseWheel = value; }
            internal static void Invoke(RepositoryItemSearchLookUpEdit properties, DefaultBoolean value) { properties.AllowNullInput = value; }
            internal static void Invoke(RepositoryItemColorPickEdit properties, DefaultBoolean value) { properties.AllowGlyphSkinning = value; }
    }
    internal sealed class InstanceHolder16 { internal static void Invoke(Control control, KeyEventHandler handler) { control.KeyDown += handler; } }
    internal sealed class InstanceHolder36 { internal static string CombinePath(string first, string second) { return string.Concat(first, second); } }
    internal sealed class InstanceHolder552 { internal static void Apply(FileDialog dialog, string filter) { dialog.Filter = filter; } }
    internal sealed class InstanceHolder63 { internal static DialogResult Invoke(FlyoutCommand command) { return command.Result; } }
    internal sealed class InstanceHolder64
    {
        internal static void Apply(BaseEdit edit, EventHandler handler) { edit.EditValueChanged += handler; }
        internal static void Invoke(SearchLookUpEdit edit, EventHandler handler) { edit.EditValueChanged += handler; }
            internal static void Invoke(ColorPickEdit edit, EventHandler handler) { edit.EditValueChanged += handler; }
            internal static void Invoke(RatingControl edit, EventHandler handler) { edit.EditValueChanged += handler; }
            internal static void Invoke(TokenEdit edit, EventHandler handler) { edit.EditValueChanged += handler; }
    }
    internal sealed class InstanceHolder662
    {
        internal static Control.ControlCollection Invoke(Control control) { return control.Controls; } internal static Control.ControlCollection Call(Control control) { return control.Controls; }
        internal static Control.ControlCollection Run(Control control) { return control.Controls; }
    }
    internal sealed class InstanceHolder68 { internal static void Apply(FileDialog dialog, string directory) { dialog.InitialDirectory = directory; } }
    internal sealed class InstanceHolder72 { internal static Size Invoke(LayoutControlGroup group) { return group.MaxSize; } }
    internal sealed class InstanceHolder762
    {
        internal static void Invoke(Control.ControlCollection controls, Control control) { controls.Add(control); }
        internal static void Apply(Control.ControlCollection controls, Control control) { controls.Add(control); }
    }
    internal sealed class InstanceHolder84 { internal static void Call(ref Size size, int width, int height) { size = new Size(width, height); } }
    internal sealed class InstanceSharedHolder137
    {
        internal static Form Invoke(Control control) { return control.FindForm(); }
        internal static Form Call(Control control) { return control.FindForm(); }
    }
    internal sealed class InternalHolder103 { internal static Tuple<string, string> Invoke(string first, string second) { return Tuple.Create(first, second); } }
    internal sealed class ItemLocationSetter { internal static void Invoke(LayoutControlItem item, Locations location) { item.TextLocation = location; } }
    internal sealed class ItemSizeReader { internal static Size Invoke(LayoutControlItem item) { return item.MinSize; } }
    internal sealed class KeyCodeReader { internal static Keys Invoke(KeyEventArgs e) { return e.KeyCode; } }
    internal sealed class LabelAccessor { internal static AppearanceObject Apply(LabelControl label) { return label.Appearance; } }
    internal sealed class LayoutItemFactory
    {
        internal static LayoutControlItem Invoke(LayoutControl layout) { return layout.AddItem(); }
        internal static LayoutControlItem Apply(LayoutControl layout) { return layout.AddItem(); }
    }
    internal sealed class LayoutRefresher { internal static Size Apply(Control control) { return control.Size; } }
    internal sealed class LedgerRouter { internal static Size Apply(Control control, Size proposedSize) { return control.GetPreferredSize(proposedSize); } }
    internal sealed class MaxSizeSetter { internal static void Invoke(LayoutControlItem item, Size size) { item.MaxSize = size; } }
    internal sealed class MessageBoxProxy { internal static DialogResult Call(string text, string caption) { return XtraMessageBox.Show(text, caption); } }
    internal sealed class OrderBuilder { internal static void Invoke(Control control, Size size) { control.ClientSize = size; } }
    internal sealed class OrderFilter { internal static string Call(object value) { return Convert.ToString(value); } }
    internal sealed class PaddingSetter
    {
        internal static void Invoke(BaseLayoutItem item, DevExpress.XtraLayout.Utils.Padding spacing) { item.Spacing = spacing; }
        internal static void Apply(BaseLayoutItem item, DevExpress.XtraLayout.Utils.Padding spacing) { item.Spacing = spacing; }
    }
    internal sealed class ProfileWriter { internal static void Invoke(Form form, DialogResult result) { form.DialogResult = result; } }
    internal sealed class ProgressFontOptions { internal static void Invoke(Control control, Font font) { control.Font = font; } }
    internal sealed class ProgressSizeOptions
    {
        internal static void Invoke(Control control, Size size) { control.MinimumSize = size; }
        internal static void Apply(Control control, Size size) { control.MinimumSize = size; }
    }
    internal sealed class SelfHolder04 { internal static LayoutControlItem Apply(LayoutControl layout, LayoutControlItem item) { return layout.AddItem(item); } }
    internal sealed class SelfHolder135 { internal static string Invoke(Control control) { return control.Name; } }
    internal sealed class SelfHolder142 { internal static void Invoke(Form form, bool value) { form.ShowInTaskbar = value; } }
    internal sealed class SelfHolder143
    {
        internal static void Invoke(LayoutControl layout, bool value) { layout.AllowCustomizationMenu = value; }
        internal static void Apply(LayoutControl layout, bool value) { layout.AllowCustomizationMenu = value; }
    }
    internal sealed class SelfHolder26 { internal static void Apply(LayoutControlItem item, ContentAlignment alignment) { item.ControlAlignment = alignment; } }
    internal sealed class SelfHolder41 { internal static void Apply(FileDialog dialog, string title) { dialog.Title = title; } }
    internal sealed class SelfHolder58
    {
        internal static void Apply(RepositoryItemTextEdit properties, bool value) { properties.AutoHeight = value; }
        internal static void Invoke(DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar properties, bool value) { properties.AutoHeight = value; }
            internal static void Invoke(RepositoryItemColorPickEdit properties, bool value) { properties.ShowPopupShadow = value; }
            internal static void Invoke(RepositoryItemPictureEdit properties, bool value) { properties.AllowScrollViaMouseDrag = value; }
    }
    internal sealed class SelfHolder87
    {
        internal static void Invoke(LayoutControlItem item, Control control) { item.Control = control; }
        internal static void Apply(LayoutControlItem item, Control control) { item.Control = control; }
    }
    internal sealed class Sentinel013 { internal static bool Call(ref Size size) { return size.IsEmpty; } }
    internal sealed class Sentinel043
    {
        internal static LayoutControlGroup Invoke(LayoutControl layout) { return layout.Root; }
        internal static LayoutControlGroup Apply(LayoutControl layout) { return layout.Root; }
    }
    internal sealed class Sentinel056
    {
        internal static void Invoke(Control control) { control.ResumeLayout(); }
        internal static void Apply(Control control) { control.ResumeLayout(); }
        internal static void Call(Control control) { control.ResumeLayout(); }
            internal static void Run(Control control) { control.ResumeLayout(); }
    }
    internal sealed class Sentinel060 { internal static bool Call(string value) { return string.IsNullOrEmpty(value); } }
    internal sealed class Sentinel105 { internal static void Invoke(BaseEdit edit, object value) { edit.EditValue = value; } }
    internal sealed class Sentinel127
    {
        internal static string Apply(ResourceManager resources, string name) { return resources.GetString(name); }
        internal static string Call(ResourceManager resources, string name) { return resources.GetString(name); }
        internal static string Invoke(ResourceManager resources, string name) { return resources.GetString(name); }
        internal static string Invoke(string title, string suffix) { return string.Concat(title, suffix); }
    }
    internal sealed class SingletonHolder003
    {
        internal static void Invoke(BaseLayoutItem item, DevExpress.XtraLayout.Utils.Padding padding) { item.Padding = padding; }
        internal static void Apply(BaseLayoutItem item, DevExpress.XtraLayout.Utils.Padding padding) { item.Padding = padding; }
    }
    internal sealed class SingletonHolder005
    {
        internal static void Invoke(LayoutControlItem item, Size size) { item.MinSize = size; }
        internal static void Apply(LayoutControlItem item, Size size) { item.MinSize = size; }
    }
    internal sealed class SingletonHolder033
    {
        internal static void Invoke(Control control, string text) { control.Text = text; }
        internal static void Apply(Control control, string text) { control.Text = text; }
    }
    internal sealed class SingletonHolder036
    {
        internal static void Invoke(LayoutControlItem item, SizeConstraintsType type) { item.SizeConstraintsType = type; }
        internal static void Apply(LayoutControlItem item, SizeConstraintsType type) { item.SizeConstraintsType = type; }
    }
    internal sealed class SingletonHolder127 { internal static void Invoke(XtraForm form, FormBorderEffect effect) { form.FormBorderEffect = effect; } }
    internal sealed class SingletonHolder138
    {
        internal static string Apply(Exception error) { return error.Message; }
        internal static string Apply(string document) { return document.ToString(); }
        internal static string Invoke(Exception error) { return error.Message; }
    }
    internal sealed class SizeProvider { internal static Size Apply(LayoutControlItem item) { return item.MinSize; } }
    internal sealed class SizeSetter { internal static void Invoke(Control control, Size size) { control.Size = size; } }
    internal sealed class StartPositionSetter { internal static void Invoke(Form form, FormStartPosition position) { form.StartPosition = position; } }
    internal sealed class UplandHolder
    {
        internal static void Invoke(AppearanceObject appearance, Font font) { appearance.Font = font; }
        internal static void Apply(AppearanceObject appearance, Font font) { appearance.Font = font; }
    }
    internal sealed class UserSession { internal static DialogResult Call(Form owner, FlyoutAction action) { return FlyoutDialog.Show(owner, action); } }
    internal sealed class ZephyrHolder { internal static void Invoke(LayoutControlItem item, Size size) { item.MinSize = size; } }
}

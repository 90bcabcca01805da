/*
 * Shows a small editor with a name combo box, an alias text box and a colour picker, and uses it
 * to edit one DataRow in place. ShowEditor reads the row's "Alias", "Name" and "Color" columns and
 * fills the combo list from every row's "Alias". It runs the editor in an OK/Cancel flyout. If
 * another row already has the new name, it asks whether to merge into this row, keep both, or
 * cancel. On success it writes the three values back and returns true.
 */
namespace App {
    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;

    public sealed class EntryEditor : DevExpress.XtraEditors.XtraUserControl {
        private readonly DevExpress.XtraLayout.LayoutControl layoutControl;
        /// <summary>
        /// Free-text name field. Its drop-down items are only suggestions taken from the names
        /// array.
        /// </summary>
        private readonly DevExpress.XtraEditors.ComboBoxEdit nameComboBox;
        private readonly DevExpress.XtraEditors.TextEdit aliasTextEdit;
        private readonly DevExpress.XtraEditors.ColorPickEdit colorPickEdit;

        /// <summary>
        /// Every control is created here and placed in one LayoutControl in order: name, alias,
        /// colour. The starting values come straight from the arguments.
        /// </summary>
        public EntryEditor(
            string name, 
            string alias, 
            Color color, 
            string[] names) {
            // Layout is suspended on the control and batched on the LayoutControl, so the three
            // items are added without relayout after each one.
            this.SuspendLayout();
            try {
                this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
                this.layoutControl.AutoSize = true;
                this.layoutControl.Padding = new System.Windows.Forms.Padding(0);
                this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
                this.layoutControl.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 8, 8, 8);
                // Final sizing waits for the Load event, because the root group's size is only
                // known once the layout has been computed.
                this.layoutControl.Load += new System.EventHandler(this.OnLayoutControlLoad);
                base.Controls.Add(this.layoutControl);
                this.layoutControl.BeginUpdate();
                try {
                    this.nameComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
                    this.nameComboBox.Font = new System.Drawing.Font("Segoe UI", 9f);
                    this.nameComboBox.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9f);
                    // A null array leaves the list empty. Null or empty entries are skipped, so
                    // the list has no blank choice.
                    if (names != null) {
                        foreach (var item in names) {
                            if (string.IsNullOrEmpty(item)) {
                                continue;
                            }
                            this.nameComboBox.Properties.Items.Add((object)item);
                        }
                    }
                    this.nameComboBox.MinimumSize = new System.Drawing.Size(250, 0);
                    this.nameComboBox.EditValue = (object)name;
                    var nameItem = this.layoutControl.AddItem();
                    nameItem.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI Semibold", 9f);
                    // Item captions are looked up by key in the current language table.
                    nameItem.Text = SimpleSheetsApplication.CurrentLanguage["_1.en.ui.BI_ColumnChart.s_1_7210_Label_1.Text"];
                    nameItem.TextLocation = DevExpress.Utils.Locations.Top;
                    nameItem.Control = this.nameComboBox;
                    this.aliasTextEdit = new DevExpress.XtraEditors.TextEdit();
                    this.aliasTextEdit.Font = new System.Drawing.Font("Segoe UI", 9f);
                    this.aliasTextEdit.MinimumSize = new System.Drawing.Size(250, 0);
                    this.aliasTextEdit.EditValue = alias;
                    var aliasItem = this.layoutControl.AddItem();
                    aliasItem.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI Semibold", 9f);
                    aliasItem.Text = SimpleSheetsApplication.CurrentLanguage["_1.en.ui.BI_ColumnChart.s_1_7210_Label_2.Text"];
                    aliasItem.TextLocation = DevExpress.Utils.Locations.Bottom;
                    aliasItem.Control = this.aliasTextEdit;
                    this.colorPickEdit = new DevExpress.XtraEditors.ColorPickEdit();
                    // Null input is off, so the picker always holds a colour for EntryColor to
                    // return.
                    this.colorPickEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
                    this.colorPickEdit.Properties.ShowSystemColors = true;
                    this.colorPickEdit.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
                    this.colorPickEdit.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
                    this.colorPickEdit.Properties.ShowWebColors = true;
                    this.colorPickEdit.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
                    this.colorPickEdit.Properties.AutomaticColor = Color.Black;
                    this.colorPickEdit.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Near;
                    this.colorPickEdit.Properties.ColorText = DevExpress.XtraEditors.Controls.ColorText.Native;
                    this.colorPickEdit.Properties.ShowCustomColors = true;
                    this.colorPickEdit.Properties.ShowColorDialog = true;
                    this.colorPickEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                    this.colorPickEdit.Properties.ShowMoreColorsButton = true;
                    this.colorPickEdit.Properties.ShowWebSafeColors = true;
                    this.colorPickEdit.Properties.AllowMouseWheel = true;
                    this.colorPickEdit.Properties.AllowFocused = true;
                    this.colorPickEdit.Properties.AutoHeight = true;
                    this.colorPickEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                    this.colorPickEdit.Properties.ColorDialogOptions.AllowTransparency = true;
                    this.colorPickEdit.Properties.ColorDialogOptions.ShowArrows = DevExpress.XtraEditors.ShowArrows.Always;
                    this.colorPickEdit.Properties.ColorDialogOptions.ShowMakeWebSafeButton = true;
                    this.colorPickEdit.Properties.ColorDialogOptions.ShowPreview = true;
                    this.colorPickEdit.Properties.ColorDialogOptions.ShowTabs = DevExpress.XtraEditors.ShowTabs.TabText;
                    this.colorPickEdit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9f);
                    this.colorPickEdit.Font = new System.Drawing.Font("Segoe UI", 9f);
                    this.colorPickEdit.EditValue = (object)color;
                    var colorItem = this.layoutControl.AddItem();
                    colorItem.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI Semibold", 9f);
                    colorItem.Text = SimpleSheetsApplication.CurrentLanguage["_1.en.ui.BI_ColumnChart.s_1_7210_Label_3.Text"];
                    colorItem.TextLocation = DevExpress.Utils.Locations.Top;
                    colorItem.Control = this.colorPickEdit;
                }
                finally {
                    // EndUpdate runs in finally, so the LayoutControl is never left locked if
                    // building a control throws.
                    this.layoutControl.EndUpdate();
                }
            }
            finally {
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// EntryName and Alias read the controls' Text, so typed text is returned even when it
        /// matches no list item.
        /// </summary>
        public string EntryName {
            get {
                return this.nameComboBox.Text;
            }
            set {
                this.nameComboBox.Text = value;
            }
        }

        public string Alias {
            get {
                return this.aliasTextEdit.Text;
            }
            set {
                this.aliasTextEdit.Text = value;
            }
        }

        /// <summary>
        /// EntryColor reads the picker's Color property, while the constructor sets EditValue.
        /// </summary>
        public Color EntryColor {
            get {
                return this.colorPickEdit.Color;
            }
            set {
                this.colorPickEdit.Color = value;
            }
        }

        /// <summary>
        /// Returns true only when the user confirms, the alias is non-empty and the row was
        /// written. Every other path returns false and leaves ref_tree untouched.
        /// </summary>
        public static bool ShowEditor(
            System.Windows.Forms.Form context, 
            System.Data.DataRow ref_tree) {
            if (ref_tree == null || ref_tree.Table == null) {
                return false;
            }
            // The combo box gets the row's "Alias" column and the text box gets "Name". The
            // write-back further down uses the same mapping. A DBNull value becomes an empty
            // string through Convert.ToString.
            var name = Convert.ToString(ref_tree["Alias"]);
            var alias = Convert.ToString(ref_tree["Name"]);
            // The colour is stored as a signed ARGB integer. For example, -16776961 (0xFF0000FF)
            // becomes opaque blue, and ToArgb later turns it back into the same number.
            var entryColor = Color.FromArgb(Convert.ToInt32(ref_tree["Color"]));
            // The suggestions come from all rows of the table, this one included. Distinct uses
            // ordinal string equality, so "A" and "a" both stay.
            var names = ref_tree.Table.Select().Select(x => Convert.ToString(x["Alias"])).Distinct().ToArray();

            using (var editor = new EntryEditor(name, alias, entryColor, names)) {
                // Closing the flyout with anything other than OK gives up before any row is read
                // or changed.
                if (FlyoutDialogs.ShowControlFlyoutOkCancel(context, editor, SimpleSheetsApplication.CurrentLanguage["_1.en.ui.BI_ColumnChart.s_1_7210_Button.Text"], string.Empty) !=
                    System.Windows.Forms.DialogResult.OK) {
                    return false;
                }

                // An empty alias cancels the edit, because the duplicate check and the write-back
                // both key on it.
                if (string.IsNullOrEmpty(editor.Alias)) {
                    return false;
                }

                // Check for duplicate names
                var x_row = ref_tree.Table.Select().FirstOrDefault(c => !object.Equals(c["ID"], ref_tree["ID"]) && string.Equals(Convert.ToString(c["Name"]), editor.Alias));
                // Yes is the default, so with no duplicate the edit goes straight through to the
                // write-back.
                var promptDialogResult = System.Windows.Forms.DialogResult.Yes;

                // x_row is another row, with a different ID, whose "Name" equals the new alias in
                // a case-sensitive comparison. Only the first such row is handled.
                if (x_row != null) {
                    // if the data is duplicating an existing one then show a warning message to the user.
                    promptDialogResult = FlyoutDialogs.ShowFlyoutDialog(context,
                        "This category already exists. Do you want to replace the existing category?",
                        Convert.ToString(x_row["Name"]),
                        new[] { DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.Yes, DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.No,
                        DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.Cancel });
                }

                // The wait form shows over context while rows change. It is closed in finally and
                // the manager is disposed, even on the Cancel return.
                using (var splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(context, typeof (DemoWaitForm), true, true)) {
                    splashScreenManager.ShowWaitForm();

                    try {
                        if (x_row != null) {
                            if (promptDialogResult == System.Windows.Forms.DialogResult.Yes) {
                                // On Yes, the duplicate's children under the "FileCategory"
                                // relation are moved to this row by setting their "Selected" to
                                // this row's ID. Only then is the duplicate deleted. The array is
                                // taken first, so the loop does not walk the relation while
                                // changing it.
                                var rows = x_row.GetChildRows("FileCategory").ToArray();

                                for (var i = 0;
                                    i <
                                    rows.Length; i++) {
                                    rows[i]["Selected"] = ref_tree["ID"];
                                }

                                // DataRow.Delete marks the row as deleted, or removes it outright
                                // if it was only added and never accepted.
                                x_row.Delete();
                            }
                            else if (promptDialogResult == System.Windows.Forms.DialogResult.No) {
                                // No keeps the existing category beside this one.
                            }
                            else {
                                // Cancel in the prompt stops here, after the wait form was shown,
                                // but before any column is written.
                                return false;
                            }
                        }

                        // The values go back to the same columns they were read from: EntryName to
                        // "Alias" and Alias to "Name".
                        ref_tree["Alias"] = editor.EntryName;
                        ref_tree["Name"] = editor.Alias;


                        var color = editor.EntryColor;
                        ref_tree["Color"] = color.ToArgb();
                    }
                    finally {
                        splashScreenManager.CloseWaitForm();
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Sizes the control so it exactly fits the computed layout, then fixes that as its minimum
        /// size.
        /// </summary>
        private void OnLayoutControlLoad(object sender, System.EventArgs e) {
            System.Drawing.Size sz;
            System.Windows.Forms.Padding padding;
            this.MinimumSize = System.Drawing.Size.Empty;
            // A temporary minimum and size are set first, then replaced once the root's real size
            // is read.
            this.Size = new System.Drawing.Size(250, 78);
            var owner = this;
            sz = this.layoutControl.Root.Size;
            int cx = sz.Width;
            padding = this.Padding;
            sz = padding.Size;
            int ox = cx + sz.Width;
            sz = this.layoutControl.Root.Size;
            int cy = sz.Height;
            padding = this.Padding;
            sz = padding.Size;
            // The client size is the root group size plus this control's padding. For example, a
            // 266x150 root with padding 0 gives a client area of 266x150.
            owner.ClientSize = new System.Drawing.Size(ox, cy + sz.Height);
            // SizeFromClientSize adds any border to the client size. The result becomes both the
            // minimum and the current size, so the control cannot shrink below its content.
            this.MinimumSize = this.SizeFromClientSize(this.ClientSize);
            this.Size = this.MinimumSize;
        }
    }
}

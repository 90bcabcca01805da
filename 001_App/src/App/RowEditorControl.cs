/*
 * Builds a small editor panel with a sheet-name combo box, a field-name text box and a color
 * picker, and uses it to edit one DataRow's SheetName, FieldName and Color columns. ShowRowEditor
 * reads the row, fills the panel with the row's values and the table's distinct sheet names, and
 * shows the panel in an OK/Cancel flyout. When another row in the table already uses the entered
 * field name, the user chooses whether to merge it into this row, keep both, or cancel. The panel
 * sizes itself to its layout when its layout control gets a window handle.
 */
namespace App
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;
    using DevExpress.XtraSplashScreen;

	public sealed class RowEditorControl : DevExpress.XtraEditors.XtraUserControl
	{
		private readonly DevExpress.XtraLayout.LayoutControl layout;
		private readonly DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit;
		private readonly DevExpress.XtraEditors.TextEdit textBoxEdit;
		private readonly DevExpress.XtraEditors.ColorPickEdit colorPickEdit;

		/// <summary>
		/// Each editor is created, given its starting value and placed into its own layout item.
		/// Both the panel and the layout control suspend layout in try/finally blocks, so layout
		/// resumes even if building an editor throws.
		/// </summary>
		public RowEditorControl(string sheetName, string fieldName, System.Drawing.Color color, string[] sheetNames)
		{
			this.SuspendLayout();
			try
			{
				this.layout = new DevExpress.XtraLayout.LayoutControl();
				this.layout.AllowCustomizationMenu = false;
				this.layout.Padding = new System.Windows.Forms.Padding(0);
				this.layout.Dock = System.Windows.Forms.DockStyle.Fill;
				this.layout.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
				this.layout.HandleCreated += new System.EventHandler(this.LayoutControl_HandleCreated);
				this.Controls.Add(this.layout);
				this.layout.SuspendLayout();
				try
				{
					// comboBoxEdit
					this.comboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
					this.comboBoxEdit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
					this.comboBoxEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
					// A null array leaves the drop-down empty. Blank or whitespace-only names are
					// skipped, but duplicates are added as given; ShowRowEditor passes an already
					// distinct list.
					if (sheetNames != null)
					{
						foreach (var sheet in sheetNames)
						{
							if (!string.IsNullOrWhiteSpace(sheet))
							{
								this.comboBoxEdit.Properties.Items.Add(sheet);
							}
						}
					}
					this.comboBoxEdit.Size = new System.Drawing.Size(300, 20);
					// The incoming sheet name is set as the edit value even when it is not one of
					// the items, so the combo box can start with a name that is not in its list.
					this.comboBoxEdit.EditValue = sheetName;
					var layoutControlItem = this.layout.AddItem();
					layoutControlItem.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
					layoutControlItem.Text = SimpleSheetsApplication.ResourceManager.GetString("Name");
					layoutControlItem.TextLocation = DevExpress.Utils.Locations.Left;
					layoutControlItem.Control = this.comboBoxEdit;

					// textBoxEdit
					this.textBoxEdit = new DevExpress.XtraEditors.TextEdit();
					this.textBoxEdit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
					this.textBoxEdit.Size = new System.Drawing.Size(300, 20);
					this.textBoxEdit.EditValue = fieldName;
					var layoutControlItem2 = this.layout.AddItem();
					layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
					layoutControlItem2.Text = SimpleSheetsApplication.ResourceManager.GetString("NameField");
					layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
					layoutControlItem2.Control = this.textBoxEdit;

					// colorPickEdit
					this.colorPickEdit = new DevExpress.XtraEditors.ColorPickEdit();
					this.colorPickEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
					this.colorPickEdit.Properties.ShowPopupShadow = true;
					this.colorPickEdit.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
					this.colorPickEdit.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
					this.colorPickEdit.Properties.AllowMouseWheel = false;
					this.colorPickEdit.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
					this.colorPickEdit.Properties.AutomaticColor = System.Drawing.Color.Black;
					this.colorPickEdit.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
					this.colorPickEdit.Properties.ColorText = DevExpress.XtraEditors.Controls.ColorText.Native;
					this.colorPickEdit.Properties.ShowCustomColors = true;
					this.colorPickEdit.Properties.ShowSystemColors = false;
					this.colorPickEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
					this.colorPickEdit.Properties.ShowWebColors = false;
					this.colorPickEdit.Properties.ShowWebSafeColors = false;
					this.colorPickEdit.Properties.ShowMoreColorsButton = true;
					this.colorPickEdit.Properties.StoreColorAsInteger = false;
					this.colorPickEdit.Properties.ShowColorDialog = true;
					// Text entry is disabled, so a color can only come from the palette or the
					// color dialog, and AllowNullInput is false, so the field cannot be cleared.
					this.colorPickEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
					this.colorPickEdit.Properties.ColorDialogOptions.AllowTransparency = false;
					this.colorPickEdit.Properties.ColorDialogOptions.ShowArrows = DevExpress.XtraEditors.ShowArrows.True;
					this.colorPickEdit.Properties.ColorDialogOptions.ShowMakeWebSafeButton = false;
					this.colorPickEdit.Properties.ColorDialogOptions.ShowPreview = true;
					this.colorPickEdit.Properties.ColorDialogOptions.ShowTabs = DevExpress.XtraEditors.ShowTabs.RGBModel;
					this.colorPickEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
					this.colorPickEdit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
					this.colorPickEdit.EditValue = color;
					var layoutControlItem3 = this.layout.AddItem();
					layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
					layoutControlItem3.Text = SimpleSheetsApplication.ResourceManager.GetString("ThetagClass");
					layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
					layoutControlItem3.Control = this.colorPickEdit;
				}
				finally
				{
					this.layout.ResumeLayout();
				}
			}
			finally
			{
				this.ResumeLayout();
			}
		}

		/// <summary>
		/// Reads the combo box's Text rather than its selected item, so a name the user typed
		/// counts as well as one picked from the list.
		/// </summary>
		public string SheetName
		{
			get { return comboBoxEdit.Text; }
			set { comboBoxEdit.Text = value; }
		}

		public string FieldName
		{
			get { return textBoxEdit.Text; }
			set { textBoxEdit.Text = value; }
		}

		/// <summary>
		/// Read and written through the picker's Color property; ShowRowEditor converts it to and
		/// from an ARGB integer for the row.
		/// </summary>
		public System.Drawing.Color Color
		{
			get { return colorPickEdit.Color; }
			set { colorPickEdit.Color = value; }
		}

		/// <summary>
		/// Returns true only after the row's three columns have been overwritten. It returns false
		/// for a null or detached row, when the flyout is not confirmed with OK, when the field
		/// name is blank, or when the user cancels the overwrite question.
		/// </summary>
		public static bool ShowRowEditor(System.Windows.Forms.Form form, System.Data.DataRow row)
		{
			if (row == null || row.Table == null)
			{
				return false;
			}
			string sheetName = row["SheetName"].ToString();
			string fieldName = row["FieldName"].ToString();
			// The Color column holds an ARGB integer, for example -65536, which FromArgb turns
			// back into opaque red.
			System.Drawing.Color color = System.Drawing.Color.FromArgb(global::System.Convert.ToInt32(row["Color"]));
			// Collects the SheetName of every row in the table, this one included, as strings,
			// with duplicates removed, to fill the combo box.
			string[] sheetNames = row.Table.Select().Select(e => e["SheetName"].ToString()).Distinct().ToArray();

			using (var customCategory = new RowEditorControl(sheetName, fieldName, color, sheetNames))
			{
				if (FlyoutDialogs.ShowControlFlyoutOkCancel(form, customCategory, SimpleSheetsApplication.ResourceManager.GetString(""), string.Empty) != global::System.Windows.Forms.DialogResult.OK)
				{
					return false;
				}
				if (global::System.String.IsNullOrWhiteSpace(customCategory.FieldName))
				{
					return false;
				}
				// Looks for a row whose SheetName differs from this row's current value but whose
				// FieldName matches the entered name exactly, case-sensitive. Rows that share this
				// row's SheetName are never treated as conflicts.
				var exist = row.Table.Select().FirstOrDefault(e => !object.Equals(e["SheetName"], row["SheetName"]) && string.Equals(e["FieldName"].ToString(), customCategory.FieldName));

				// With no conflict, the default of Yes lets the update go ahead without asking.
				var tip = DialogResult.Yes;
				if (exist != null)
				{
					tip = FlyoutDialogs.ShowFlyoutDialog(form, SimpleSheetsApplication.ResourceManager.GetString("存在的类别“{0}”，是否需要覆盖掉？"), exist["FieldName"].ToString(), new DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[] { DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.Yes, DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.No, DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.Cancel });
				}

				// The wait form stays open until the finally block closes it, whatever path leaves
				// the try.
				using (var splashScreen = new SplashScreenManager(form, typeof(DemoWaitForm), false, true))
				{
					splashScreen.ShowWaitForm();
					try
					{
						if (exist != null)
						{
							if (tip == DialogResult.Yes)
							{
								// Before the conflicting row is deleted, each of its child rows in
								// the details relation gets this row's SheetName, which at this
								// point is still the value from before the edit. ToArray takes a
								// snapshot, so changing the children does not disturb the loop.
								foreach (var item in exist.GetChildRows("details").ToArray())
								{
									item["SheetName"] = row["SheetName"];
								}
								// Delete only marks the row; it leaves the table once changes are
								// accepted.
								exist.Delete();
							}
							else if (tip == DialogResult.No)
							{
								// No keeps the existing category beside this one.
							}
							else
							{
								// Cancel, or any other answer, leaves the row and the table
								// unchanged.
								return false;
							}
						}
						// The new values are written only after the conflict is resolved, so the
						// child rows above point at the pre-edit sheet name.
						row["SheetName"] = customCategory.SheetName;
						row["FieldName"] = customCategory.FieldName;
						row["Color"] = customCategory.Color.ToArgb();
						return true;
					}
					finally
					{
						splashScreen.CloseWaitForm();
					}
				}
			}
		}

		/// <summary>
		/// Runs once the layout control has a window handle, so the root group's minimum size is
		/// known.
		/// </summary>
		private void LayoutControl_HandleCreated(object sender, global::System.EventArgs e)
		{
			Size = global::System.Drawing.Size.Empty;
			MinimumSize = new global::System.Drawing.Size(400, 200);
			var size = layout.Root.MinSize;
			// The panel's padding is added to the root group's minimum size. For example, a root
			// of 380×90 with 4 pixels of padding on each side gives a client size of 388×98.
			var width = size.Width + Padding.Size.Width;
			size = layout.Root.MinSize;
			var height = size.Height + Padding.Size.Height;
			ClientSize = new global::System.Drawing.Size(width, height);
			Size = SizeFromClientSize(ClientSize);
			// Locks the minimum size to the computed size, so the panel cannot shrink below what
			// its layout needs.
			MinimumSize = Size;
		}
	}
}

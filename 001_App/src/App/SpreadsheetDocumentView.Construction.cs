/*
 * Builds the spreadsheet document view. The main constructor checks and stores the application and
 * docking document, keeps the editing flag, then builds the designer controls before setting up
 * the spreadsheet, ribbon and status bar from table-driven settings. It ends by calling
 * OnSelectionChanged once with the application as sender. Dispose releases the designer component
 * container.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Microsoft.VisualBasic;

namespace App
{
	public sealed partial class SpreadsheetDocumentView : DevExpress.XtraEditors.XtraUserControl, IJobState, IRibbonHost
	{
		// Methods
		public SpreadsheetDocumentView()
		{
			// This constructor leaves controller, document and allowsEditing at their default
			// values.
			InitializeComponent();
		}
		
		public SpreadsheetDocumentView(SimpleSheetsApplication tempWorkbook, DevExpress.XtraBars.Docking2010.Views.BaseDocument doc, bool openPaneVisible)
		{
			
			// Both null checks run before any field is set or any control is built, so a rejected
			// call creates no controls.
			if ((tempWorkbook == null))
			{
				throw (new ArgumentNullException("tempWorkbook"));
			}
			if ((doc == null))
			{
				throw (new ArgumentNullException("doc"));
			}
			controller = tempWorkbook;
			document = doc;
			allowsEditing = openPaneVisible;
			// The option settings below must come after InitializeComponent, because that call
			// creates spreadsheetControl, ribbonControl and the other designer fields.
			InitializeComponent();
			this.spreadsheetControl.Options.View.ShowColumnHeaders = (ConstantTable.GetConstant(8092) != 0);
			this.spreadsheetControl.Options.View.ShowRowHeaders = (ConstantTable.GetConstant(8096) != 0);
			SpreadsheetStatusBar statusBar = new SpreadsheetStatusBar(ribbonControl, spreadsheetControl);
			this.Controls.Add(statusBar);
			// The status bar is added last, so BringToFront moves it ahead of the designer
			// controls in the z-order.
			statusBar.BringToFront();
			DevExpress.XtraBars.BarWorkspaceMenuItem BarWorkspaceMenuItem1 = (new DevExpress.XtraBars.BarWorkspaceMenuItem());
			BarWorkspaceMenuItem1.Caption = (DevExpress.XtraBars.Docking2010.DocumentManagerLocalizer.GetString((DevExpress.XtraBars.Docking2010.DocumentManagerStringId)ConstantTable.GetConstant(8100)));
			BarWorkspaceMenuItem1.Glyph = (DevExpress.Images.ImageResourceCache.Default.GetImage(ResourceStrings.DecodeChunk(61532)));
			BarWorkspaceMenuItem1.LargeGlyph = (DevExpress.Images.ImageResourceCache.Default.GetImage(ResourceStrings.DecodeChunk(61603)));
			BarWorkspaceMenuItem1.CenterImageIndexInDockedPopup = (ConstantTable.GetConstant(8104) != 0);
			BarWorkspaceMenuItem1.SortMode = ((DevExpress.XtraBars.WorspacesSortMode)ConstantTable.GetConstant(8108));
			// The item is added to ribbonControl.Items and then linked into windowGroup, where it
			// is shown.
			this.ribbonControl.Items.Add(BarWorkspaceMenuItem1);
			this.windowGroup.ItemLinks.Add(BarWorkspaceMenuItem1);
			this.borderPanel.BorderStyle = ((DevExpress.XtraEditors.Controls.BorderStyles)ConstantTable.GetConstant(8112));
			this.ribbonControl.SelectedPage = (homePage);
			this.ribbonControl.ShowToolbarCustomizeItem = (ConstantTable.GetConstant(8116) != 0);
			this.ribbonControl.Visible = (ConstantTable.GetConstant(8120) != 0);
			this.spreadsheetControl.Options.Save.DefaultFormat = (DevExpress.Spreadsheet.DocumentFormat.OpenXml);
			OnSelectionChanged(tempWorkbook, EventArgs.Empty);
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The null check guards the case where the designer never created a components
				// container.
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}

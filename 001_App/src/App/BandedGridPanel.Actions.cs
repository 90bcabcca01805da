/*
 * Handles user actions on a banded grid panel: tile clicks, row drag-and-drop, opening or mailing
 * selected rows, refreshing and redrawing the grid, and opening active paths. A drop records
 * values from the dropped rows in two shared dictionaries, activeTileFlags and hiddenKeys.
 * Clicking a tile removes its tag from one of them. The open and mail actions turn filtered
 * selected rows, or else the focused row, into strings passed to dataSource or MAPI. Each handler
 * passes its locals to ErrorReporter and rethrows.
 */
using System;
using DevExpress.XtraEditors;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraSplashScreen;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;

namespace App
{
	public sealed partial class BandedGridPanel : XtraUserControl
	{
		/// <summary>
		/// The tile's group index picks the dictionary: index 0 removes the tag from
		/// activeTileFlags and index 1 from hiddenKeys. Other groups and absent tags change
		/// nothing.
		/// </summary>
		void OnTileItemClick(object sender, TileItemEventArgs e) {
			try {
				if(tileBar.Groups.IndexOf(e.Item.Group) == 0) {
					if(activeTileFlags.ContainsKey(e.Item.Tag))
						activeTileFlags.Remove(e.Item.Tag);
				}
				if(tileBar.Groups.IndexOf(e.Item.Group) == 1) {
					if(hiddenKeys.ContainsKey(e.Item.Tag))
						hiddenKeys.Remove(e.Item.Tag);
				}
			}
			catch(Exception exc) {
				ErrorReporter.LogWaitHandleError(exc, this, sender, e);
				throw;
			}
		}

		void OnDropRows(object sender, DragEventArgs e) {
			DataRow[] rows = null;
			DataRow[] pinnedRows = null;
			DataRow[] lockedRows = null;
			DevExpress.XtraSplashScreen.SplashScreenManager splash = null;
			try {
				rows = e.Data.GetData(typeof(DataRow[])) as DataRow[];
				// The drop is refused unless the data is a DataRow array with at least one row
				// passing IsHiddenRow.
				if(rows == null || !rows.Any(DelegateCache.Instance.IsHiddenRow)) {
					e.Effect = DragDropEffects.None;
					return;
				}
				// A row may pass both filters and then lands in both dictionaries under the same
				// column value. Assigning through the indexer lets repeated keys overwrite instead
				// of throwing.
				pinnedRows = rows.Where(DelegateCache.Instance.IsPinnedRow).ToArray();
				lockedRows = rows.Where(DelegateCache.Instance.IsLockedRow).ToArray();
				using(splash = new SplashScreenManager(this, typeof(DemoWaitForm), true, true, ParentType.UserControl)) {
					splash.ShowWaitForm();
					// The inner finally closes the wait form even if a row lookup throws, before
					// the using block disposes the manager.
					try {
						if(pinnedRows != null) {
							foreach(DataRow row in pinnedRows)
								activeTileFlags[row[ResourceStrings.DecodeChunk(62473)]] = true;
						}
						if(lockedRows != null) {
							foreach(DataRow row in lockedRows)
								hiddenKeys[row[ResourceStrings.DecodeChunk(62473)]] = true;
						}
					}
					finally {
						splash.CloseWaitForm();
					}
				}
				e.Effect = DragDropEffects.Move;
			}
			catch(Exception exc) {
				ErrorReporter.LogWaitHandleError(exc, this, sender, e, rows, pinnedRows, lockedRows, splash);
				throw;
			}
		}

		void OnDragOverRows(object sender, DragEventArgs e) {
			DataRow[] rows = null;
			try {
				rows = e.Data.GetData(typeof(DataRow[])) as DataRow[];
				if(rows == null) { e.Effect = DragDropEffects.None; return; }
				// Drag-over allows Move when any dragged row passes IsFocusedRow, while the drop
				// itself checks IsHiddenRow.
				if(rows.Any(DelegateCache.Instance.IsFocusedRow))
					e.Effect = DragDropEffects.Move;
				else
					e.Effect = DragDropEffects.None;
			}
			catch(Exception exc) {
				ErrorReporter.LogWaitHandleError(exc, this, sender, e, rows);
				throw;
			}
		}

		void OpenSelectedRows(object sender, EventArgs e) {
			int[] focusedRowHandles = null;
			string[] selectedPaths = null;
			List<BaseDocument> list = null;
			BackstageViewControl b = null;
			try {
				focusedRowHandles = gridView.GetSelectedRows().Where(IsRowExpanded).ToArray();
				// If no selected row passes the filter, the focused row is used when its handle is
				// valid, giving a one-element array; otherwise the array stays empty.
				if(!focusedRowHandles.Any()) {
					if(gridView.IsValidRowHandle(gridView.FocusedRowHandle)) {
						if(!focusedRowHandles.Contains(gridView.FocusedRowHandle))
							focusedRowHandles = new int[] { gridView.FocusedRowHandle };
					}
				}
				selectedPaths = focusedRowHandles.Select(GetRowCaption).ToArray();
				// With more than one path, the application button content is hidden and messages
				// are pumped until the backstage view is no longer visible, so documents are
				// created only after it closes.
				if(selectedPaths.Length > 1) {
					dataSource.ShellMainForm.Ribbon.HideApplicationButtonContentControl();
					b = dataSource.ShellMainForm.Ribbon.ApplicationButtonDropDownControl as BackstageViewControl;
					while(b != null && b.Visible) Application.DoEvents();
				}
				list = dataSource.CreateDocuments(selectedPaths, true);
				// If no documents come back, the application button content is shown again.
				if(list == null || !list.Any()) {
					dataSource.ShellMainForm.Ribbon.ShowApplicationButtonContentControl();
				}
			}
			catch(Exception exc) {
				ErrorReporter.LogWaitHandleError(exc, this, sender, e, focusedRowHandles, selectedPaths, list, b);
				throw;
			}
		}

		void MailSelectedRows(object sender, EventArgs e) {
			int[] focusedRowHandles = null;
			string[] selectedPaths = null;
			try {
				// Uses the same fallback as OpenSelectedRows, but filters with IsRowFocused and
				// maps rows with GetRowTitle.
				focusedRowHandles = gridView.GetSelectedRows().Where(IsRowFocused).ToArray();
				if(!focusedRowHandles.Any()) {
					if(gridView.IsValidRowHandle(gridView.FocusedRowHandle)) {
						if(!focusedRowHandles.Contains(gridView.FocusedRowHandle))
							focusedRowHandles = new int[] { gridView.FocusedRowHandle };
					}
				}
				selectedPaths = focusedRowHandles.Select(GetRowTitle).ToArray();
				// The MAPI object is constructed but not stored; it gets the paths, two empty
				// strings and an empty RecipientCollection.
				new MAPI(IntPtr.Zero, selectedPaths, string.Empty, string.Empty, new RecipientCollection());
			}
			catch(Exception exc) {
				ErrorReporter.LogWaitHandleError(exc, this, sender, e, focusedRowHandles, selectedPaths);
				throw;
			}
		}

		void OnGridRefresh(object sender, EventArgs e) {
			try {
				gridView.RefreshData();
			}
			catch(Exception exc) {
				ErrorReporter.LogWaitHandleError(exc, this, sender, e);
				throw;
			}
		}

		void OnGridRedraw(object sender, EventArgs e) {
			try {
				gridView.LayoutChanged();
			}
			catch(Exception exc) {
				ErrorReporter.LogWaitHandleError(exc, this, sender, e);
				throw;
			}
		}

		void OpenSelectedInTabs(object sender, EventArgs e) {
			DevExpress.XtraSplashScreen.SplashScreenManager splash = null;
			string[] docPaths = null;
			try {
				docPaths = dataSource.ActivePath();
				// A null or empty path list returns before any wait form appears; otherwise each
				// path is opened in order under a single wait form.
				if(docPaths == null || !docPaths.Any()) return;
				using(splash = new SplashScreenManager(this, typeof(DemoWaitForm), true, true, ParentType.UserControl)) {
					splash.ShowWaitForm();
					try {
						foreach(string x in docPaths) dataSource.OpenSheet(x, false);
					}
					finally {
						splash.CloseWaitForm();
					}
				}
			}
			catch(Exception exc) {
				ErrorReporter.LogWaitHandleError(exc, this, sender, e, docPaths, splash);
				throw;
			}
		}
	}
}

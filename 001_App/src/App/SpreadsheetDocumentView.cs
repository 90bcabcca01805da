/*
 * Hosts a DevExpress spreadsheet control as one document of a docked shell, exposing the owning
 * application controller, the shell document and a file name kept on that document's tag. GetFault
 * must run first: it loads or creates the workbook, then wires ribbon check items, a replacement
 * command factory service, controller events, layout and dispose handlers. Controller selection
 * and status changes feed OnSelectionChanged, which recomputes read-only state and
 * create/open/save capabilities from the local editing flag and the controller session. Start
 * saves the workbook and reports a failure in a flyout dialog. Members log failures through
 * ErrorReporter and rethrow, except where a catch below returns or swallows the exception.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Services;
using DevExpress.XtraSpreadsheet.UI;
namespace App
{
	public sealed partial class SpreadsheetDocumentView : XtraUserControl, IJobState, IRibbonHost
	{
		public SimpleSheetsApplication Controller
		{
			get
			{
				try
				{
					return controller;
				}
				catch (Exception k)
				{
					ErrorReporter.LogWaitError(k, this);
					throw;
				}
			}
		}
		public BaseDocument Document
		{
			get
			{
				try
				{
					return document;
				}
				catch (Exception k)
				{
					ErrorReporter.LogWaitError(k, this);
					throw;
				}
			}
		}
		/// <summary>
		/// The file name is not held on this control; it is read from and written to the shell
		/// document's tag, so views over the same tag see the same value.
		/// </summary>
		public string FileName
		{
			get
			{
				try
				{
					return ConvertToString.Call(BaseDocumentTagGetter.Invoke(Document));
				}
				catch (Exception n)
				{
					ErrorReporter.LogWaitError(n, this);
					throw;
				}
			}
			set
			{
				try
				{
					BaseDocumentTagSetter.Invoke(Document, value);
				}
				catch (Exception l)
				{
					ErrorReporter.LogValueError(l, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// Keeps the border panel as tall as the splitter and pads the inner edge of each split
		/// panel by the splitter height divided by a table constant: panel 1 on its left side,
		/// panel 2 on its right side.
		/// </summary>
		private void OnLayoutChanged(object e, LayoutEventArgs k)
		{
			try
			{
				ControlHeightSetter.Invoke(borderPanel, ControlHeightGetter.Invoke(splitter));
				ControlPaddingSetter.Invoke(SplitContainerControlPanel1Getter.Invoke(splitContainer), new Padding(ControlHeightGetter.Invoke(splitter) / ConstantTable.GetConstant(7964), ConstantTable.GetConstant(7968), ConstantTable.GetConstant(7972), ConstantTable.GetConstant(7976)));
				ControlPaddingSetter.Invoke(SplitContainerControlPanel2Getter.Invoke(splitContainer), new Padding(ConstantTable.GetConstant(7980), ConstantTable.GetConstant(7984), ControlHeightGetter.Invoke(splitter) / ConstantTable.GetConstant(7988), ConstantTable.GetConstant(7992)));
			}
			catch (Exception t)
			{
				ErrorReporter.LogWaitHandleError(t, this, e, k);
				throw;
			}
		}
		/// <summary>
		/// Handles both controller SelectionChanged and StatusChanged; it only acts once GetFault
		/// has subscribed it.
		/// </summary>
		private void OnSelectionChanged(object e, EventArgs k)
		{
			try
			{
				SpreadsheetControl control = spreadsheetControl;
				// The restricted branch applies only when neither this view nor the controller
				// allows editing and a session exists; there the control is read-only when the
				// status exceeds a table value, and the uint casts make a negative status count as
				// very large.
				bool modified = (!allowsEditing && Controller.AllowsEditing == false && Controller.Session != null) ? (uint)Controller.Session.Status > (uint)ConstantTable.GetConstant(7996) : ConstantTable.GetConstant(8000) != 0;
				SpreadsheetControlReadOnlySetter.Invoke(control, modified);
				// The create, open and save capabilities each pick one of two table values
				// depending on whether the restricted session's status is exactly zero.
				SpreadsheetBehaviorOptionsCreateNewSetter.Invoke(SpreadsheetControlOptionsBehaviorGetter.Invoke(SpreadsheetControlOptionsGetter.Invoke(spreadsheetControl)), (DocumentCapability)((!allowsEditing && Controller.AllowsEditing == false && Controller.Session != null && Controller.Session.Status == 0) ? ConstantTable.GetConstant(8008) : ConstantTable.GetConstant(8004)));
				SpreadsheetBehaviorOptionsOpenSetter.Invoke(SpreadsheetControlOptionsBehaviorGetter.Invoke(SpreadsheetControlOptionsGetter.Invoke(spreadsheetControl)), (DocumentCapability)((!allowsEditing && Controller.AllowsEditing == false && Controller.Session != null && Controller.Session.Status == 0) ? ConstantTable.GetConstant(8016) : ConstantTable.GetConstant(8012)));
				SpreadsheetBehaviorOptionsSaveSetter.Invoke(SpreadsheetControlOptionsBehaviorGetter.Invoke(SpreadsheetControlOptionsGetter.Invoke(spreadsheetControl)), (DocumentCapability)((!allowsEditing && Controller.AllowsEditing == false && Controller.Session != null && Controller.Session.Status == 0) ? ConstantTable.GetConstant(8024) : ConstantTable.GetConstant(8020)));
			}
			catch (Exception ay)
			{
				ErrorReporter.LogWaitHandleError(ay, this, e, k);
				throw;
			}
		}
		/// <summary>
		/// Fired by either ribbon check item wired in GetFault; the checked state decides which of
		/// the mail-merge and field-list panels gets which visibility.
		/// </summary>
		private void OnPanelItemClick(object e, ItemClickEventArgs k)
		{
			SpreadsheetCommandBarCheckItem c = null;
			try
			{
				c = CommandBarCheckItemTryCasts.TryCast(e);
				// BeginUpdate batches the two visibility changes, and the finally block guarantees
				// EndUpdate runs even if a setter throws, so the dock manager is never left
				// suspended.
				DockManagerBeginUpdate.Invoke(dockManager);
				try
				{
					if (BarCheckItemCheckedGetter.Invoke(c) != false)
					{
						DockPanelVisibilitySetter.Invoke(fieldListDockPanel, (DevExpress.XtraBars.Docking.DockVisibility)ConstantTable.GetConstant(8028));
						DockPanelVisibilitySetter.Invoke(mailMergePanel, (DevExpress.XtraBars.Docking.DockVisibility)ConstantTable.GetConstant(8032));
					}
					else
					{
						DockPanelVisibilitySetter.Invoke(mailMergePanel, (DevExpress.XtraBars.Docking.DockVisibility)ConstantTable.GetConstant(8036));
						DockPanelVisibilitySetter.Invoke(fieldListDockPanel, (DevExpress.XtraBars.Docking.DockVisibility)ConstantTable.GetConstant(8040));
					}
				}
				finally
				{
					DockManagerEndUpdate.Invoke(dockManager);
				}
			}
			catch (Exception o)
			{
				ErrorReporter.LogStateError(o, this, e, k, c);
				throw;
			}
		}
		/// <summary>
		/// Runs after every workbook load so the tag file name and the controller's copy of the
		/// document stay in step with the control.
		/// </summary>
		private void OnDocumentLoaded(object e, EventArgs k)
		{
			try
			{
				UpdateDocumentState();
			}
			catch (Exception l)
			{
				ErrorReporter.LogWaitHandleError(l, this, e, k);
				throw;
			}
		}
		/// <summary>
		/// Subscribed to this control's Disposed event in GetFault; removing both
		/// OnSelectionChanged subscriptions stops the controller from calling into a disposed view.
		/// </summary>
		private void DetachHandlers(object e, EventArgs k)
		{
			try
			{
				Controller.SelectionChanged -= OnSelectionChanged;
				Controller.StatusChanged -= OnSelectionChanged;
			}
			catch (Exception n)
			{
				ErrorReporter.LogWaitHandleError(n, this, e, k);
				throw;
			}
		}
		/// <summary>
		/// When the control reports a non-empty current file name equal to FileName, that name is
		/// written back to the document tag; in every case the controller is then asked to update
		/// the shell document.
		/// </summary>
		public void UpdateDocumentState()
		{
			try
			{
				if (StringIsNullOrEmpty.Call(SpreadsheetSaveOptionsCurrentFileNameGetter.Invoke(SpreadsheetControlOptionsSaveGetter.Invoke(SpreadsheetControlOptionsGetter.Invoke(spreadsheetControl)))) == false)
				{
					if (StringEquals.Call(FileName, SpreadsheetSaveOptionsCurrentFileNameGetter.Invoke(SpreadsheetControlOptionsSaveGetter.Invoke(SpreadsheetControlOptionsGetter.Invoke(spreadsheetControl)))) == true)
					{
						FileName = SpreadsheetSaveOptionsCurrentFileNameGetter.Invoke(SpreadsheetControlOptionsSaveGetter.Invoke(SpreadsheetControlOptionsGetter.Invoke(spreadsheetControl)));
					}
				}
				Controller.UpdateDocument(Document);
			}
			catch (Exception y)
			{
				ErrorReporter.LogWaitError(y, this);
				throw;
			}
		}
		public RibbonControl Ribbon
		{
			get
			{
				try
				{
					return ribbonControl;
				}
				catch (Exception k)
				{
					ErrorReporter.LogWaitError(k, this);
					throw;
				}
			}
		}
		/// <summary>
		/// In the restricted mode with session status zero, both IsReady and IsFaulted mirror the
		/// control's Modified flag; otherwise each returns a fixed table value.
		/// </summary>
		public bool IsReady
		{
			get
			{
				try
				{
					return (!allowsEditing && Controller.AllowsEditing == false && Controller.Session != null && Controller.Session.Status == 0) ? SpreadsheetControlModifiedGetter.Invoke(spreadsheetControl) : ConstantTable.GetConstant(8044) != 0;
				}
				catch (Exception s)
				{
					ErrorReporter.LogWaitError(s, this);
					throw;
				}
			}
		}
		public bool IsFaulted
		{
			get
			{
				try
				{
					return (!allowsEditing && Controller.AllowsEditing == false && Controller.Session != null && Controller.Session.Status == 0) ? SpreadsheetControlModifiedGetter.Invoke(spreadsheetControl) : ConstantTable.GetConstant(8048) != 0;
				}
				catch (Exception s)
				{
					ErrorReporter.LogWaitError(s, this);
					throw;
				}
			}
		}
		/// <summary>
		/// Only in the restricted mode with a session does this compare the status to a table
		/// value; otherwise it is a fixed table value.
		/// </summary>
		public bool IsCancelled
		{
			get
			{
				try
				{
					return (!allowsEditing && Controller.AllowsEditing == false && Controller.Session != null) ? (int)Controller.Session.Status == ConstantTable.GetConstant(8052) : ConstantTable.GetConstant(8056) != 0;
				}
				catch (Exception r)
				{
					ErrorReporter.LogWaitError(r, this);
					throw;
				}
			}
		}
		/// <summary>
		/// IsRunning and IsPaused do not depend on any state; both come straight from the constant
		/// table.
		/// </summary>
		public bool IsRunning
		{
			get
			{
				try
				{
					return ConstantTable.GetConstant(8060) != 0;
				}
				catch (Exception k)
				{
					ErrorReporter.LogWaitError(k, this);
					throw;
				}
			}
		}
		public bool IsPaused
		{
			get
			{
				try
				{
					return ConstantTable.GetConstant(8064) != 0;
				}
				catch (Exception k)
				{
					ErrorReporter.LogWaitError(k, this);
					throw;
				}
			}
		}
		public bool IsClosed
		{
			get
			{
				try
				{
					return InstanceHolder103.Call(FileName);
				}
				catch (Exception m)
				{
					ErrorReporter.LogWaitError(m, this);
					throw;
				}
			}
		}
		/// <summary>
		/// Initializes the view and returns any load error instead of throwing it.
		/// </summary>
		public Exception GetFault()
		{
			SpreadsheetCommandBarCheckItem e = null;
			CommandFactory k = null;
			Exception l = null;
			try
			{
				try
				{
					// A non-empty FileName is loaded from disk; an empty one gets a new workbook,
					// the shell's resource offset is advanced by a table constant, and the shell's
					// NewFileName becomes the tag name.
					if (StringIsNullOrEmpty.Call(FileName) == false)
					{
						bool r = SpreadsheetControlLoadDocument.Invoke(spreadsheetControl, FileName);
					}
					else
					{
						SpreadsheetControlCreateNewDocument.Invoke(spreadsheetControl);
						ApplicationShell.ResourceIdOffset += ConstantTable.GetConstant(8068);
						FileName = ApplicationShell.NewFileName;
					}
				}
				catch (Exception u)
				{
					// A load or create failure is returned at once, so none of the panels, ribbon
					// items, services or events below are wired for this view.
					l = u;
					return l;
				}
				DockPanelVisibilitySetter.Invoke(mailMergePanel, (DevExpress.XtraBars.Docking.DockVisibility)ConstantTable.GetConstant(8072));
				DockPanelVisibilitySetter.Invoke(fieldListDockPanel, (DevExpress.XtraBars.Docking.DockVisibility)ConstantTable.GetConstant(8076));
				// The ribbon item at a table-given index is only hooked when it really is a
				// spreadsheet check item; other item types are ignored.
				e = CommandBarCheckItemTryCasts.TryCast(RibbonBarItemsItemGetter.Invoke(RibbonControlItemsGetter.Invoke(ribbonControl), ConstantTable.GetConstant(8080)));
				if (e != null)
				{
					BarItemItemClickSubscriber.Invoke(e, new ItemClickEventHandler(OnPanelItemClick));
				}
				// The new CommandFactory is built from the control's current factory service,
				// fetched before ReplaceService installs the wrapper in its place.
				k = new CommandFactory(spreadsheetControl, spreadsheetControl.GetService<ISpreadsheetCommandFactoryService>(), this);
				ISpreadsheetCommandFactoryService aa = spreadsheetControl.ReplaceService<ISpreadsheetCommandFactoryService>(k);
				SpreadsheetControlDocumentLoadedSubscriber.Invoke(spreadsheetControl, OnDocumentLoaded);
				BarItemItemClickSubscriber.Invoke(commandCheck39, new ItemClickEventHandler(OnPanelItemClick));
				Controller.SelectionChanged += OnSelectionChanged;
				Controller.StatusChanged += OnSelectionChanged;
				ControlLayoutSubscriber.Call(this, OnLayoutChanged);
				ComponentDisposedSubscriber.Call(this, DetachHandlers);
				// Successful setup returns whatever exception the shared holder currently has
				// pending, which may be from elsewhere.
				return ExceptionHolder.PendingException;
			}
			catch (Exception ad)
			{
				ErrorReporter.LogStateError(ad, this, e, k, l);
				throw;
			}
		}
		/// <summary>
		/// Saves in place when InstanceHolder103 accepts the control's current file name, otherwise
		/// runs Save As; both commands are force-executed with the shared command state.
		/// </summary>
		public void Start()
		{
			Exception e = null;
			try
			{
				try
				{
					if (InstanceHolder103.Call(SpreadsheetSaveOptionsCurrentFileNameGetter.Invoke(SpreadsheetControlOptionsSaveGetter.Invoke(SpreadsheetControlOptionsGetter.Invoke(spreadsheetControl)))))
					{
						SpreadsheetCommandForceExecute.Invoke(SaveCommandFactory.Call(spreadsheetControl), CommandStateHolder.CommandState);
						return;
					}
					SpreadsheetCommandForceExecute.Invoke(SaveAsCommandFactory.Call(spreadsheetControl), CommandStateHolder.CommandState);
				}
				catch (Exception q)
				{
					// A save failure is shown in a flyout dialog with the exception message and
					// not rethrown, so the outer catch only logs errors raised while showing the
					// dialog.
					e = q;
					DialogResult w = FlyoutDialogs.ShowFlyoutDialog(ControlFindForm.Call(this), GetStringOrConcat.Invoke(ApplicationShell.ResourceManager, ResourceStrings.DecodeChunk(61409)), MessageTextGetter.Invoke(e), FlyoutCommandsHolder.FlyoutCommands);
					return;
				}
			}
			catch (Exception x)
			{
				ErrorReporter.LogValueError(x, this, e);
				throw;
			}
		}
	}
}

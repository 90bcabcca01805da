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
		public RowSource Controller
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
		public string FileName
		{
			get
			{
				try
				{
					return OrderFilter.Call(InstanceHolder44.Invoke(Document));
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
					InstanceHolder0662.Invoke(Document, value);
				}
				catch (Exception l)
				{
					ErrorReporter.LogValueError(l, this, value);
					throw;
				}
			}
		}
		private void OnLayoutChanged(object e, LayoutEventArgs k)
		{
			try
			{
				SingletonHolder094.Invoke(borderPanel, InstanceHolder7.Invoke(splitter));
				InstanceHolder0063.Invoke(PanelAccessor.Invoke(splitContainer), new Padding(InstanceHolder7.Invoke(splitter) / ConstantTable.GetConstant(7964), ConstantTable.GetConstant(7968), ConstantTable.GetConstant(7972), ConstantTable.GetConstant(7976)));
				InstanceHolder0063.Invoke(ConstantHolder43.Invoke(splitContainer), new Padding(ConstantTable.GetConstant(7980), ConstantTable.GetConstant(7984), InstanceHolder7.Invoke(splitter) / ConstantTable.GetConstant(7988), ConstantTable.GetConstant(7992)));
			}
			catch (Exception t)
			{
				ErrorReporter.LogWaitHandleError(t, this, e, k);
				throw;
			}
		}
		private void OnSelectionChanged(object e, EventArgs k)
		{
			try
			{
				SpreadsheetControl control = spreadsheetControl;
				bool modified = (!allowsEditing && Controller.AllowsEditing == false && Controller.Session != null) ? (uint)Controller.Session.Status > (uint)ConstantTable.GetConstant(7996) : ConstantTable.GetConstant(8000) != 0;
				ModifiedFlagSetter.Invoke(control, modified);
				NotificationSender.Invoke(Holder1292.Invoke(SelfHolder136.Invoke(spreadsheetControl)), (DocumentCapability)((!allowsEditing && Controller.AllowsEditing == false && Controller.Session != null && Controller.Session.Status == 0) ? ConstantTable.GetConstant(8008) : ConstantTable.GetConstant(8004)));
				InstanceHolder048.Invoke(Holder1292.Invoke(SelfHolder136.Invoke(spreadsheetControl)), (DocumentCapability)((!allowsEditing && Controller.AllowsEditing == false && Controller.Session != null && Controller.Session.Status == 0) ? ConstantTable.GetConstant(8016) : ConstantTable.GetConstant(8012)));
				DaisyCarrier.Invoke(Holder1292.Invoke(SelfHolder136.Invoke(spreadsheetControl)), (DocumentCapability)((!allowsEditing && Controller.AllowsEditing == false && Controller.Session != null && Controller.Session.Status == 0) ? ConstantTable.GetConstant(8024) : ConstantTable.GetConstant(8020)));
			}
			catch (Exception ay)
			{
				ErrorReporter.LogWaitHandleError(ay, this, e, k);
				throw;
			}
		}
		private void OnPanelItemClick(object e, ItemClickEventArgs k)
		{
			SpreadsheetCommandBarCheckItem c = null;
			try
			{
				c = CommandBarCheckItemTryCasts.TryCast(e);
				InstanceHolder0493.Invoke(dockManager);
				try
				{
					if (Holder0592.Invoke(c) != false)
					{
						SingletonHolder135.Invoke(fieldListDockPanel, (DevExpress.XtraBars.Docking.DockVisibility)ConstantTable.GetConstant(8028));
						SingletonHolder135.Invoke(mailMergePanel, (DevExpress.XtraBars.Docking.DockVisibility)ConstantTable.GetConstant(8032));
					}
					else
					{
						SingletonHolder135.Invoke(mailMergePanel, (DevExpress.XtraBars.Docking.DockVisibility)ConstantTable.GetConstant(8036));
						SingletonHolder135.Invoke(fieldListDockPanel, (DevExpress.XtraBars.Docking.DockVisibility)ConstantTable.GetConstant(8040));
					}
				}
				finally
				{
					InstanceHolder0673.Invoke(dockManager);
				}
			}
			catch (Exception o)
			{
				ErrorReporter.LogStateError(o, this, e, k, c);
				throw;
			}
		}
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
		public void UpdateDocumentState()
		{
			try
			{
				if (Sentinel060.Call(FileNameGetter.Invoke(MetricEmitter.Invoke(SelfHolder136.Invoke(spreadsheetControl)))) == false)
				{
					if (SingletonHolder046.Call(FileName, FileNameGetter.Invoke(MetricEmitter.Invoke(SelfHolder136.Invoke(spreadsheetControl)))) == true)
					{
						FileName = FileNameGetter.Invoke(MetricEmitter.Invoke(SelfHolder136.Invoke(spreadsheetControl)));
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
		public bool IsReady
		{
			get
			{
				try
				{
					return (!allowsEditing && Controller.AllowsEditing == false && Controller.Session != null && Controller.Session.Status == 0) ? ModifiedFlagGetter.Invoke(spreadsheetControl) : ConstantTable.GetConstant(8044) != 0;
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
					return (!allowsEditing && Controller.AllowsEditing == false && Controller.Session != null && Controller.Session.Status == 0) ? ModifiedFlagGetter.Invoke(spreadsheetControl) : ConstantTable.GetConstant(8048) != 0;
				}
				catch (Exception s)
				{
					ErrorReporter.LogWaitError(s, this);
					throw;
				}
			}
		}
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
		public Exception GetFault()
		{
			SpreadsheetCommandBarCheckItem e = null;
			CommandFactory k = null;
			Exception l = null;
			try
			{
				try
				{
					if (Sentinel060.Call(FileName) == false)
					{
						bool r = DocumentLoader.Invoke(spreadsheetControl, FileName);
					}
					else
					{
						DocumentCreator.Invoke(spreadsheetControl);
						ApplicationShell.ResourceIdOffset += ConstantTable.GetConstant(8068);
						FileName = ApplicationShell.NewFileName;
					}
				}
				catch (Exception u)
				{
					l = u;
					return l;
				}
				SingletonHolder135.Invoke(mailMergePanel, (DevExpress.XtraBars.Docking.DockVisibility)ConstantTable.GetConstant(8072));
				SingletonHolder135.Invoke(fieldListDockPanel, (DevExpress.XtraBars.Docking.DockVisibility)ConstantTable.GetConstant(8076));
				e = CommandBarCheckItemTryCasts.TryCast(MeadowHolder.Invoke(ChannelLoader.Invoke(ribbonControl), ConstantTable.GetConstant(8080)));
				if (e != null)
				{
					InstanceHolder0013.Invoke(e, new ItemClickEventHandler(OnPanelItemClick));
				}
				k = new CommandFactory(spreadsheetControl, spreadsheetControl.GetService<ISpreadsheetCommandFactoryService>(), this);
				ISpreadsheetCommandFactoryService aa = spreadsheetControl.ReplaceService<ISpreadsheetCommandFactoryService>(k);
				ConstantHolder42.Invoke(spreadsheetControl, OnDocumentLoaded);
				InstanceHolder0013.Invoke(commandCheck39, new ItemClickEventHandler(OnPanelItemClick));
				Controller.SelectionChanged += OnSelectionChanged;
				Controller.StatusChanged += OnSelectionChanged;
				HollowVault.Call(this, OnLayoutChanged);
				DisposedHook.Call(this, DetachHandlers);
				return ExceptionHolder.PendingException;
			}
			catch (Exception ad)
			{
				ErrorReporter.LogStateError(ad, this, e, k, l);
				throw;
			}
		}
		public void Start()
		{
			Exception e = null;
			try
			{
				try
				{
					if (InstanceHolder103.Call(FileNameGetter.Invoke(MetricEmitter.Invoke(SelfHolder136.Invoke(spreadsheetControl)))))
					{
						CommandRunner.Invoke(MapleHolder.Call(spreadsheetControl), CommandStateHolder.CommandState);
						return;
					}
					CommandRunner.Invoke(SaveCommandSource.Call(spreadsheetControl), CommandStateHolder.CommandState);
				}
				catch (Exception q)
				{
					e = q;
					DialogResult w = FlyoutDialogs.ShowFlyoutDialog(InstanceSharedHolder137.Call(this), Sentinel127.Invoke(ApplicationShell.AppTitle, ResourceStrings.DecodeChunk(61409)), SingletonHolder138.Invoke(e), Holder025.FlyoutCommands);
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

using Microsoft.VisualBasic.ApplicationServices;
using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;
using System.Drawing;
using System.ComponentModel;
using DevExpress.Utils;
using System.Collections.Generic;
using System.Linq;

namespace App
{
	public abstract partial class ApplicationShell :
		WindowsFormsApplicationBase, IDisposable
	{
		private void OnFormClosed(object e, FormClosedEventArgs k)
		{
			EventHandler<FormClosedEventArgs> l = null;
			try
			{
				if (SelfHolder104.Invoke(SingletonHolder140.Get(this)) == 0)
				{
					InstanceHolder090.Invoke(FellVault.Invoke(Settings), InstanceHolder0943.Invoke(SingletonHolder140.Get(this)));
					InstanceHolder792.Invoke(FellVault.Invoke(Settings), InstanceHolder1382.Invoke(SingletonHolder140.Get(this)));
					InstanceHolder0382.Invoke(FellVault.Invoke(Settings), Holder1282.Invoke(SingletonHolder140.Get(this)));
					Holder0922.Invoke(FellVault.Invoke(Settings), InstanceHolder7.Invoke(SingletonHolder140.Get(this)));
				}
				SelfHolder113.Invoke(FellVault.Invoke(Settings), SelfHolder104.Invoke(SingletonHolder140.Get(this)));
				l = formClosedHandler;
				if (l != null)
				{
					l(e, k);
				}
			}
			catch (Exception m)
			{
				ErrorReporter.LogError(m, this, e, k, l);
				throw;
			}
		}

		private void OnClosing(object e, CancelEventArgs k)
		{
			EventHandler<CancelEventArgs> l = null;
			try
			{
				l = closingHandler;
				if (l != null)
				{
					l(e, k);
				}
			}
			catch (Exception m)
			{
				ErrorReporter.LogError(m, this, e, k, l);
				throw;
			}
		}

		private void OnShutdown2(object e, EventArgs k)
		{
			EventHandler l = null;
			try
			{
				l = readyHandler;
				if (l != null)
				{
					l(e, k);
				}
			}
			catch (Exception m)
			{
				ErrorReporter.LogError(m, this, e, k, l);
				throw;
			}
		}

		private void OnExiting(object e, CancelEventArgs k)
		{
			EventHandler<CancelEventArgs> l = null;
			try
			{
				l = exitingHandler;
				if (l != null)
				{
					l(e, k);
				}
			}
			catch (Exception m)
			{
				ErrorReporter.LogError(m, this, e, k, l);
				throw;
			}
		}

		private void OnIdle(object e, EventArgs k)
		{
			EventHandler l = null;
			try
			{
				l = activated;
				if (l != null)
				{
					l(e, k);
				}
			}
			catch (Exception m)
			{
				ErrorReporter.LogError(m, this, e, k, l);
				throw;
			}
		}

		private void OnOpening(object e, CancelEventArgs k)
		{
			EventHandler<CancelEventArgs> l = null;
			try
			{
				l = confirmingHandler;
				if (l != null)
				{
					l(e, k);
				}
			}
			catch (Exception m)
			{
				ErrorReporter.LogError(m, this, e, k, l);
				throw;
			}
		}

		private void OnActivated(object e, EventArgs k)
		{
			EventHandler l = null;
			try
			{
				l = activatedHandler2;
				if (l != null)
				{
					l(e, k);
				}
			}
			catch (Exception m)
			{
				ErrorReporter.LogError(m, this, e, k, l);
				throw;
			}
		}

		private void OnNavigating(object e, ChangeEventArgs k)
		{
			EventHandler<ChangeEventArgs> l = null;
			try
			{
				l = documentOpening;
				if (l != null)
				{
					l(e, k);
				}
			}
			catch (Exception m)
			{
				ErrorReporter.LogError(m, this, e, k, l);
				throw;
			}
		}

		private void OnQueryChanging(object e, ItemEventArgs k)
		{
			EventHandler<ItemEventArgs> l = null;
			try
			{
				l = documentClosing;
				if (l != null)
				{
					l(e, k);
				}
			}
			catch (Exception m)
			{
				ErrorReporter.LogError(m, this, e, k, l);
				throw;
			}
		}

		private void OnBackstageItemClick(object e, BackstageViewItemEventArgs k)
		{
			EventHandler<BackstageViewItemEventArgs> l = null;
			try
			{
				l = backstageItemClick;
				if (l != null)
				{
					l(e, k);
				}
			}
			catch (Exception m)
			{
				ErrorReporter.LogError(m, this, e, k, l);
				throw;
			}
		}

		private void OnRefresh(object e, EventArgs k)
		{
			EventHandler l = null;
			try
			{
				l = backstageShown;
				if (l != null)
				{
					l(e, k);
				}
			}
			catch (Exception m)
			{
				ErrorReporter.LogError(m, this, e, k, l);
				throw;
			}
		}

		private void OnDocumentSizing(object e, DocumentEventArgs k)
		{
			try
			{
				if (IsAutoLayoutEnabled)
				{
					InstanceHolder1386.Invoke(InstanceHolder90.Invoke(LayoutHost), Enumerable.Count((IEnumerable<BaseDocument>)InstanceHolder025.Invoke(InstanceHolder04.Invoke(DocumentManager)), DocumentFilters.DocumentFilters2.CanClose) > ConstantTable.GetConstant(9336));
				}
				InstanceHolder95.Invoke(SingletonHolder115.Invoke(k), new Size(Holder1282.Invoke(SingletonHolder140.Get(this)) / ConstantTable.GetConstant(9340), InstanceHolder7.Invoke(SingletonHolder140.Get(this)) / ConstantTable.GetConstant(9344)));
				InstanceHolder0622.Invoke(InstanceHolder044.Invoke(SingletonHolder115.Invoke(k)), (DefaultBoolean)ConstantTable.GetConstant(9348));
				DocumentOptionSetter2.Invoke(InstanceHolder044.Invoke(SingletonHolder115.Invoke(k)), (DefaultBoolean)ConstantTable.GetConstant(9352));
				DocumentOptionSetter3.Invoke(InstanceHolder044.Invoke(SingletonHolder115.Invoke(k)), (DefaultBoolean)ConstantTable.GetConstant(9356));
				ConstantHolder40.Invoke(InstanceHolder044.Invoke(SingletonHolder115.Invoke(k)), (DefaultBoolean)ConstantTable.GetConstant(9360));
				ElmHolder.Invoke(InstanceHolder044.Invoke(SingletonHolder115.Invoke(k)), (DefaultBoolean)ConstantTable.GetConstant(9364));
			}
			catch (Exception aj)
			{
				ErrorReporter.LogWaitHandleError(aj, this, e, k);
				throw;
			}
		}

		private void OnActiveDocumentChanged(object e, DocumentEventArgs k)
		{
			try
			{
				if (IsAutoLayoutEnabled)
				{
					InstanceHolder1386.Invoke(InstanceHolder90.Invoke(LayoutHost), Enumerable.Count((IEnumerable<BaseDocument>)InstanceHolder025.Invoke(InstanceHolder04.Invoke(DocumentManager)), DocumentFilters.DocumentFilters2.CanFloat) > ConstantTable.GetConstant(9368));
				}
			}
			catch (Exception ak)
			{
				ErrorReporter.LogWaitHandleError(ak, this, e, k);
				throw;
			}
		}

		private void OnQueryControl(object e, QueryControlEventArgs k)
		{
			EventHandler<QueryControlEventArgs> l = null;
			try
			{
				l = queryControlHandler;
				if (l != null)
				{
					l(this, k);
				}
				if (SingletonHolder004.Invoke(k) != null)
				{
					return;
				}
				ControlAssigner.Invoke(k, Holder1222.Get());
				Holder110.Invoke(SingletonHolder004.Invoke(k), (DockStyle)ConstantTable.GetConstant(9372));
				ControlVisibilitySetter.Invoke(SingletonHolder004.Invoke(k), ConstantTable.GetConstant(9376) != 0);
			}
			catch (Exception ch)
			{
				ErrorReporter.LogError(ch, this, e, k, l);
				throw;
			}
		}
	}
}

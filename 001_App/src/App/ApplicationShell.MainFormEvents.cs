/*
 * Relays main-form, backstage and document-manager events of the shell to the handler fields it
 * keeps, and applies its own document layout rules. Most methods copy a handler field into a
 * local, call it only when it is non-null, and on any exception log the exception, sender,
 * arguments and handler through ErrorReporter and then rethrow it. OnFormClosed first writes the
 * main form's bounds and window state into Settings. The document handlers show or hide the tab
 * header depending on a document count, size floating documents from the main form and set their
 * permissions. OnQueryControl lets subscribers supply a control before falling back to a panel.
 */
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
			// Declared before the try so the catch can pass the handler, which may still be null,
			// to ErrorReporter.
			EventHandler<FormClosedEventArgs> l = null;
			try
			{
				// Bounds are saved only when the window state equals 0 (FormWindowState.Normal),
				// so the stored Left, Top, Width and Height always come from a form in that state.
				if (FormWindowStateGetter.Invoke(WindowsFormsApplicationBaseMainFormGetter.Get(this)) == 0)
				{
					ApplicationFormSettingsLeftSetter.Invoke(ApplicationSettingsApplicationFormGetter.Invoke(Settings), ControlLeftGetter.Invoke(WindowsFormsApplicationBaseMainFormGetter.Get(this)));
					ApplicationFormSettingsTopSetter.Invoke(ApplicationSettingsApplicationFormGetter.Invoke(Settings), ControlTopGetter.Invoke(WindowsFormsApplicationBaseMainFormGetter.Get(this)));
					ApplicationFormSettingsWidthSetter.Invoke(ApplicationSettingsApplicationFormGetter.Invoke(Settings), ControlWidthGetter.Invoke(WindowsFormsApplicationBaseMainFormGetter.Get(this)));
					ApplicationFormSettingsHeightSetter.Invoke(ApplicationSettingsApplicationFormGetter.Invoke(Settings), ControlHeightGetter.Invoke(WindowsFormsApplicationBaseMainFormGetter.Get(this)));
				}
				// The state is written on every close. After closing while maximized, the stored
				// state records that, while the bounds stay from an earlier close in the normal
				// state.
				ApplicationFormSettingsWindowStateSetter.Invoke(ApplicationSettingsApplicationFormGetter.Invoke(Settings), FormWindowStateGetter.Invoke(WindowsFormsApplicationBaseMainFormGetter.Get(this)));
				// Subscribers run only after the settings are written, so they see the updated
				// values.
				l = formClosedHandler;
				if (l != null)
				{
					l(e, k);
				}
			}
			catch (Exception m)
			{
				ErrorReporter.LogError(m, this, e, k, l);
				// A bare throw rethrows the same exception and keeps its stack trace after
				// logging.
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
					// Subscribers receive the same CancelEventArgs, so a Cancel they set is what
					// the raising code reads after this returns.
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
				// This method relays to readyHandler, whatever its own name suggests.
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
				// This method relays to the field named activated.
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
				// This method relays to activatedHandler2, not to activated.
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
				// Recounted on each call: the tab header is shown only while more documents pass
				// DocumentFilters.Instance.CanClose than the threshold read from ConstantTable.
				if (AutoHideTabHeader)
				{
					DocumentGroupPropertiesShowTabHeaderSetter.Invoke(TabbedViewDocumentGroupPropertiesGetter.Invoke(TabbedView), Enumerable.Count((IEnumerable<BaseDocument>)BaseViewDocumentsGetter.Invoke(DocumentManagerViewGetter.Invoke(DocumentManager)), DocumentFilters.Instance.CanClose) > ConstantTable.GetConstant(9336));
				}
				// Integer division truncates. If both divisors were 2, a 1205x800 main form would
				// give a 602x400 floating size.
				BaseDocumentFloatSizeSetter.Invoke(DocumentEventArgsDocumentGetter.Invoke(k), new Size(ControlWidthGetter.Invoke(WindowsFormsApplicationBaseMainFormGetter.Get(this)) / ConstantTable.GetConstant(9340), ControlHeightGetter.Invoke(WindowsFormsApplicationBaseMainFormGetter.Get(this)) / ConstantTable.GetConstant(9344)));
				// Each permission comes from its own ConstantTable entry cast to DefaultBoolean,
				// and is applied to the document in the event arguments.
				DocumentPropertiesAllowCloseSetter.Invoke(BaseDocumentPropertiesGetter.Invoke(DocumentEventArgsDocumentGetter.Invoke(k)), (DefaultBoolean)ConstantTable.GetConstant(9348));
				DocumentPropertiesAllowFloatSetter.Invoke(BaseDocumentPropertiesGetter.Invoke(DocumentEventArgsDocumentGetter.Invoke(k)), (DefaultBoolean)ConstantTable.GetConstant(9352));
				DocumentPropertiesAllowActivateSetter.Invoke(BaseDocumentPropertiesGetter.Invoke(DocumentEventArgsDocumentGetter.Invoke(k)), (DefaultBoolean)ConstantTable.GetConstant(9356));
				DocumentPropertiesAllowPinSetter.Invoke(BaseDocumentPropertiesGetter.Invoke(DocumentEventArgsDocumentGetter.Invoke(k)), (DefaultBoolean)ConstantTable.GetConstant(9360));
				DocumentPropertiesAllowDockSetter.Invoke(BaseDocumentPropertiesGetter.Invoke(DocumentEventArgsDocumentGetter.Invoke(k)), (DefaultBoolean)ConstantTable.GetConstant(9364));
			}
			catch (Exception aj)
			{
				// LogWaitHandleError takes no handler argument, since this method calls no
				// subscriber.
				ErrorReporter.LogWaitHandleError(aj, this, e, k);
				throw;
			}
		}

		private void OnActiveDocumentChanged(object e, DocumentEventArgs k)
		{
			try
			{
				if (AutoHideTabHeader)
				{
					// Unlike OnDocumentSizing, this count uses the CanFloat filter and a different
					// threshold entry.
					DocumentGroupPropertiesShowTabHeaderSetter.Invoke(TabbedViewDocumentGroupPropertiesGetter.Invoke(TabbedView), Enumerable.Count((IEnumerable<BaseDocument>)BaseViewDocumentsGetter.Invoke(DocumentManagerViewGetter.Invoke(DocumentManager)), DocumentFilters.Instance.CanFloat) > ConstantTable.GetConstant(9368));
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
					// The shell, not the original sender, is passed as sender to subscribers.
					l(this, k);
				}
				// A control set by any subscriber is kept unchanged, and the fallback below is
				// skipped.
				if (QueryControlEventArgsControlGetter.Invoke(k) != null)
				{
					return;
				}
				// Fallback: the arguments get a panel from PanelFactory.Get(), whose dock style
				// and visibility are then read from ConstantTable.
				QueryControlEventArgsControlSetter.Invoke(k, PanelFactory.Get());
				ControlDockSetter.Invoke(QueryControlEventArgsControlGetter.Invoke(k), (DockStyle)ConstantTable.GetConstant(9372));
				// Any nonzero constant makes the panel visible.
				ControlVisibleSetter.Invoke(QueryControlEventArgsControlGetter.Invoke(k), ConstantTable.GetConstant(9376) != 0);
			}
			catch (Exception ch)
			{
				ErrorReporter.LogError(ch, this, e, k, l);
				throw;
			}
		}
	}
}

/*
 * Rebuilds the main form's ribbon arrangement from the document manager's view. It first unmerges
 * the main form's ribbon, then walks every document in the view and sets the visibility of each
 * docked document's own ribbon and status bar. Finally it merges the active document's ribbon into
 * the main form's ribbon. Any exception is passed to ErrorReporter along with the current locals
 * and then rethrown.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraBars.Docking2010.Views;
using Microsoft.VisualBasic.ApplicationServices;

namespace App
{
    public abstract partial class ApplicationShell : WindowsFormsApplicationBase, IDisposable
    {
        #region Methods

        
        private void RestoreDocumentLayout()
        {
			IEnumerator<BaseDocument> document_enumerator = null;
			BaseDocument document = null;
			IRibbonHost control_0 = null;
			IRibbonHost control_1 = null;
			try
			{
				// If there is no main form, manager or view, the method returns before anything is
				// unmerged, so the ribbons stay as they are.
				if (ShellMainForm is null || DocumentManager is null || DocumentManagerViewGetter.Invoke(DocumentManager) is null)
				{
					return;
				}

				// Unmerging first means the later merge starts from the main ribbon alone rather
				// than adding to a ribbon that was merged earlier.
				RibbonControlUnMergeRibbon.Invoke(FormRibbonGetter.Invoke(ShellMainForm));
				document_enumerator = BaseDocumentCollectionGetEnumerator.Invoke(
					BaseViewDocumentsGetter.Invoke(
						DocumentManagerViewGetter.Invoke(DocumentManager)));
				
				try
				{
					while (InstanceHolder0313.Invoke(document_enumerator))
					{	
						document = BaseDocumentIEnumeratorCurrentGetter.Invoke(document_enumerator);
						// Floating documents are skipped, so their ribbons keep their current
						// visibility.
						if (!BaseDocumentIsFloatingGetter.Invoke(document))
						{
							// A document that DocumentTryCasts cannot convert counts as visible;
							// only converted documents are checked with IsVisible.
							if (DocumentTryCasts.TryCast(document) is null || BaseDocumentIsVisibleGetter.Invoke(document))
							{
								if (RibbonHostTryCasts.TryCast(document) is not null
									|| RibbonHostTryCasts.TryCast(BaseDocumentControlGetter.Invoke(document)) is not null)
								{
									// The document itself is preferred as the ribbon host, and its
									// Control is used only when the document is not one.
									control_0 = RibbonHostTryCasts.TryCast(document) is not null
										? RibbonHostTryCasts.TryCast(document)
										: RibbonHostTryCasts.TryCast(BaseDocumentControlGetter.Invoke(document));
								
									if (control_0.Ribbon is not null)
									{
										// The ribbon's visibility is set by comparing
										// ConstantTable entry 9776 with zero, and the status bar
										// uses entry 9780 in the same way.
										ControlVisibleSetter.Invoke(control_0.Ribbon, ConstantTable.GetConstant(9776) != 0);
									}
									if (control_0.Ribbon is not null && RibbonControlStatusBarGetter.Invoke(control_0.Ribbon) is not null)
									{
										ControlVisibleSetter.Invoke(RibbonControlStatusBarGetter.Invoke(control_0.Ribbon), ConstantTable.GetConstant(9780) != 0);
									}
								}
							}
						}				
					}
				}
				finally
				{
					// The finally block disposes the enumerator even when a setter throws partway
					// through the walk.
					if (document_enumerator != null)
					{
						ComponentDisposer.Invoke(document_enumerator);
					}
				}
				// The loop's visibility and host rules are applied to the active document; with no
				// qualifying active document, nothing is merged and the main ribbon stays
				// unmerged.
				if (BaseViewActiveDocumentGetter.Invoke(DocumentManagerViewGetter.Invoke(DocumentManager)) is not null
					&& (DocumentTryCasts.TryCast(BaseViewActiveDocumentGetter.Invoke(DocumentManagerViewGetter.Invoke(DocumentManager))) is null
						|| BaseDocumentIsVisibleGetter.Invoke(BaseViewActiveDocumentGetter.Invoke(DocumentManagerViewGetter.Invoke(DocumentManager)))))
				{
					if (RibbonHostTryCasts.TryCast(BaseViewActiveDocumentGetter.Invoke(DocumentManagerViewGetter.Invoke(DocumentManager))) is not null
						|| RibbonHostTryCasts.TryCast(BaseDocumentControlGetter.Invoke(BaseViewActiveDocumentGetter.Invoke(DocumentManagerViewGetter.Invoke(DocumentManager)))) is not null)
					{
						control_1 = RibbonHostTryCasts.TryCast(BaseViewActiveDocumentGetter.Invoke(DocumentManagerViewGetter.Invoke(DocumentManager))) is not null
							? RibbonHostTryCasts.TryCast(BaseViewActiveDocumentGetter.Invoke(DocumentManagerViewGetter.Invoke(DocumentManager)))
							: RibbonHostTryCasts.TryCast(BaseDocumentControlGetter.Invoke(BaseViewActiveDocumentGetter.Invoke(DocumentManagerViewGetter.Invoke(DocumentManager))));
						if (control_1.Ribbon is not null)
						{
							RibbonControlMergeRibbon.Invoke(FormRibbonGetter.Invoke(ShellMainForm), control_1.Ribbon);
						}
					}
				}
			}
			catch (Exception ex)
			{
				// The locals reported are those of the last document reached, and any of them may
				// still be null.
				ErrorReporter.Report(ex, this, document_enumerator, document, control_0, control_1);
				throw;
			}
        }
        #endregion
    }
}

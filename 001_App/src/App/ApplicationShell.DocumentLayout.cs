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
				if (ShellForm is null || DocumentManager is null || InstanceHolder04.Invoke(DocumentManager) is null)
				{
					return;
				}

				InstanceHolder0773.Invoke(InstanceHolder089.Invoke(ShellForm));
				document_enumerator = SingletonHolder097.Invoke(
					InstanceHolder025.Invoke(
						InstanceHolder04.Invoke(DocumentManager)));
				
				try
				{
					while (InstanceHolder0313.Invoke(document_enumerator))
					{	
						document = BronzeCarrier.Invoke(document_enumerator);
						if (!InstanceHolder0262.Invoke(document))
						{
							if (DocumentTryCasts.TryCast(document) is null || HarborHolder.Invoke(document))
							{
								if (ActionItemTryCasts.TryCast(document) is not null
									|| ActionItemTryCasts.TryCast(DocumentRootAccess.Invoke(document)) is not null)
								{
									control_0 = ActionItemTryCasts.TryCast(document) is not null
										? ActionItemTryCasts.TryCast(document)
										: ActionItemTryCasts.TryCast(DocumentRootAccess.Invoke(document));
								
									if (control_0.Ribbon is not null)
									{
										ControlVisibilitySetter.Invoke(control_0.Ribbon, ConstantTable.GetConstant(9776) != 0);
									}
									if (control_0.Ribbon is not null && InstanceHolder42.Invoke(control_0.Ribbon) is not null)
									{
										ControlVisibilitySetter.Invoke(InstanceHolder42.Invoke(control_0.Ribbon), ConstantTable.GetConstant(9780) != 0);
									}
								}
							}
						}				
					}
				}
				finally
				{
					if (document_enumerator != null)
					{
						ComponentDisposer.Invoke(document_enumerator);
					}
				}
				if (Holder066.Invoke(InstanceHolder04.Invoke(DocumentManager)) is not null
					&& (DocumentTryCasts.TryCast(Holder066.Invoke(InstanceHolder04.Invoke(DocumentManager))) is null
						|| HarborHolder.Invoke(Holder066.Invoke(InstanceHolder04.Invoke(DocumentManager)))))
				{
					if (ActionItemTryCasts.TryCast(Holder066.Invoke(InstanceHolder04.Invoke(DocumentManager))) is not null
						|| ActionItemTryCasts.TryCast(DocumentRootAccess.Invoke(Holder066.Invoke(InstanceHolder04.Invoke(DocumentManager)))) is not null)
					{
						control_1 = ActionItemTryCasts.TryCast(Holder066.Invoke(InstanceHolder04.Invoke(DocumentManager))) is not null
							? ActionItemTryCasts.TryCast(Holder066.Invoke(InstanceHolder04.Invoke(DocumentManager)))
							: ActionItemTryCasts.TryCast(DocumentRootAccess.Invoke(Holder066.Invoke(InstanceHolder04.Invoke(DocumentManager))));
						if (control_1.Ribbon is not null)
						{
							InstanceHolder0903.Invoke(InstanceHolder089.Invoke(ShellForm), control_1.Ribbon);
						}
					}
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.Report(ex, this, document_enumerator, document, control_0, control_1);
				throw;
			}
        }
        #endregion
    }
}

/*
 * Implements two grid commands: removing rows after a Yes/No confirmation, and reloading the data
 * source. Removal works on the checked selected rows, or on the focused data row when none of
 * those exist. It turns their handles into DataRow objects, deletes each row whose state passes
 * two checks, then accepts the changes on the data set, all while a wait form is shown. Both
 * handlers report any exception together with their local state and then rethrow it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
namespace App
{
	public sealed partial class BandedGridPanel: XtraUserControl
	{
		/// <summary>
		/// Locals are declared before the try so the catch block can hand their current values to
		/// the error reporter, including null or zero when a failure happens before they are set.
		/// </summary>
		private void RemoveSelectedRows(object sender, System.EventArgs args)
		{
			int[] selectedRows = null;
			DevExpress.XtraSplashScreen.SplashScreenManager splashManager = null;
			List<DataRow> rows = null;
			int[] handles = null;
			int index = 0;
			int rowHandle = 0;
			List<DataRow>.Enumerator enumerator = default(List<DataRow>.Enumerator);
			DataRow row = null;
			try
			{
				// Only selected handles that IsRowChecked accepts are kept, so an empty selection
				// or one with no checked rows yields an empty array.
				selectedRows = ColumnViewGetSelectedRows.Invoke(gridView).Where(IsRowChecked).ToArray();
				if (!selectedRows.Any())
				{
					// The focused row is used as the fallback only when it is a data row, which
					// skips group rows and invalid handles.
					if (ColumnViewIsDataRow.Invoke(gridView, ColumnViewFocusedRowHandleGetter.Invoke(gridView)))
					{
						if (!selectedRows.Contains(ColumnViewFocusedRowHandleGetter.Invoke(gridView)))
						{
							int[] focused = IntArrays.Create(ConstantTable.GetConstant(14396));
							focused[ConstantTable.GetConstant(14400)] = ColumnViewFocusedRowHandleGetter.Invoke(gridView);
							selectedRows = focused;
						}
					}
				}
				// With nothing to remove, the method returns before any dialog is shown.
				if (!selectedRows.Any())
				{
					return;
				}
				Form owner = ControlFindForm.Call(this);
				string caption = GetStringOrConcat.Invoke(SimpleSheetsApplication.ResourceManager, ResourceStrings.DecodeChunk(67197));
				string description = string.Empty;
				DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[] commands = FlyoutCommandArrays.Create(ConstantTable.GetConstant(14404));
				commands[ConstantTable.GetConstant(14408)] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.Yes;
				commands[ConstantTable.GetConstant(14412)] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.No;
				// Any dialog result other than the one compared here ends the command without
				// changing data.
				if ((int)FlyoutDialogs.ShowFlyoutDialog(owner, caption, description, commands) != ConstantTable.GetConstant(14416))
				{
					return;
				}
				// The inner finally closes the wait form after the deletions. The outer finally
				// disposes the manager even if showing the form fails.
				splashManager = SplashScreenManagerFactory.Call(this, TypeGetTypeFromHandle.Call(DemoWaitFormTypeHandleProvider.GetTypeHandle()), ConstantTable.GetConstant(14420) != 0, ConstantTable.GetConstant(14424) != 0, (DevExpress.XtraSplashScreen.ParentType)ConstantTable.GetConstant(14428));
				try
				{
					SplashScreenManagerShowWaitForm.Invoke(splashManager);
					try
					{
						// DataRow objects are resolved from their handles before any deletion, so
						// a deletion cannot shift which row a later handle refers to.
						rows = DataRowListFactory.Call();
						handles = selectedRows;
						index = ConstantTable.GetConstant(14432);
						while (index < (int)IntArrayLengthReader.GetLength(handles))
						{
							rowHandle = handles[index];
							DataRowListAdd.Invoke(rows, ColumnViewGetDataRow.Invoke(gridView, rowHandle));
							index += ConstantTable.GetConstant(14436);
						}
						enumerator = DataRowListGetEnumerator.Invoke(rows);
						try
						{
							while (DataRowListEnumeratorMoveNext.Call(ref enumerator))
							{
								row = DataRowListEnumeratorCurrentGetter.Call(ref enumerator);
								// Rows in either of the two excluded row states are left
								// untouched, and every other collected row is deleted.
								if ((int)DataRowRowStateGetter.Invoke(row) != ConstantTable.GetConstant(14440))
								{
									if ((int)DataRowRowStateGetter.Invoke(row) != ConstantTable.GetConstant(14444))
									{
										DataRowDelete.Invoke(row);
									}
								}
							}
						}
						finally
						{
							enumerator.Dispose();
						}
						// Accepting changes commits the deletions, so deleted rows leave their
						// tables instead of staying as pending changes.
						DataSetAcceptChanges.Invoke(dataSource.Data);
					}
					finally
					{
						SplashScreenManagerCloseWaitForm.Invoke(splashManager);
					}
				}
				finally
				{
					if (splashManager != null)
					{
						ComponentDisposer.Invoke(splashManager);
					}
				}
			}
			catch (Exception ex)
			{
				object[] values = ObjectArrays.Create(ConstantTable.GetConstant(14448));
				values[ConstantTable.GetConstant(14452)] = this;
				values[ConstantTable.GetConstant(14456)] = sender;
				values[ConstantTable.GetConstant(14460)] = args;
				values[ConstantTable.GetConstant(14464)] = selectedRows;
				values[ConstantTable.GetConstant(14468)] = splashManager;
				values[ConstantTable.GetConstant(14472)] = rows;
				values[ConstantTable.GetConstant(14476)] = handles;
				values[ConstantTable.GetConstant(14480)] = index;
				values[ConstantTable.GetConstant(14484)] = rowHandle;
				values[ConstantTable.GetConstant(14488)] = enumerator;
				values[ConstantTable.GetConstant(14492)] = row;
				// Rethrowing after the report lets callers still see the failure.
				ErrorReporter.ReportException(ex, values);
				throw ;
			}
		}
		private void ReloadData(object sender, System.EventArgs args)
		{
			// Reloading is delegated entirely to the data source. Any failure is logged with this
			// control, the sender and the arguments, then rethrown.
			try
			{
				dataSource.Reload();
			}
			catch (Exception ex)
			{
				ErrorReporter.LogWaitHandleError(ex, this, sender, args);
				throw ;
			}
		}
	}
}

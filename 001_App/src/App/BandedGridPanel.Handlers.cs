/*
 * Handles user actions on a banded grid panel: dropping rows onto the grid, showing file preview
 * tooltips, refreshing the layout and tile bar toggles. A drop reads a DataRow array from the drag
 * data. It writes the first active row's Guid into the "Selected" column of each affected grid row
 * and adds "Layout" child rows for expanded rows. It then accepts the changes and calls
 * SaveDataEvent. Tile clicks update the activeTileFlags and hiddenKeys dictionaries, keyed by each
 * item's Tag.
 */
using DevExpress.XtraEditors;
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using System.Windows.Forms;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraSplashScreen;

namespace App
{
	public sealed partial class BandedGridPanel : XtraUserControl
	{
		#region GridControl

		/// <summary>
		/// The drop only acts when the cursor is over a data row; in every case except a refused
		/// drop, the effect ends up as Move.
		/// </summary>
		private void HandleGridDragDrop ( object sender , DragEventArgs e )
		{
			BandedGridHitInfo myBandHitInfo = gridView.CalcHitInfo ( gridControl.PointToClient ( new Point ( e.X , e.Y ) ) );
			if ( gridView.IsDataRow ( myBandHitInfo.RowHandle ) )
			{
				// If the drag data holds no DataRow array, or no row in it passes IsEnabledRow,
				// the drop is refused with None.
				DataRow[] myDroppedRows = e.Data.GetData ( typeof ( DataRow[] ) ) as DataRow[];
				if ( ( myDroppedRows == null )
					|| ( !( myDroppedRows.Any ( IsEnabledRow ) ) ) )
				{
					e.Effect = DragDropEffects.None;
					return;
				}

				DataRow[] mySources = myDroppedRows.Where ( IsActiveRow ).ToArray ();
				DataRow[] myTargets = myDroppedRows.Where ( IsExpandedRow ).ToArray ();
				using ( SplashScreenManager myBusySceen = new SplashScreenManager ( this , typeof ( DemoWaitForm ) , false , false , ParentType.UserControl ) )
				{
					myBusySceen.ShowWaitForm ();
					try
					{
						// The selected visible rows are updated, but if the row under the cursor
						// is not among them, only that row is used. For example, selection {2,5}
						// with a drop on 7 gives {7}.
						int[] myAvailableRows = gridView.GetSelectedRows ().Where ( IsRowVisible ).ToArray ();
						if ( ( !( myAvailableRows.Any () ) )
							|| ( !( myAvailableRows.Contains ( myBandHitInfo.RowHandle ) ) ) )
						{
							myAvailableRows = new[] { myBandHitInfo.RowHandle };
						}
						if ( ( mySources.Any () ) )
						{
							foreach ( int myHandle in myAvailableRows )
							{
								// Only the first active source is written, so any further active
								// sources are ignored.
								gridView.GetDataRow ( myHandle )["Selected"] = mySources[0]["Guid"];
							}
						}

						if ( ( myTargets.Any () ) )
						{
							foreach ( int myHandle in myAvailableRows )
							{
								DataRow myRow = gridView.GetDataRow ( myHandle );

								DataRow[] myChilds = myRow.GetChildRows ( "Layout" ).ToArray ();

								foreach ( DataRow myTarget in myTargets )
								{
									// A target is skipped when its Guid already appears as the Tag
									// of one of the row's Layout children, so repeated drops add
									// no duplicates.
									if ( !( myChilds.Any ( y => Equals ( y["Tag"] , myTarget["Guid"] ) ) ) )
									{
										DataRow myNewLayout = dataSource.Data.Tables["Layout"].NewRow ();
										myNewLayout["Source"] = myRow["Source"];
										myNewLayout["Tag"] = myTarget["Guid"];
										myNewLayout.Table.Rows.Add ( myNewLayout );
									}
								}
							}
						}
						// AcceptChanges marks added and edited rows as unchanged before
						// SaveDataEvent runs.
						if ( dataSource.Data.HasChanges () )
						{
							dataSource.Data.AcceptChanges ();
						}
						SaveDataEvent ();
					}
					finally
					{
						// Closing the wait form in finally means it also closes if the update
						// throws.
						myBusySceen.CloseWaitForm ();
					}
				}
			}
			e.Effect = DragDropEffects.Move;
		}

		private void HandleGridToolTip ( object sender , ToolTipControllerGetActiveObjectInfoEventArgs e )
		{
			if ( e.SelectedControl == gridControl )
			{
				BandedGridHitInfo myBandHitInfo = gridView.CalcHitInfo ( e.ControlMousePosition );
				// A tooltip is shown only for a data-row cell with a column hit. Only the
				// "Preview" column gets a super tip, built from the row's Source path, with a
				// shell icon in the title and a 256x256 thumbnail in the body.
				if ( ( !( gridView.IsDataRow ( myBandHitInfo.RowHandle ) ) )
					|| ( myBandHitInfo.Column == null ) )
				{
					return;
				}
				DataRow myRow = gridView.GetDataRow ( myBandHitInfo.RowHandle );
				if ( myRow == null )
				{
					return;
				}
				string myText = Convert.ToString ( myRow["Source"] );
				if ( string.Equals ( myBandHitInfo.Column.FieldName , "Preview" ) )
				{
					e.Info = new ToolTipControlInfo ();
					e.Info.Object = myText;
					e.Info.ImmediateToolTip = true;
					e.Info.HideHintOnMouseMove = true;
					e.Info.ToolTipType = ToolTipType.SuperTip;
					e.Info.SuperTip = new SuperToolTip ();
					SuperToolTipSetupArgs mySetupArgs = new SuperToolTipSetupArgs ();
					mySetupArgs.AllowHtmlText = DefaultBoolean.True;
					mySetupArgs.ShowFooterSeparator = false;
					mySetupArgs.Title.Image = ShellFileInfo.GetFileIcon ( new FileInfo ( myText ) , ShellFileInfo.IconSize.Small );
					mySetupArgs.Title.Text = myText;
					mySetupArgs.Contents.Image = ShellFileInfo.GetThumbnail ( myText , 256 , 256 , ShellFileInfo.ColumnSpec.Default );
					e.Info.SuperTip.Setup ( mySetupArgs );
					e.Info.SuperTip.MaxWidth = 500;
				}
			}
		}

		private void HandleDataRefresh ( object sender , EventArgs e )
		{
			// BeginInvoke queues RefreshGridLayout on the control's UI thread and returns without
			// waiting for it.
			IAsyncResult myResult = BeginInvoke ( new Action ( RefreshGridLayout ) );
		}

		#endregion

		#region TileBar

		private void HandleTileItemClick ( object sender , TileItemEventArgs e )
		{
			// Tiles in group 0 toggle activeTileFlags and tiles in group 1 toggle hiddenKeys. Tags
			// that are not already keys are ignored, so no new entries are added.
			if ( tileBar.Groups.IndexOf ( e.Item.Group ) == 0 )
			{
				if ( activeTileFlags.ContainsKey ( e.Item.Tag ) )
				{
					activeTileFlags[e.Item.Tag] = e.Item.Checked;
				}
			}

			if ( tileBar.Groups.IndexOf ( e.Item.Group ) == 1 )
			{
				if ( hiddenKeys.ContainsKey ( e.Item.Tag ) )
				{
					hiddenKeys[e.Item.Tag] = e.Item.Checked;
				}
			}
		}
		#endregion
	}
}

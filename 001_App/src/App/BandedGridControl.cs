/*
 * Hosts an advanced banded grid, colors it from the active skin, adds copy, paste and clear items
 * to its context menu, and lets rows be dragged out with the mouse. The constructor requires a
 * non-null SimpleSheetsApplication, keeps it as the presenter and fills its parent. A left-button
 * press with no modifier keys records its hit point in lastHitInfo when editable selected rows or
 * a focused data row exist. OnGridMouseMove reads that field and, once the pointer leaves the
 * system drag rectangle around it, starts a move drag of the chosen rows' DataRow objects and
 * clears the field.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace App
{
    public sealed partial class BandedGridControl : XtraUserControl
    {
        #region Events
        public EventHandler<HandledEventArgs> RowActionHandled;
        public EventHandler DataLoaded;
        public EventHandler DataSaved;
        #endregion

        /// <summary>
        /// Row source given to the constructor; it is non-null after construction.
        /// </summary>
        private readonly SimpleSheetsApplication presenter;
        private BindingSource gridBindingSource;
        private LayoutControl layoutControl;
        private GridControl gridControl;
        private AdvBandedGridView bandedGridView;
        /// <summary>
        /// Hit info saved at a qualifying left-button press; a non-null value lets the next mouse
        /// move start a drag, and it is reset on every press and after each drag.
        /// </summary>
        private BandedGridHitInfo lastHitInfo;
        private SearchControl searchControl;
        private WindowsUIButtonPanel buttonPanel;
        private WindowsUIButton addButton;
        private WindowsUIButton deleteButton;
        private WindowsUISeparator buttonSeparator;
        private WindowsUIButton exportButton;
        private DXMenuItem copyMenuItem;
        private DXMenuItem pasteMenuItem;
        private DXMenuItem clearMenuItem;

        public BandedGridControl(SimpleSheetsApplication rowSource)
        {
            if (rowSource == null)
                throw new ArgumentNullException(ResourceStrings.DecodeChunk(61492));
            presenter = rowSource;
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Recolors the grid only when the sending look and feel uses skins; the first colors come
        /// from the default look and feel, the rest from the sender's skin.
        /// </summary>
        private void ApplySkinColors(object sender, EventArgs e)
        {
            UserLookAndFeel lookAndFeel = sender as UserLookAndFeel;

            if (lookAndFeel.ActiveStyle == ActiveLookAndFeelStyle.Skin)
            {
                // Group rows, selected rows and the group panel take the default skin's
                // ControlText color as background, with ControlDark as the selected text color.
                Skin defaultSkin = CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);
                Color c1 = defaultSkin.GetSystemColor(SystemColors.ControlText);
                Color c2 = defaultSkin.GetSystemColor(SystemColors.ControlDark);
                bandedGridView.Appearance.GroupRow.BackColor = c1;
                bandedGridView.Appearance.SelectedRow.BackColor = c1;
                bandedGridView.Appearance.GroupPanel.BackColor = c1;
                bandedGridView.Appearance.SelectedRow.ForeColor = c2;

                Skin skin = CommonSkins.GetSkin(lookAndFeel);
                // Focused and hidden-selection rows share one named skin color, and each
                // foreground is the contrast color of that background.
                bandedGridView.Appearance.HideSelectionRow.BackColor = skin.Colors.GetColor(ResourceStrings.DecodeChunk(65129));
                bandedGridView.Appearance.FocusedRow.BackColor = skin.Colors.GetColor(ResourceStrings.DecodeChunk(65129));
                bandedGridView.Appearance.FocusedRow.ForeColor = ColorHelper.GetContrastColor(bandedGridView.Appearance.FocusedRow.BackColor);
                bandedGridView.Appearance.HideSelectionRow.ForeColor = ColorHelper.GetContrastColor(bandedGridView.Appearance.HideSelectionRow.BackColor);
                // The brightness change goes one way or the other depending on whether the
                // contrast color is dark, so hidden-selection text differs from focused-row text.
                bandedGridView.Appearance.HideSelectionRow.ForeColor = ColorHelper.ChangeBrightness(
                    bandedGridView.Appearance.HideSelectionRow.ForeColor,
                    ColorHelper.IsDarkColor(bandedGridView.Appearance.HideSelectionRow.ForeColor) ? ConstantTable.GetSingle(16804) : ConstantTable.GetSingle(16800));

                AppearanceDefault recentContentHeader = new AppearanceDefault();
                recentContentHeader.ForeColor = RibbonSkins.GetSkin(lookAndFeel).Colors.GetColor(RibbonSkins.SkinRecentContentCaptionForeColor, Color.Empty);
                // An alpha of 0 means the skin gave no caption color (Color.Empty has alpha 0), so
                // the tab header's normal text color is tried next.
                if (recentContentHeader.ForeColor.A == 0)
                {
                    recentContentHeader.ForeColor = RibbonSkins.GetSkin(lookAndFeel)[RibbonSkins.SkinTabHeaderPage].GetForeColor(ObjectState.Normal);
                }
                // If the color is still transparent, alpha is forced to 255 with the RGB kept, so
                // group text stays visible; Color.Empty becomes opaque black.
                if (recentContentHeader.ForeColor.A == 0)
                {
                    recentContentHeader.ForeColor = Color.FromArgb(255, recentContentHeader.ForeColor);
                }
                Color recentContentHeaderColor = recentContentHeader.ForeColor;
                bandedGridView.Appearance.GroupRow.ForeColor = recentContentHeaderColor;
            }
        }

        private void OnPopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // For a user menu, or when no menu exists, a new GridViewMenu for the clicked view is
            // created so items can be appended.
            if (e.MenuType == GridMenuType.User || e.Menu == null)
                e.Menu = new GridViewMenu(e.HitInfo.View);

            if (copyMenuItem.Visible)
            {
                // BeginGroup draws a separator only when earlier items exist.
                copyMenuItem.BeginGroup = e.Menu.Items.Count > 0;
                e.Menu.Items.Add(copyMenuItem);
            }
            // Copy can appear anywhere, but paste and clear are offered only over a data row.
            if (!e.HitInfo.InDataRow)
                return;

            if (pasteMenuItem.Visible)
            {
                // When copy was just added, paste joins its group without a separator.
                pasteMenuItem.BeginGroup = copyMenuItem.Visible ? false : e.Menu.Items.Count > 0;
                e.Menu.Items.Add(pasteMenuItem);
            }
            if (clearMenuItem.Visible)
            {
                clearMenuItem.BeginGroup = e.Menu.Items.Count > 0;
                e.Menu.Items.Add(clearMenuItem);
            }
        }

        private void OnGridMouseDown(object sender, MouseEventArgs e)
        {
            GridViewScope scope = new GridViewScope();
            scope.gridView = sender as AdvBandedGridView;
            lastHitInfo = null;
            // Any held modifier, such as Ctrl or Shift for multi-select, leaves lastHitInfo null,
            // so that click cannot start a drag.
            if (Control.ModifierKeys != Keys.None)
                return;

            int[] selectedRows = scope.gridView.GetSelectedRows().Where(scope.IsRowEditable).ToArray();
            if (e.Button == MouseButtons.Left)
            {
                // With no editable selected rows, the focused row counts as the selection when it
                // is a data row.
                if (!selectedRows.Any())
                {
                    if (scope.gridView.IsDataRow(scope.gridView.FocusedRowHandle))
                    {
                        var defaultSelection = new int[1];
                        defaultSelection[0] = scope.gridView.FocusedRowHandle;
                        selectedRows = defaultSelection;
                    }
                }
                if (selectedRows.Any())
                {
                    lastHitInfo = scope.gridView.CalcHitInfo(new Point(e.X, e.Y));
                }
            }
        }

        private void OnGridMouseMove(object sender, MouseEventArgs e)
        {
            MouseMoveContext context = new MouseMoveContext();
            context.gridView = sender as AdvBandedGridView;
            if (e.Button == MouseButtons.Left)
            {
                if (lastHitInfo != null)
                {
                    // The drag rectangle is centered on the press point: with DragSize 4x4 and a
                    // press at (100,50) it spans x 98 to 101, so a move to (103,50) falls outside
                    // and starts the drag.
                    Size dragSize = SystemInformation.DragSize;
                    Point hitPoint = lastHitInfo.HitPoint;
                    Rectangle dragRect = new Rectangle(
                        new Point(hitPoint.X - dragSize.Width / 2, hitPoint.Y - dragSize.Height / 2), dragSize);
                    if (!dragRect.Contains(new Point(e.X, e.Y)))
                    {
                        int[] indexes = context.gridView.GetSelectedRows().Where(context.IsRowVisibleInView).ToArray();
                        if (!indexes.Any())
                        {
                            if (context.gridView.IsDataRow(context.gridView.FocusedRowHandle))
                            {
                                var defaultSelection = new int[1];
                                defaultSelection[0] = context.gridView.FocusedRowHandle;
                                indexes = defaultSelection;
                            }
                        }
                        if (indexes.Any())
                        {
                            // DoDragDrop runs until the drop or cancel, so BeginRowDrag and
                            // EndRowDrag bracket the whole drag.
                            BeginRowDrag();
                            DataRow[] rows = indexes.Select(context.GetRowData).ToArray();
                            gridControl.DoDragDrop(rows, DragDropEffects.Move);
                            // Clearing the hit info stops later moves from starting a second drag,
                            // and marking the event handled keeps the grid from processing this
                            // move itself.
                            lastHitInfo = null;
                            DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                            EndRowDrag();
                        }
                    }
                }
            }
        }
    }
}

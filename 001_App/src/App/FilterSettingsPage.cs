/*
 * A docked user control that lays out a navigation pane, a banded grid and a filter control,
 * restyles them from the active skin, and keeps several filter views in step through event
 * handlers. Filter edits flow from filterControl into filterEditor and into a status page caption,
 * and filterEditor's active filter is copied into filterState. The hovered grid row is kept in one
 * field shared across mouse moves. The pane's width is written back to the host's file-management
 * settings. Each handler logs failures through ErrorReporter with the local values it had reached,
 * then rethrows so the exception still propagates.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using DevExpress.XtraEditors;

using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Navigation;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;

using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace App
{
    public sealed partial class FilterSettingsPage : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Application object given to the constructor; the constructor's check means it is never
        /// null for later handlers, which read its Context.
        /// </summary>
        readonly SimpleSheetsApplication host;

        NavigationPane navigationFrame;

        NavigationPage generalPage, fileManagementPage, filterPage, filterStatusItem;

        BandedGridPanel filterEditor;
        GridEditorControl filterState;
        BandedGridControl pageSelector;
        PickListPanel layoutManager;
        FilterControl filterControl;
        AdvBandedGridView gridView;

        /// <summary>
        /// Row handle under the pointer at the last mouse move, or InvalidRowHandle when the
        /// pointer is over no data row; starting invalid means the first move onto a row counts as
        /// a change.
        /// </summary>
        int hoverRowHandle = GridControl.InvalidRowHandle;

        public FilterSettingsPage(SimpleSheetsApplication options)
        {
            // Rejecting null here keeps every later use of host from needing its own check.
            if (options == null)
                throw new ArgumentNullException(nameof(options));

            host = options;
            Dock = System.Windows.Forms.DockStyle.Fill;
        }

        /// <summary>
        /// Changes nothing unless the sender's active style is Skin, so non-skinned styles keep
        /// their current colors.
        /// </summary>
        void ApplySkinAppearance(object sender, EventArgs e)
        {
            // Locals are declared before the try so the catch can log whatever values had been
            // computed when the failure happened.
            UserLookAndFeel userLookAndFeel = null;
            Color backColor = Color.Empty, foreColor = Color.Empty;
            AppearanceDefault appearance = null;
            Color headerForeColor = Color.Empty, color = Color.Empty, paneBackColor = Color.Empty;
            AppearanceDefault defaultAppearance = null;

            try
            {
                userLookAndFeel = sender as UserLookAndFeel;
                if (userLookAndFeel.ActiveStyle == ActiveLookAndFeelStyle.Skin)
                {
                    var skin = CommonSkins.GetSkin(userLookAndFeel);

                    backColor = skin.GetSystemColor(SystemColors.Control);
                    foreColor = skin.GetSystemColor(SystemColors.ControlText);

                    gridView.Appearance.HeaderPanel.BackColor = backColor;
                    gridView.Appearance.BandPanel.BackColor = backColor;
                    gridView.Appearance.GroupPanel.BackColor = backColor;
                    gridView.Appearance.BandPanel.ForeColor = foreColor;

                    filterControl.Appearance.BackColor = backColor;
                    filterControl.AppearanceFieldNameColor = foreColor;
                    filterControl.AppearanceOperatorColor = foreColor;

                    appearance = new AppearanceDefault();
                    // The header text color is looked up in steps: first the ribbon's
                    // recent-content caption color, with Color.Empty as the default when the skin
                    // lacks it.
                    appearance.ForeColor = RibbonSkins.GetSkin(userLookAndFeel).Colors.GetColor(RibbonSkins.SkinRecentContentCaptionForeColor, Color.Empty);

                    color = appearance.ForeColor;
                    // Alpha 0 means the previous lookup gave no usable color, so the normal-state
                    // fore color of the ribbon tab header is tried next.
                    if (color.A == 0)
                        appearance.ForeColor = RibbonSkins.GetSkin(userLookAndFeel)[RibbonSkins.SkinTabHeaderPage].GetForeColor(ObjectState.Normal);

                    color = appearance.ForeColor;
                    if (color.A == 0)
                        appearance.ForeColor = Color.FromArgb(255, appearance.ForeColor);

                    headerForeColor = appearance.ForeColor;
                    gridView.Appearance.HeaderPanel.ForeColor = headerForeColor;

                    // Pane colors come from the default active look and feel, not from the sender,
                    // so they follow the application-wide skin.
                    UserLookAndFeel activeLookAndFeel = UserLookAndFeel.Default.ActiveLookAndFeel;

                    paneBackColor = RibbonSkins.GetSkin(activeLookAndFeel)[RibbonSkins.SkinApplicationButtonContainerControl].Color.BackColor;
                    // A system color from the skin element is mapped through the skin to the
                    // concrete color it stands for.
                    if (paneBackColor.IsSystemColor)
                        paneBackColor = RibbonSkins.GetSkin(activeLookAndFeel).GetSystemColor(paneBackColor);

                    // When the container color is transparent, control-colored defaults are passed
                    // through the skin's borderless group panel element and its back color is used
                    // instead.
                    if (paneBackColor.A == 0)
                    {
                        defaultAppearance = new AppearanceDefault(SystemColors.ControlText, SystemColors.Control);
                        if (activeLookAndFeel.ActiveStyle == ActiveLookAndFeelStyle.Skin)
                            CommonSkins.GetSkin(activeLookAndFeel)[CommonSkins.SkinGroupPanelNoBorder].Apply(defaultAppearance, activeLookAndFeel);
                        paneBackColor = defaultAppearance.BackColor;
                    }

                    navigationFrame.BackColor = paneBackColor;

                    // A second lookup sets page backgrounds; a transparent result is skipped so
                    // pages keep their existing color.
                    paneBackColor = RibbonSkins.GetSkin(activeLookAndFeel).GetSystemColor(SystemColors.Control);
                    if (paneBackColor.A != 0)
                    {
                        // Each page is cast to NavigationPage to reach its Appearance.
                        foreach (NavigationPageBase page in navigationFrame.Pages)
                            ((NavigationPage)page).Appearance.BackColor = paneBackColor;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ErrorReporter.LogErrorWithState(ex, new object[] { this, sender, e, userLookAndFeel, backColor, foreColor, appearance, headerForeColor, color, paneBackColor, defaultAppearance, null });
                throw;
            }
        }

        /// <summary>
        /// Writes the pane's current width into the file-management settings; when host.Context is
        /// not an AppContext nothing is saved.
        /// </summary>
        void SaveFileManagementSettings(object sender, EventArgs e)
        {
            AppContext context = null;
            Size size = Size.Empty;

            try
            {
                context = host.Context as AppContext;
                if (context != null)
                {
                    SimpleFramework.Classes.Settings.FileManagementSettings settings = context.FileManagementSettings;
                    size = navigationFrame.Size;
                    settings.NavigationPaneWidth = size.Width;
                }
            }
            catch (System.Exception ex)
            {
                ErrorReporter.LogErrorWithValues(ex, this, sender, e, context, size);
                throw;
            }
        }

        /// <summary>
        /// The status page caption is chosen by whether the filter control holds criteria, using
        /// resource keys from ResourceStrings.DecodeChunk; the same criteria object is then handed
        /// to filterEditor so both show one filter.
        /// </summary>
        void OnFilterChanged(object sender, FilterChangedEventArgs e)
        {
            try
            {
                if (filterControl.FilterCriteria == null)
                {
                    filterStatusItem.Caption = Properties.Resources.ResourceManager.GetString(ResourceStrings.DecodeChunk(65727));
                }
                else
                {
                    filterStatusItem.Caption = Properties.Resources.ResourceManager.GetString(ResourceStrings.DecodeChunk(65808));
                }
                filterEditor.FilterCriteria = filterControl.FilterCriteria;
            }
            catch (System.Exception ex)
            {
                ErrorReporter.LogWaitHandleError(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// The sender is passed to ApplyRowState as a DataRow (null if it is not one), and the
        /// event is marked handled for whoever raised it.
        /// </summary>
        void OnFilterEditorClosing(object sender, HandledEventArgs e)
        {
            try
            {
                filterEditor.ApplyRowState(sender as DataRow);
                e.Handled = true;
            }
            catch (System.Exception ex)
            {
                ErrorReporter.LogWaitHandleError(ex, this, sender, e);
                throw;
            }
        }

        void OnPageLoaded(object sender, EventArgs e)
        {
        }

        void RefreshFilter(object sender, EventArgs e)
        {
            try
            {
                // Asks filterEditor to recompute which tiles are shown for its current state.
                filterEditor.RefreshTileVisibility();
            }
            catch (System.Exception ex)
            {
                ErrorReporter.LogWaitHandleError(ex, this, sender, e);
                throw;
            }
        }

        void SyncFilterState(object sender, EventArgs e)
        {
            try
            {
                // Copies filterEditor's active filter into filterState so the two report the same
                // filter.
                filterState.ActiveFilter = filterEditor.ActiveFilter;
            }
            catch (System.Exception ex)
            {
                ErrorReporter.LogWaitHandleError(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Only expansion is handled: captions are restored, layout is forced so Size is current,
        /// then the splitter is placed 20 pixels inside the pane's width, for example width 220
        /// gives splitter 200.
        /// </summary>
        void OnNavigationStateChanged(object sender, StateChangedEventArgs e)
        {
            Size targetSize = Size.Empty;

            try
            {
                if (e.State == NavigationPaneState.Expanded)
                {
                    navigationFrame.PageProperties.ShowMode = ItemShowMode.ImageAndText;
                    navigationFrame.PerformLayout();
                    targetSize = navigationFrame.Size;
                    navigationFrame.SplitterPosition = targetSize.Width - 20;
                }
            }
            catch (System.Exception ex)
            {
                ErrorReporter.LogErrorWithValue(ex, this, sender, e, targetSize);
                throw;
            }
        }
        #region PANE_R
        /// <summary>
        /// Each click advances one step: a collapsed pane expands; otherwise the pages toggle
        /// between image-only and image-with-text.
        /// </summary>
        void OnNavigationButtonClick(object sender, BaseButtonEventArgs e)
        {
            try
            {
                if (navigationFrame.State == NavigationPaneState.Collapsed)
                {
                    navigationFrame.State = NavigationPaneState.Expanded;
                    return;
                }
                if (navigationFrame.PageProperties.ShowMode == ItemShowMode.ImageAndText)
                {
                    navigationFrame.PageProperties.ShowMode = ItemShowMode.Image;
                    return;
                }
                navigationFrame.PageProperties.ShowMode = ItemShowMode.ImageAndText;
            }
            catch (System.Exception ex)
            {
                ErrorReporter.LogWaitHandleError(ex, this, sender, e);
                throw;
            }
        }
        #endregion

        #region GRID_LAYOUT
        /// <summary>
        /// Tracks the row under the pointer so only the rows whose hover state changed are
        /// repainted.
        /// </summary>
        void OnGridMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            AdvBandedGridView view = null;
            int rowHandle = default(int), oldRowHandle = default(int);

            try
            {
                view = sender as AdvBandedGridView;

                rowHandle = view.CalcHitInfo(new Point(e.X, e.Y)).RowHandle;

                // Positions over headers, bands or empty space are normalized to InvalidRowHandle
                // so they compare equal to each other.
                if (!view.IsValidRowHandle(rowHandle))
                    rowHandle = GridControl.InvalidRowHandle;

                // Leaving early when the hovered row is unchanged avoids repainting on every pixel
                // of movement within one row.
                if (hoverRowHandle == rowHandle)
                    return;

                oldRowHandle = hoverRowHandle;
                hoverRowHandle = rowHandle;

                // Both rows are refreshed, so the old row loses its hover look and the new one
                // gains it.
                view.RefreshRow(oldRowHandle);
                view.RefreshRow(rowHandle);

                // A hand cursor marks a valid data row; anywhere else the default cursor comes
                // back.
                if (view.IsValidRowHandle(rowHandle))
                {
                    view.GridControl.Cursor = System.Windows.Forms.Cursors.Hand;
                    return;
                }
                view.GridControl.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (System.Exception ex)
            {
                ErrorReporter.LogErrorWithView(ex, this, sender, e, view, rowHandle, oldRowHandle);
                throw;
            }
        }
        #endregion
    }
}

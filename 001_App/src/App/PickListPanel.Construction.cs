using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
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
using System.Drawing;
using DevExpress.LookAndFeel;

namespace App
{

    /// <summary>
    /// Универсальный контрол выбора из списков: только выбор записей из DataSource с поиском
    /// </summary>
    public sealed partial class PickListPanel : XtraUserControl 
    {
        public EventHandler<HandledEventArgs> BeforeShowing;
        public EventHandler SkinChanged;
        public EventHandler LayoutChanged;

        private readonly SimpleSheetsApplication host; 

        private BindingSource dataSource;
        private LayoutControl layoutControl;
        private GridControl gridControl;
        private AdvBandedGridView bandedView;
        private BandedGridHitInfo hitInfo;
        private SearchControl searchBox;
        private WindowsUIButtonPanel buttonPanel;
        private WindowsUIButton firstButton;
        private WindowsUIButton secondButton;
        private WindowsUISeparator separator;
        private WindowsUIButton thirdButton;
        
        DXMenuItem sortMenuItem;
        DXMenuItem filterMenuItem;
        DXMenuItem summaryMenuItem;

        public PickListPanel(SimpleSheetsApplication host)
        {
            Guard.ArgumentNotNull(host, ResourceStrings.DecodeChunk(61492));
            this.host = host;
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Применение цветов текущего скина к таблице
        /// </summary>
        private void ApplySkinColors(object sender, EventArgs e)
        {
            UserLookAndFeel lookAndFeel = null;
            Color back = Color.Empty, fore = Color.Empty;
            Skin skin = null;
            AppearanceDefault appearance = null;
            Color caption = Color.Empty, color = Color.Empty;
            try
            {
                lookAndFeel = sender as UserLookAndFeel;
                if (lookAndFeel.ActiveStyle == ActiveLookAndFeelStyle.Skin)
                {
                    var gridSkin = CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);
                    back = gridSkin.GetSystemColor(SystemColors.Window);
                    fore = gridSkin.GetSystemColor(SystemColors.WindowText);

                    bandedView.Appearance.HeaderPanel.BackColor = back;
                    bandedView.Appearance.Row.BackColor = back;
                    bandedView.Appearance.Empty.BackColor = back;
                    bandedView.Appearance.Row.ForeColor = fore;
                    bandedView.Appearance.HeaderPanel.ForeColor = ColorHelper.ChangeBrightness(bandedView.Appearance.Row.ForeColor,
                        ColorHelper.IsDark(bandedView.Appearance.Row.ForeColor) ? 0.4f : -0.4f);

                    skin = CommonSkins.GetSkin(lookAndFeel);
                    bandedView.Appearance.FocusedRow.BackColor = skin.Colors.GetColor(ResourceStrings.DecodeChunk(65129));
                    bandedView.Appearance.SelectedRow.BackColor = skin.Colors.GetColor(ResourceStrings.DecodeChunk(65129));
                    bandedView.Appearance.SelectedRow.ForeColor = ColorHelper.GetContrastColor(bandedView.Appearance.SelectedRow.BackColor);
                    bandedView.Appearance.FocusedRow.ForeColor = ColorHelper.GetContrastColor(bandedView.Appearance.FocusedRow.BackColor);
                    bandedView.Appearance.FocusedRow.ForeColor = ColorHelper.ChangeBrightness(bandedView.Appearance.FocusedRow.ForeColor,
                        ColorHelper.IsDark(bandedView.Appearance.FocusedRow.ForeColor) ? 0.2f : -0.2f);

                    appearance = new AppearanceDefault();
                    appearance.ForeColor = RibbonSkins.GetSkin(lookAndFeel).Colors.GetColor(RibbonSkins.SkinRecentContentCaptionForeColor, Color.Empty);

                    color = appearance.ForeColor;
                    if (color.ToArgb() == 0)
                    {
                        appearance.ForeColor = RibbonSkins.GetSkin(lookAndFeel)[RibbonSkins.SkinTabHeaderPage].GetForeColor(ObjectState.Normal);
                    }

                    color = appearance.ForeColor;
                    if (color.ToArgb() == 0)
                    {
                        appearance.ForeColor = Color.FromArgb(255, appearance.ForeColor);
                    }

                    caption = appearance.ForeColor;
                    bandedView.Appearance.HeaderPanel.ForeColor = caption;
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.ErrorHandler(ex, this, sender, e, lookAndFeel, back, fore, skin, appearance, caption, color);
                throw;
            }
        }

        /// <summary>
        /// Событие вызова меню для таблицы, для добавления своих пунктов меню
        /// </summary>
        private void OnPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                if (e.MenuType == GridMenuType.Column)
                {
                    e.Menu = new GridViewMenu(e.HitInfo.View);
                }

                //Add additional menu item
                if (sortMenuItem.Visible)
                {
                    sortMenuItem.BeginGroup = e.Menu.Items.Count > 0;
                    e.Menu.Items.Add(sortMenuItem);
                }

                if (!e.HitInfo.InRow) return;
                
                if (filterMenuItem.Visible)
                {
                    filterMenuItem.BeginGroup = !sortMenuItem.Visible && e.Menu.Items.Count > 0;
                    e.Menu.Items.Add(filterMenuItem);
                }

                if (summaryMenuItem.Visible)
                {
                    summaryMenuItem.BeginGroup = e.Menu.Items.Count > 0;
                    e.Menu.Items.Add(summaryMenuItem);
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogWaitHandleError(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Событие нажатия правой кнопки мыши в грид
        /// </summary>
        private void SelectRowOnMouseDown(object sender, MouseEventArgs e)
        {
            GridViewClosure closure = null;
            int[] checkHandles = null;
            try
            {
                closure = new GridViewClosure();
                closure.view = sender as AdvBandedGridView;
                hitInfo = HitInfoHolder.LastHitInfo;
                
                if (Control.ModifierKeys != Keys.None) return;

                checkHandles = closure.view.GetSelectedRows().Where(closure.IsRowHandleValidInGrid).ToArray();

                if (e.Button == MouseButtons.Right)
                {
                    if (!checkHandles.Any())
                    {
                        if (closure.view.IsValidRowHandle(closure.view.FocusedRowHandle))
                        {
                            var handles = new int[1];
                            handles[0] = closure.view.FocusedRowHandle;
                            checkHandles = handles;
                        }
                    }

                    if (checkHandles.Any())
                    {
                        hitInfo = closure.view.CalcHitInfo(new Point(e.X, e.Y));
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.ErrorHandler(ex, this, sender, e, closure, checkHandles);
                throw;
            }

        }
    }


}

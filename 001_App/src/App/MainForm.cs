/*
 * Hosts the main ribbon window around an ApplicationShell. The constructor builds a bar
 * controller, ribbon, status bar and backstage view, styles them with fonts and settings looked up
 * from ConstantTable and ResourceStrings, and subscribes to their events. Backstage events,
 * command keys and table-selected window messages are raised again as the form's own public
 * events, so outside code can observe them or, for some, cancel them. The form's background
 * follows the active skin's actions-bar color and is refreshed whenever the default look-and-feel
 * style changes. Dispose detaches that subscription and releases the bar controller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
namespace App {
    public sealed partial class MainForm : RibbonForm {
        public static int StartupFlagsId;
        public static int ThemeId;
        public static int ScaleId;
        public static int LayoutId;
        /// <summary>
        /// Raised from a backstage mouse-down over a tab item; if a subscriber sets Cancel, the
        /// underlying mouse event's Handled flag is set.
        /// </summary>
        public event EventHandler<PageLoadingArgs> BackstageTabSelecting;
        public event EventHandler<BackstageViewItemEventArgs> BackstageItemClick;
        public event EventHandler BackstageShown;
        public event EventHandler BackstageHidden;
        /// <summary>
        /// Lets subscribers mark a command key handled or replace its KeyData before base
        /// processing; see ProcessCmdKey.
        /// </summary>
        public event EventHandler<ChangeEventArgs> CommandKeyPressed;
        /// <summary>
        /// The three cancelable events are raised from WndProc before the base window procedure
        /// runs; a true Cancel keeps the message from reaching the base.
        /// </summary>
        public event EventHandler<CancelEventArgs> Minimizing;
        /// <summary>
        /// The three plain events are raised only after the base window procedure has processed the
        /// message.
        /// </summary>
        public event EventHandler Minimized;
        public event EventHandler<CancelEventArgs> Maximizing;
        public event EventHandler Maximized;
        public event EventHandler<CancelEventArgs> Restoring;
        public event EventHandler Restored;
        /// <summary>
        /// The same shell instance is passed to the custom ribbon, which stores its own reference.
        /// </summary>
        private readonly ApplicationShell shell;
        private BarAndDockingController barController;
        private BackstageViewControl backstage;
        public MainForm(ApplicationShell e) {
            if (e == null) {
                throw new ArgumentNullException(ResourceStrings.DecodeChunk(61492));
            }
            this.shell = e;
            this.StartPosition = (FormStartPosition)ConstantTable.GetConstant(10592);
            this.FormBorderEffect = (FormBorderEffect)ConstantTable.GetConstant(10596);
            // Set before the controls are built; OnLookAndFeelStyleChanged keeps it current
            // afterwards.
            this.Appearance.BackColor = this.ActionsBarColor;
            this.Appearance.Font = AppearanceObject.DefaultFont;
            // Layout stays suspended while the ribbon, status bar and backstage are created, and
            // the finally block resumes it even if a step throws.
            this.SuspendLayout();
            try {
                // Created first because every font assignment below and the ribbon and backstage
                // Controller assignments read it through BarController.
                this.barController = new BarAndDockingController();
                this.BarController.AppearancesBar.ItemsFont = new Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetFloatConstant(10600), (FontStyle)ConstantTable.GetConstant(10604), (GraphicsUnit)ConstantTable.GetConstant(10608), (byte)ConstantTable.GetConstant(10612));
                this.BarController.AppearancesBar.SubMenu.Item.Font = new Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetFloatConstant(10616), (FontStyle)ConstantTable.GetConstant(10620), (GraphicsUnit)ConstantTable.GetConstant(10624), (byte)ConstantTable.GetConstant(10628));
                this.BarController.AppearancesRibbon.FormCaption.Font = new Font(ResourceStrings.DecodeChunk(64592), ConstantTable.GetFloatConstant(10632));
                this.BarController.AppearancesRibbon.PageHeader.Font = new Font(ResourceStrings.DecodeChunk(64592), ConstantTable.GetFloatConstant(10636));
                this.BarController.AppearancesRibbon.PageCategory.Font = new Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetFloatConstant(10640));
                this.BarController.AppearancesRibbon.PageGroupCaption.Font = new Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetFloatConstant(10644));
                this.BarController.AppearancesRibbon.Item.Font = new Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetFloatConstant(10648));
                this.BarController.AppearancesRibbon.ItemDisabled.Font = new Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetFloatConstant(10652));
                this.BarController.AppearancesRibbon.ItemDescription.Font = new Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetFloatConstant(10656));
                this.BarController.AppearancesRibbon.ItemDescriptionDisabled.Font = new Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetFloatConstant(10660));
                this.BarController.AppearancesBackstageView.Caption.Font = new Font(ResourceStrings.DecodeChunk(64592), ConstantTable.GetFloatConstant(10664));
                // The custom subclass carries the shell and supplies CustomRibbonViewInfo as its
                // view info.
                this.Ribbon = new CustomRibbonControl(e);
                this.Controls.Add(this.Ribbon);
                this.Ribbon.Controller = this.BarController;
                // Merge and UnMerge keep the status bar in step with child ribbons merged into
                // this one.
                this.Ribbon.Merge += new RibbonMergeEventHandler(this.OnRibbonMerge);
                this.Ribbon.UnMerge += new RibbonMergeEventHandler(this.OnRibbonUnMerge);
                // The status bar is bound to the ribbon before both are initialized.
                this.StatusBar = new RibbonStatusBar();
                this.StatusBar.Ribbon = this.Ribbon;
                this.Controls.Add(this.StatusBar);
                // Ribbon initialization is forced before the backstage is attached as its
                // application button drop-down.
                this.Ribbon.ForceInitialize();
                this.backstage = new BackstageViewControl();
                this.Ribbon.ApplicationButtonDropDownControl = this.Backstage;
                this.Backstage.Controller = this.BarController;
                this.Backstage.AllowGlyphSkinning = ConstantTable.GetConstant(10668) != 0;
                this.Backstage.ShowItemFocusCue = ConstantTable.GetConstant(10672) != 0;
                this.Backstage.PaintStyle = (BackstageViewPaintStyle)ConstantTable.GetConstant(10676);
                this.Backstage.Style = (BackstageViewStyle)ConstantTable.GetConstant(10680);
                this.Backstage.ShowRibbonItems = (BackstageViewShowRibbonItems)ConstantTable.GetConstant(10684);
                // MouseDown is where BackstageTabSelecting is raised; the other three handlers
                // only forward their events.
                this.Backstage.MouseDown += new MouseEventHandler(this.OnBackstageMouseDown);
                this.Backstage.ItemClick += new BackstageViewItemEventHandler(this.OnBackstageItemClick);
                this.Backstage.Shown += new EventHandler(this.OnBackstageShown);
                this.Backstage.Hidden += new EventHandler(this.OnBackstageHidden);
            } finally {
                this.ResumeLayout();
            }
            // The default look-and-feel outlives the form, so Dispose must remove this handler.
            // The direct call applies the current color at once.
            UserLookAndFeel.Default.StyleChanged += new EventHandler(this.OnLookAndFeelStyleChanged);
            this.OnLookAndFeelStyleChanged(UserLookAndFeel.Default, EventArgs.Empty);
        }
        public ApplicationShell Shell {
            get { return this.shell; }
        }
        public Color ActionsBarColor {
            // Indexes the Metro UI skin for the active look-and-feel by its actions-bar element
            // and returns that element's background color.
            get { return MetroUISkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel)[MetroUISkins.SkinActionsBar].Color.BackColor; }
        }
        public BarAndDockingController BarController {
            get { return this.barController; }
        }
        public BackstageViewControl Backstage {
            get { return this.backstage; }
        }
        private void OnLookAndFeelStyleChanged(object sender, EventArgs e) {
            this.Appearance.BackColor = this.ActionsBarColor;
        }
        /// <summary>
        /// A child's status bar is merged only when both this form and the merged child have one.
        /// </summary>
        private void OnRibbonMerge(object sender, RibbonMergeEventArgs e) {
            if (this.StatusBar != null) {
                if (e.MergedChild.StatusBar != null) {
                    this.StatusBar.MergeStatusBar(e.MergedChild.StatusBar);
                }
            }
        }
        /// <summary>
        /// Any status bar merge is undone whenever a ribbon unmerges, regardless of whether the
        /// child had a status bar.
        /// </summary>
        private void OnRibbonUnMerge(object sender, RibbonMergeEventArgs e) {
            if (this.StatusBar != null) {
                this.StatusBar.UnMergeStatusBar();
            }
        }
        private void OnBackstageShown(object sender, EventArgs e) {
            // The delegate is copied to a local so an unsubscribe between the null check and the
            // call cannot leave it null.
            EventHandler handler = this.BackstageShown;
            if (handler != null) {
                handler(sender, e);
            }
        }
        private void OnBackstageHidden(object sender, EventArgs e) {
            EventHandler handler = this.BackstageHidden;
            if (handler != null) {
                handler(sender, e);
            }
        }
        private void OnBackstageMouseDown(object sender, MouseEventArgs e) {
            // Hit-tests the press location. Presses on empty space or on non-tab items return
            // without raising anything.
            DevExpress.XtraBars.Ribbon.ViewInfo.BackstageViewItemViewInfo itemInfo = this.Backstage.ViewInfo.GetItemByPoint(e.Location);
            if (itemInfo == null || (itemInfo.Item as BackstageViewTabItem) == null) {
                return;
            }
            // With no subscribers, no args are built and the press proceeds normally.
            EventHandler<PageLoadingArgs> handler = this.BackstageTabSelecting;
            if (handler == null) {
                return;
            }
            // Args carry the backstage's ribbon and the tab under the pointer.
            PageLoadingArgs args = new PageLoadingArgs(this.Backstage.Ribbon, itemInfo.Item as BackstageViewTabItem);
            handler(this.Backstage, args);
            // Only a subscriber's cancel changes the mouse event; the Handled value itself comes
            // from ConstantTable.
            if (!args.Cancel) {
                return;
            }
            DXMouseEventArgs.GetMouseArgs(e).Handled = ConstantTable.GetConstant(10464) != 0;
        }
        private void OnBackstageItemClick(object sender, BackstageViewItemEventArgs e) {
            EventHandler<BackstageViewItemEventArgs> handler = this.BackstageItemClick;
            if (handler != null) {
                handler(sender, e);
            }
        }
        protected override void WndProc(ref Message m) {
            // Messages other than the one table-defined id go straight to the base procedure with
            // no events.
            if (m.Msg != ConstantTable.GetConstant(10468)) {
                base.WndProc(ref m);
                return;
            }
            // The table default stays in effect when the command matches none of the three
            // constants.
            bool cancel = ConstantTable.GetConstant(10472) != 0;
            // Clears the low four bits of WParam before comparing, so a value of 0xF123 becomes
            // 0xF120 and can match a command constant whatever those bits held.
            int command = m.WParam.ToInt32() & 0xFFF0;
            if (command == ConstantTable.GetConstant(10476)) {
                // Each branch passes its own table values for the starting Cancel and for the
                // result when nobody subscribes.
                cancel = RaiseCancelable(this.Minimizing, ConstantTable.GetConstant(10488) != 0, ConstantTable.GetConstant(10492) != 0);
            } else if (command == ConstantTable.GetConstant(10480)) {
                cancel = RaiseCancelable(this.Maximizing, ConstantTable.GetConstant(10496) != 0, ConstantTable.GetConstant(10500) != 0);
            } else if (command == ConstantTable.GetConstant(10484)) {
                cancel = RaiseCancelable(this.Restoring, ConstantTable.GetConstant(10504) != 0, ConstantTable.GetConstant(10508) != 0);
            }
            // A canceled message never reaches the base, and no completion event follows.
            if (cancel) {
                return;
            }
            base.WndProc(ref m);
            // Completion events follow only when the message id, read again after base processing,
            // equals a second table constant.
            if (m.Msg != ConstantTable.GetConstant(10512)) {
                return;
            }
            // The masked command is taken again from the message after the base has handled it.
            command = m.WParam.ToInt32() & 0xFFF0;
            EventHandler handler = null;
            if (command == ConstantTable.GetConstant(10516)) {
                handler = this.Minimized;
            } else if (command == ConstantTable.GetConstant(10520)) {
                handler = this.Maximized;
            } else if (command == ConstantTable.GetConstant(10524)) {
                handler = this.Restored;
            }
            // A command matching none of the three constants leaves the handler null, so nothing
            // is raised.
            if (handler != null) {
                handler(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// With no subscribers this returns cancelWithoutHandler and builds no args. Otherwise
        /// subscribers start from initialCancel, all of them share one args object, and the Cancel
        /// value left after they run is the result.
        /// </summary>
        private bool RaiseCancelable(EventHandler<CancelEventArgs> handler, bool initialCancel, bool cancelWithoutHandler) {
            if (handler == null) {
                return cancelWithoutHandler;
            }
            CancelEventArgs args = new CancelEventArgs(initialCancel);
            handler(this, args);
            return args.Cancel;
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            // A handled key returns a table-defined value with no base processing. An unhandled
            // key goes to the base with args.KeyData, which a subscriber may have replaced.
            EventHandler<ChangeEventArgs> handler = this.CommandKeyPressed;
            if (handler != null) {
                ChangeEventArgs args = new ChangeEventArgs(ref msg, keyData);
                handler(this, args);
                if (args.Handled) {
                    return ConstantTable.GetConstant(10588) != 0;
                }
                return base.ProcessCmdKey(ref msg, args.KeyData);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        protected override void Dispose(bool disposing) {
            if (disposing) {
                // Without this removal the static default look-and-feel would keep a reference to
                // the disposed form through the handler.
                UserLookAndFeel.Default.StyleChanged -= new EventHandler(this.OnLookAndFeelStyleChanged);
                if (this.barController != null) {
                    this.barController.Dispose();
                    // Nulled so a second Dispose call skips it.
                    this.barController = null;
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Ribbon subclass that rejects a null shell the same way the form does and returns
        /// CustomRibbonViewInfo when asked for its view info.
        /// </summary>
        private sealed class CustomRibbonControl : RibbonControl {
            private readonly ApplicationShell shell;
            public CustomRibbonControl(ApplicationShell e) {
                if (e == null) {
                    throw new ArgumentNullException(ResourceStrings.DecodeChunk(61492));
                }
                this.shell = e;
            }
            public ApplicationShell Shell {
                get { return this.shell; }
            }
            protected override DevExpress.XtraBars.Ribbon.ViewInfo.RibbonViewInfo CreateViewInfo() {
                return new CustomRibbonViewInfo(this);
            }
        }
        /// <summary>
        /// View info created through CustomRibbonControl.CreateViewInfo; its constructor passes the
        /// ribbon straight to the base.
        /// </summary>
        private sealed class CustomRibbonViewInfo : DevExpress.XtraBars.Ribbon.ViewInfo.RibbonViewInfo {
            private int cachedState;
            public CustomRibbonViewInfo(CustomRibbonControl e) : base(e) {
            }
        }
    }
}

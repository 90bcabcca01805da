// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RecentLabelStyles
    {
        Default = 0,
        Small = 1,
        Medium = 2,
        Large = 3
    }

    public class RecentItemEventArgs : EventArgs
    {
        public RecentItemEventArgs(RecentItemBase item)
        {
            Item = item;
        }

        public RecentItemBase Item { get; private set; }
    }

    public delegate void RecentItemEventHandler(object sender, RecentItemEventArgs e);

    // An item of a recent panel: a caption, an image, a click.
    public abstract class RecentItemBase
    {
        public event RecentItemEventHandler ItemClick;

        public string Caption { get; set; }

        public string Description { get; set; }

        public Image Glyph { get; set; }

        public bool Visible { get; set; } = true;

        public object Tag { get; set; }

        public RecentItemControl RecentControl { get; internal set; }

        public void PerformClick()
        {
            ItemClick?.Invoke(this, new RecentItemEventArgs(this));
            if (RecentControl != null)
            {
                RecentControl.OnItemClicked(this);
            }
        }
    }

    public class RecentItemCollection : Collection<RecentItemBase>
    {
        private readonly RecentPanel panel;

        public RecentItemCollection(RecentPanel panel)
        {
            this.panel = panel;
        }

        public void AddRange(RecentItemBase[] items)
        {
            foreach (RecentItemBase item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, RecentItemBase item)
        {
            base.InsertItem(index, item);
            panel.OnChanged();
        }
    }

    public class RecentPanel
    {
        public RecentPanel()
        {
            Items = new RecentItemCollection(this);
        }

        public event EventHandler Changed;

        public string Caption { get; set; }

        public RecentItemCollection Items { get; private set; }

        public int Width { get; set; }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RecentSeparatorItem : RecentItemBase
    {
    }

    public class RecentBrowseItem : RecentItemBase
    {
        public DefaultBoolean ShowDescription { get; set; }

        public RecentLabelStyles LabelStyle { get; set; }
    }

    public class RecentTabItem : RecentItemBase
    {
        public RecentTabItem()
        {
            TabPanel = new RecentPanel();
            TabPanel.Changed += (sender, e) =>
            {
                if (Selected)
                {
                    RecentControl.ShowSelectedTab();
                }
            };
        }

        public RecentPanel TabPanel { get; private set; }

        public bool Selected
        {
            get { return RecentControl != null && RecentControl.SelectedTab == this; }
        }
    }

    public class RecentControlItemControlContainer : Panel
    {
    }

    public class RecentControlContainerItem : RecentItemBase
    {
        public RecentControlItemControlContainer ControlContainer { get; set; }

        public bool FillSpace { get; set; }
    }

    // A backstage page: a column of tabs, separators and buttons on the left, the selected tab's content on the right.
    public class RecentItemControl : UserControl
    {
        private readonly Panel navigation = new Panel();
        private readonly Panel content = new Panel();
        private RecentTabItem selectedTab;

        public RecentItemControl()
        {
            MainPanel = new RecentPanel();
            MainPanel.Changed += (sender, e) => RebuildNavigation();
            navigation.Dock = DockStyle.Left;
            navigation.Width = 180;
            content.Dock = DockStyle.Fill;
            base.Controls.Add(content);
            base.Controls.Add(navigation);
        }

        public event RecentItemEventHandler SelectedTabChanged;

        public RecentPanel MainPanel { get; private set; }

        public string Title
        {
            get { return MainPanel.Caption; }
            set { MainPanel.Caption = value; }
        }

        public new BorderStyles BorderStyle { get; set; }

        public bool ShowTitle { get; set; }

        public bool ShowSplitter { get; set; }

        public int MainPanelMinWidth { get; set; }

        public RecentTabItem SelectedTab
        {
            get { return selectedTab; }
            set
            {
                selectedTab = value;
                ShowSelectedTab();
                RebuildNavigation();
                SelectedTabChanged?.Invoke(this, new RecentItemEventArgs(value));
            }
        }

        internal void OnItemClicked(RecentItemBase item)
        {
            RecentTabItem tab = item as RecentTabItem;
            if (tab != null && tab != selectedTab)
            {
                SelectedTab = tab;
            }
        }

        // A tab's content stays hidden until its tab is shown.
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is RecentControlItemControlContainer)
            {
                e.Control.Visible = false;
            }
        }

        internal void ShowSelectedTab()
        {
            foreach (Control control in content.Controls.OfType<RecentControlItemControlContainer>().ToList())
            {
                control.Visible = false;
            }
            content.Controls.Clear();
            if (selectedTab == null)
            {
                return;
            }
            foreach (RecentControlContainerItem item in selectedTab.TabPanel.Items.OfType<RecentControlContainerItem>())
            {
                if (item.ControlContainer != null)
                {
                    item.ControlContainer.Dock = item.FillSpace ? DockStyle.Fill : DockStyle.Top;
                    item.ControlContainer.Visible = true;
                    content.Controls.Add(item.ControlContainer);
                }
            }
        }

        private void RebuildNavigation()
        {
            navigation.Controls.Clear();
            int y = 8;
            if (!string.IsNullOrEmpty(MainPanel.Caption) && ShowTitle)
            {
                Label title = new Label { Text = MainPanel.Caption, Location = new Point(8, y), AutoSize = true, Font = new Font(Font.FontFamily, Font.Size * 1.5f) };
                navigation.Controls.Add(title);
                y += title.PreferredHeight + 8;
            }
            foreach (RecentItemBase item in MainPanel.Items.Where(entry => entry.Visible))
            {
                item.RecentControl = this;
                if (item is RecentSeparatorItem)
                {
                    navigation.Controls.Add(new Label { Location = new Point(8, y + 4), Size = new Size(navigation.Width - 16, 1), BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle });
                    y += 10;
                    continue;
                }
                RecentItemBase current = item;
                Button button = new Button();
                button.Text = item.Caption;
                button.Image = item.Glyph;
                button.ImageAlign = ContentAlignment.MiddleLeft;
                button.TextAlign = ContentAlignment.MiddleLeft;
                button.TextImageRelation = TextImageRelation.ImageBeforeText;
                button.FlatStyle = FlatStyle.Flat;
                button.FlatAppearance.BorderSize = 0;
                button.BackColor = item == selectedTab ? SystemColors.ControlDark : navigation.BackColor;
                button.Location = new Point(4, y);
                button.Size = new Size(navigation.Width - 8, 36);
                button.Click += (sender, e) => current.PerformClick();
                navigation.Controls.Add(button);
                y += 40;
            }
        }
    }
}

namespace DevExpress.XtraPrinting.Localization
{
    public enum PreviewStringId
    {
        Msg_EmptyDocument = 0,
        RibbonPreview_Open_Caption = 1,
        SaveDlg_Title = 2,
        OpenFileDialog_Title = 3,
        RibbonPreview_PageGroup_Document = 4
    }

    // Texts of the print preview, by id.
    public class PreviewLocalizer
    {
        private static readonly PreviewLocalizer active = new PreviewLocalizer();

        public static PreviewLocalizer Active
        {
            get { return active; }
        }

        public string GetLocalizedString(PreviewStringId id)
        {
            switch (id)
            {
                case PreviewStringId.RibbonPreview_Open_Caption:
                    return "Open";
                case PreviewStringId.SaveDlg_Title:
                    return "Save As";
                case PreviewStringId.OpenFileDialog_Title:
                    return "Open";
                case PreviewStringId.RibbonPreview_PageGroup_Document:
                    return "Document";
                default:
                    return "The document does not contain any pages.";
            }
        }
    }
}

namespace DevExpress.XtraPrinting.Native
{
    public class RecipientCollection : Collection<string>
    {
    }

    // Sends a mail with the files attached; here it prints the message it was handed.
    public class MAPI
    {
        public MAPI(IntPtr handle, string[] files, string mailSubject, string mailBody, RecipientCollection recipients)
        {
            Console.WriteLine("MAPI mail");
            Console.WriteLine("  To: " + string.Join("; ", recipients.ToArray()));
            Console.WriteLine("  Subject: " + mailSubject);
            Console.WriteLine("  Body: " + mailBody);
            foreach (string file in files)
            {
                Console.WriteLine("  Attachment: " + file);
            }
            Console.Out.Flush();
        }
    }
}

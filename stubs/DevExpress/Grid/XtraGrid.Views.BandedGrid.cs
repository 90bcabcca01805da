// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class OptionsBand
    {
        public OptionsBand()
        {
            ShowCaption = true;
        }

        public bool AllowHotTrack { get; set; }
        public bool AllowMove { get; set; }
        public bool AllowPress { get; set; }
        public bool AllowSize { get; set; }
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; }
        public bool ShowInCustomizationForm { get; set; }
    }

    public class BandedGridColumnCollection : Collection<BandedGridColumn>
    {
        private readonly GridBand band;

        public BandedGridColumnCollection(GridBand band)
        {
            this.band = band;
        }

        protected override void InsertItem(int index, BandedGridColumn item)
        {
            base.InsertItem(index, item);
            item.OwnerBand = band;
        }
    }

    // A band: a captioned group of columns shown side by side.
    public class GridBand
    {
        public GridBand()
        {
            Columns = new BandedGridColumnCollection(this);
            Children = new GridBandCollection();
            OptionsBand = new OptionsBand();
            AppearanceHeader = new AppearanceObject();
            Visible = true;
            Caption = string.Empty;
        }

        public string Name { get; set; }

        public string Caption { get; set; }

        public int Width { get; set; }

        public int MinWidth { get; set; }

        public int RowCount { get; set; }

        public bool Visible { get; set; }

        public int VisibleIndex { get; set; }

        public bool AutoFillDown { get; set; }

        public object Tag { get; set; }

        public BandedGridColumnCollection Columns { get; private set; }

        public GridBandCollection Children { get; private set; }

        public OptionsBand OptionsBand { get; private set; }

        public AppearanceObject AppearanceHeader { get; private set; }
    }

    public class GridBandCollection : Collection<GridBand>
    {
        public GridBand AddBand(string caption)
        {
            GridBand band = new GridBand { Caption = caption };
            Add(band);
            return band;
        }

        public void AddRange(GridBand[] bands)
        {
            foreach (GridBand band in bands)
            {
                Add(band);
            }
        }
    }

    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; set; }

        public int RowIndex { get; set; }

        public int ColVIndex { get; set; }

        public int RowCount { get; set; }

        public bool AutoFillDown { get; set; }
    }

    public class BandedGridOptionsView : GridOptionsView
    {
    }

    // A grid view whose columns sit in bands.
    public class BandedGridView : GridView
    {
        public GridBandCollection Bands { get; } = new GridBandCollection();

        public int MinBandPanelRowCount { get; set; }

        internal override IList<GridColumn> GetVisibleColumns()
        {
            List<GridColumn> inBands = Bands.Where(band => band.Visible).SelectMany(band => band.Columns.Cast<GridColumn>()).Where(column => column.Visible).ToList();
            return inBands.Count > 0 ? inBands : base.GetVisibleColumns();
        }

        internal override GridHitInfo CreateHitInfo()
        {
            return new BandedGridHitInfo();
        }

        public new BandedGridHitInfo CalcHitInfo(System.Drawing.Point point)
        {
            return (BandedGridHitInfo)base.CalcHitInfo(point);
        }

        public new BandedGridHitInfo CalcHitInfo(int x, int y)
        {
            return (BandedGridHitInfo)base.CalcHitInfo(new System.Drawing.Point(x, y));
        }
    }

    public class AdvBandedGridView : BandedGridView
    {
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public class BandedGridHitInfo : GridHitInfo
    {
        public GridBand Band { get; internal set; }

        public bool InBandPanel
        {
            get { return HitTest == GridHitTest.Band; }
        }
    }
}

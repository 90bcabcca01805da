/*
 * Hosts a banded grid panel and builds the filter expression for its rows from three sources: the
 * tile flag map, the key flag map and a caller-set quick criterion. CombinedCriteria joins
 * whichever of these are present with And. Setting QuickCriteria to a new reference re-runs
 * ApplyFilter. SelectedRow exposes the focused grid row only while that row is selected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraLayout;

namespace App
{
	public sealed partial class BandedGridPanel : XtraUserControl
	{
		public EventHandler SelectionChanged;

		public EventHandler FilterChanged;

		/// <summary>
		/// Keys whose flag is true become the allowed values of the Date column in
		/// CombinedCriteria.
		/// </summary>
		private FlagMap<object, bool> activeTileFlags;

		/// <summary>
		/// Each key whose flag is false adds a Tag-not-equal condition in CombinedCriteria. Keys
		/// flagged true add nothing.
		/// </summary>
		private FlagMap<object, bool> hiddenKeys;

		private readonly SimpleSheetsApplication dataSource;

		private BindingSource bindingSource;

		private LayoutControl layoutControl;

		private GridControl gridControl;

		private AdvBandedGridView gridView;

		private BandedGridHitInfo bandedHitInfo;

		private SearchControl searchControl;

		private ToolTipController toolTips;

		private TileBar tileBar;

		private WindowsUIButtonPanel buttonPanel;

		private WindowsUIButton openButton;

		private WindowsUIButton mailButton;

		private WindowsUIButton refreshButton;

		private WindowsUIButton redrawButton;

		private WindowsUIButton openInTabsButton;

		private WindowsUIButton removeButton;

		private WindowsUIButton reloadButton;

		private DXMenuItem openMenuItem;

		private DXMenuItem mailMenuItem;

		private DXMenuItem refreshMenuItem;

		private DXMenuItem redrawMenuItem;

		private DXMenuItem openInTabsMenuItem;

		private DXMenuItem removeMenuItem;

		private DXMenuItem reloadMenuItem;

		private CriteriaOperator filterCriteria;

		public CriteriaOperator QuickCriteria
		{
			get
			{
				return filterCriteria;
			}
			set
			{
				// The comparison is by reference, so assigning a distinct but equivalent operator
				// object still calls ApplyFilter. Assigning the same instance again does not.
				if (!ReferenceEquals(filterCriteria, value))
				{
					filterCriteria = value;
					ApplyFilter();
				}
			}
		}

		public CriteriaOperator CombinedCriteria
		{
			get
			{
				CriteriaOperator criteria = null;
				// When no tile flag is true, no Date condition is built, so the date does not
				// limit the rows.
				if (Enumerable.Any(activeTileFlags, (KeyValuePair<object, bool> item) => item.Value))
				{
					criteria = new InOperator("Date", Enumerable.Select(Enumerable.Where(activeTileFlags, (KeyValuePair<object, bool> item) => item.Value), (KeyValuePair<object, bool> item) => item.Key));
				}
				CriteriaOperator criteriaOperator = null;
				// The exclusions are chained with And in enumeration order. For example, keys X
				// and Y both flagged false give (Tag <> X) And (Tag <> Y).
				IEnumerator<object> enumerator = Enumerable.Select(Enumerable.Where(hiddenKeys, (KeyValuePair<object, bool> item) => !item.Value), (KeyValuePair<object, bool> item) => item.Key).GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						object current = enumerator.Current;
						CriteriaOperator right = new BinaryOperator("Tag", current, BinaryOperatorType.NotEqual);
						if (!ReferenceEquals(criteriaOperator, null))
						{
							criteriaOperator = new GroupOperator(GroupOperatorType.And, new CriteriaOperator[]
							{
								criteriaOperator,
								right
							});
						}
						else
						{
							criteriaOperator = right;
						}
					}
				}
				finally
				{
					if (enumerator != null)
					{
						enumerator.Dispose();
					}
				}
				// The parts join in a fixed order (date, tag, quick), and absent parts are
				// skipped. With no parts at all, the result is null. Example: tile A true, key X
				// false and no quick criterion give (Date In (A)) And (Tag <> X).
				CriteriaOperator quickCriteria = QuickCriteria;
				CriteriaOperator criteriaOperator2 = null;
				if (!ReferenceEquals(criteria, null))
				{
					criteriaOperator2 = ((!ReferenceEquals(criteriaOperator2, null)) ? new GroupOperator(GroupOperatorType.And, new CriteriaOperator[]
					{
						criteriaOperator2,
						criteria
					}) : criteria);
				}
				if (!ReferenceEquals(criteriaOperator, null))
				{
					criteriaOperator2 = ((!ReferenceEquals(criteriaOperator2, null)) ? new GroupOperator(GroupOperatorType.And, new CriteriaOperator[]
					{
						criteriaOperator2,
						criteriaOperator
					}) : criteriaOperator);
				}
				if (!ReferenceEquals(quickCriteria, null))
				{
					criteriaOperator2 = ((!ReferenceEquals(criteriaOperator2, null)) ? new GroupOperator(GroupOperatorType.And, new CriteriaOperator[]
					{
						criteriaOperator2,
						quickCriteria
					}) : quickCriteria);
				}
				return criteriaOperator2;
			}
		}

		public DataRow SelectedRow
		{
			get
			{
				// Returns null when the focused row is not selected, even though a row has focus.
				if (!gridView.IsRowSelected(gridView.FocusedRowHandle))
				{
					return null;
				}
				return gridView.GetDataRow(gridView.FocusedRowHandle);
			}
		}

		public BandedGridPanel(SimpleSheetsApplication _dataSource)
		{
			// A null source is rejected before anything is stored. Docking with Fill makes the
			// panel take up its whole parent.
			Guard.ArgumentNotNull(_dataSource, "dataSource");
			this.dataSource = _dataSource;
			Dock = DockStyle.Fill;
		}
	}
}

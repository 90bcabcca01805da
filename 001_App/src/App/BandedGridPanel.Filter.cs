using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.Data.Filtering;

namespace App
{
	// The Settings tab's view of the file list: the filter editor's criteria and the picked file.
	public sealed partial class BandedGridPanel
	{
		// The filter editor's criteria, applied with the tiles and the search (the panel's quick criteria).
		// A condition on a tag (the link table's tag column) is read as "the file is linked to that tag".
		public CriteriaOperator FilterCriteria
		{
			get { return QuickCriteria; }
			set { QuickCriteria = ResolveTagCriteria(value); }
		}

		// The file the list's focused row shows.
		public DataRow ActiveFilter
		{
			get { return gridView.GetFocusedDataRow(); }
		}

		private CriteriaOperator ResolveTagCriteria(CriteriaOperator criteria)
		{
			GroupOperator group = criteria as GroupOperator;
			if (group != null)
				return new GroupOperator(group.OperatorType, group.Operands.Select(ResolveTagCriteria).ToArray());
			BinaryOperator binary = criteria as BinaryOperator;
			if (binary == null || binary.PropertyName != ResourceStrings.DecodeChunk(62539))
				return criteria;
			DataSet data = dataSource.Data;
			string source = ResourceStrings.DecodeChunk(62241);
			HashSet<object> linked = new HashSet<object>(data.Tables[ResourceStrings.DecodeChunk(62522)].Select()
				.Where(link => object.Equals(link[ResourceStrings.DecodeChunk(62539)], binary.Value))
				.Select(link => link[source]));
			bool wanted = binary.OperatorType != BinaryOperatorType.NotEqual;
			return new InOperator(source, data.Tables[ResourceStrings.DecodeChunk(62230)].Select()
				.Select(file => file[source]).Where(path => linked.Contains(path) == wanted).ToList());
		}
	}
}

namespace Alravex.eLiteMap.Geodatabase
{
	/// <summary>Describes a query field.</summary>
	public class QueryField
	{
		#region Constructor

		/// <summary>Initializes a new query field that is selected by default.</summary>
		public QueryField()
		{
			// New fields are selected unless Select is cleared; the other members keep their
			// default values.
			Select = true;
		}

		#endregion

		#region Fields
		public string Alias;
		public string Expression;
		public bool Select;
		public bool GroupBy;
		public AggregateFunctionType AggregateFunction;
		public OrderByType OrderBy;
		public FieldType TypeHint;

		#endregion
	};
}

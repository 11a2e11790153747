/*
 * Implements the custom field hooks with two caller-supplied delegates: one edits the query
 * filter, and the other computes a value from the current row. That row is a CursorRow wrapped
 * around the cursor and closed when native code ends the context.
 */
namespace Alravex.eLiteMap.Geodatabase
{
    public class DelegateFieldRepresentation
        : CustomFieldRepresentation
    {
        private UpdateFilterHandler _updateFilterHandler;
        private CalculateHandler _calculateHandler;

        public DelegateFieldRepresentation(string name, string alias, UpdateFilterHandler updateFilterHandler, CalculateHandler calculateHandler)
            : base(name, alias)
        {
            _updateFilterHandler = updateFilterHandler;
            _calculateHandler = calculateHandler;
        }

        protected override void UpdateFilter(QueryFilter filter) =>
            _updateFilterHandler(filter);

        protected override object CreateContext(Cursor cursor) =>
            new CursorRow(cursor);

        /// <summary>
        /// The context is the CursorRow from CreateContext, viewed as INamedTuple.
        /// </summary>
        protected override object Calculate(object context) =>
            _calculateHandler((INamedTuple)context);

        protected override void DisposeContext(object context) =>
            ((CursorRow)context).Close();

        public delegate object CalculateHandler(INamedTuple row);

        public delegate void UpdateFilterHandler(QueryFilter filter);
    }
}

/*
 * Turns the filter rows a user fills in into the definition query of one feature layer. The
 * constructor reads every field of the layer, offers those that are not geometry, BLOB or raster,
 * and starts with one empty row. Each row builds its own SQL condition from its field, operator
 * and value, or null while it is incomplete. ApplyFilter joins the non-null conditions with
 * OPERATIONS_CONNECTOR, sets the result on the layer and raises RequestCloseWindow. Column names
 * are double-quoted by QuoteName and values written by Literal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Geodatabase;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// The rows of the filter and the definition query made of them. The layer's definition query
    /// is one SQL text with no parameters, so the values are written into it as quoted literals.
    /// </summary>
    internal sealed partial class ObjectFilteringViewModel
    {
        public ObjectFilteringViewModel(FeatureLayer featureLayer)
        {
            _featureLayer = featureLayer;
            // Starts empty; rows look up a field's coded values in it by field name.
            _codedDomainsCache = new Dictionary<string, Dictionary<string, List<object>>>();
            // Holds every field, indexes 0 to FieldCount - 1; Fields below is the subset a row can
            // filter on.
            _fieldInfos = Enumerable.Range(0, featureLayer.FieldCount).Select(featureLayer.GetField).ToArray();
            Fields = _fieldInfos.Where(field => field.Type != FieldType.Geometry && field.Type != FieldType.BLOB && field.Type != FieldType.Raster).ToArray();
            _objectFilteringRows = new ObservableCollection<ObjectFilteringRow>();
            _addRowCommand = new DelegateCommand(AddRow);
            _deleteRowsCommand = new DelegateCommand(DeleteRows);
            _applyFilterCommand = new DelegateCommand(ApplyFilter);
            AddRow();
        }

        /// <summary>
        /// Raised once the filter is set on the layer, so the window closes.
        /// </summary>
        public event EventHandler RequestCloseWindow
        {
            add { OnRequestCloseWindow += value; }
            remove { OnRequestCloseWindow -= value; }
        }

        private void AddRow()
        {
            ObjectFilteringRows.Add(new ObjectFilteringRow(this));
        }

        private void DeleteRows()
        {
            // ToList copies the selected rows first, so removing them does not change the
            // collection being enumerated.
            foreach (var row in ObjectFilteringRows.Where(row => row.IsRowSelected).ToList())
                ObjectFilteringRows.Remove(row);
            SelectAllRows = false;
        }

        /// <summary>
        /// Sets the query of the complete rows on the layer's display table; no complete row clears it.
        /// </summary>
        private void ApplyFilter()
        {
            // Incomplete rows drop out and the others keep their order; with none left,
            // string.Join gives an empty string.
            var conditions = ObjectFilteringRows.Select(row => row.GetCondition()).Where(condition => condition != null).ToList();
            _featureLayer.DefinitionQuery = string.Join(" " + OPERATIONS_CONNECTOR + " ", conditions);
            IsChanged = true;
            OnRequestCloseWindow?.Invoke(this, EventArgs.Empty);
        }

        public partial class ObjectFilteringRow
        {
            public ObjectFilteringRow(ObjectFilteringViewModel objectFilteringVM)
            {
                // The owner gives the row its shared coded-domain cache.
                ObjectFilteringVM = objectFilteringVM;
            }

            /// <summary>
            /// The condition of the row, or null while its field, operator or value is missing.
            /// </summary>
            public string GetCondition()
            {
                if (SelectedField == null || SelectedOperation == null)
                    return null;
                var isDate = _fieldType == FieldType.Date;
                // Date columns are wrapped in the same function that Literal puts around date
                // values, so both sides compare in one form.
                var column = isDate ? DATETIME_SQLLITE_FUNCTION + "(" + QuoteName(SelectedField.Name) + ")" : QuoteName(SelectedField.Name);
                switch (SelectedOperation.MathOperation)
                {
                    case FilterOperation.Null:
                    case FilterOperation.NotNull:
                        // Null and NotNull need no value; the operator text follows the column.
                        return column + " " + SelectedOperation.OperatorString;
                    case FilterOperation.Between:
                        if (isDate)
                            return StartDate == null || EndDate == null ? null : column + " BETWEEN " + Literal(StartDate.Value) + " " + OPERATIONS_CONNECTOR + " " + Literal(EndDate.Value);
                        var bounds = Values().ToList();
                        // A range needs exactly two items: "10; 20" on a numeric field gives
                        // bounds 10 and 20, while one or three items give null.
                        return bounds.Count != 2 ? null : column + " BETWEEN " + bounds[0] + " " + OPERATIONS_CONNECTOR + " " + bounds[1];
                    case FilterOperation.Contains:
                    case FilterOperation.NotContains:
                        var items = Values().ToList();
                        if (items.Count == 0)
                            return null;
                        // For example, "a; b" on a text field gives the column followed by IN
                        // ('a', 'b').
                        return column + (SelectedOperation.MathOperation == FilterOperation.Contains ? " IN (" : " NOT IN (") + string.Join(", ", items) + ")";
                    default:
                        // Other operators take one value: the start date on a date field, else the
                        // first literal.
                        var value = isDate ? (StartDate == null ? null : Literal(StartDate.Value)) : Values().FirstOrDefault();
                        return value == null ? null : column + " " + SelectedOperation.OperatorString + " " + value;
                }
            }

            /// <summary>
            /// The entered value as literals: a list gives one per item, and text for a list or a
            /// range holds its items separated by ';'.
            /// </summary>
            private IEnumerable<string> Values()
            {
                // A coded-domain choice is a (value, name) tuple; its stored value, not its name,
                // goes into the query.
                var value = SelectedValue is Tuple<object, string> codeValue ? codeValue.Item1 : SelectedValue;
                if (value == null)
                    return Enumerable.Empty<string>();
                // A string is tested before the IEnumerable case, since it would otherwise be
                // taken as a sequence of chars; for a list or range it is split on ';', trimmed,
                // and empty parts dropped, so " 3;;4 " gives 3 and 4.
                IEnumerable items = value as string;
                if (items != null)
                    items = SelectedOperation.MathOperation == FilterOperation.Contains || SelectedOperation.MathOperation == FilterOperation.NotContains || SelectedOperation.MathOperation == FilterOperation.Between
                        ? ((string)value).Split(';').Select(item => item.Trim()).Where(item => item.Length > 0)
                        : new[] { value };
                else
                    items = value as IEnumerable ?? new[] { value };
                // Items of a list may themselves be coded tuples.
                return items.Cast<object>().Select(item => Literal(item is Tuple<object, string> code ? code.Item1 : item));
            }

            private string Literal(object value)
            {
                // The time of day is dropped; only the date goes into the quoted text.
                if (value is DateTime date)
                    return DATETIME_SQLLITE_FUNCTION + "('" + date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "')";
                // Numbers are tried in invariant form, then in the current culture: "2,5" fails
                // the first but parses as 2.5 under a comma-decimal culture and is written "2.5".
                if (FieldValueType == FieldValueType.Numeric)
                {
                    double number;
                    if (value is IConvertible && double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                        return number.ToString("R", CultureInfo.InvariantCulture);
                    if (double.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Float, CultureInfo.CurrentCulture, out number))
                        return number.ToString("R", CultureInfo.InvariantCulture);
                }
                // Any other value, or numeric text that does not parse, becomes a quoted string
                // with each quote doubled: it's gives 'it''s'.
                return "'" + Convert.ToString(value, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
            }

            private static string QuoteName(string name)
            {
                // A double quote inside a name is doubled: a"b gives "a""b".
                return "\"" + name.Replace("\"", "\"\"") + "\"";
            }
        }
    }
}

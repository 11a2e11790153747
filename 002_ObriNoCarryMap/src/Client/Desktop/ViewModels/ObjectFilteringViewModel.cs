/*
 * Builds a filter editor for a feature layer as a list of rows, each choosing a field, an operator
 * and a value or a date range. The shared Operations dictionary, built on first read, maps each
 * FilterOperation to its operator text, a localized caption and the data-type flags it applies to.
 * A row offers only the operators whose flags cover its field's type. Changing a row's field or
 * operator resets the choices that depend on it, and SelectAllRows ticks or clears every row at
 * once. The apply, add-row and delete-rows commands are exposed through ICommand properties.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Geodatabase;
using ObriNo.CarryMap.Client.Desktop.Resources.Localizable.Current;
using ObriNo.CarryMap.Engine.MVVM.ViewModels.Common;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed partial class ObjectFilteringViewModel : AppViewModelBase
    {
        private const string OPERATIONS_CONNECTOR = "AND";

        private const string DATETIME_SQLLITE_FUNCTION = "date";
        private bool _isChanged;
        private FeatureLayer _featureLayer;
        private FieldInfo[] _fieldInfos;
        private bool _isUTCContains;
        private readonly Dictionary<string, Dictionary<string, List<object>>> _codedDomainsCache;
        /// <summary>
        /// Null until Operations is first read, and then filled once.
        /// </summary>
        private Dictionary<FilterOperation, Operation> _operations;
        private ObservableCollection<ObjectFilteringRow> _objectFilteringRows;
        private ICommand _applyFilterCommand;
        private EventHandler OnRequestCloseWindow;
        private ICommand _addRowCommand;
        private ICommand _deleteRowsCommand;
        /// <summary>
        /// Writable only inside this class; neither IsChanged nor Fields raises a notification when
        /// it is set.
        /// </summary>
        public bool IsChanged { get => _isChanged; private set => _isChanged = value; }
        public FieldInfo[] Fields { get; private set; }
        /// <summary>
        /// Операторы выбора
        /// </summary>
        public Dictionary<FilterOperation, Operation> Operations
        {
            get
            {
                // Built on first read and reused afterwards, so every row's operator list holds
                // the same Operation instances and a selected operator compares equal by reference
                // with the list's item.
                if (_operations == null)
                {
                    _operations = new Dictionary<FilterOperation, Operation>();
                    // The aliases are read from the resource strings here, so they keep the
                    // language that is current when the dictionary is first built.
                    _operations.Add(FilterOperation.Equal, new Operation {MathOperation = FilterOperation.Equal, OperatorString = "=", OperatorAlias = OpFilterRes.OperatorEqual, OperationTypes = OperationTypes.All});
                    
                    _operations.Add(FilterOperation.NotEqual, new Operation { MathOperation = FilterOperation.NotEqual, OperatorString = "<>", OperatorAlias = OpFilterRes.OperationNotEqual, OperationTypes = OperationTypes.All});
                    _operations.Add(FilterOperation.LessThan, new Operation { MathOperation = FilterOperation.LessThan, OperatorString = "<", OperatorAlias = OpFilterRes.OperationLessThan, OperationTypes = OperationTypes.Date | OperationTypes.Numeric });
                    _operations.Add(FilterOperation.LessThanOrEqual, new Operation { MathOperation = FilterOperation.LessThanOrEqual, OperatorString = "<=", OperatorAlias = OpFilterRes.OperationLessThanOrEqual, OperationTypes = OperationTypes.Date | OperationTypes.Numeric });
                    _operations.Add(FilterOperation.GreaterThan, new Operation { MathOperation = FilterOperation.GreaterThan, OperatorString = ">", OperatorAlias = OpFilterRes.OperationGreaterThan, OperationTypes = OperationTypes.Date | OperationTypes.Numeric });
                    _operations.Add(FilterOperation.GreaterThanOrEqual, new Operation { MathOperation = FilterOperation.GreaterThanOrEqual, OperatorString = ">=", OperatorAlias = OpFilterRes.OperationGreaterThanOrEqual, OperationTypes = OperationTypes.Date | OperationTypes.Numeric });
                    _operations.Add(FilterOperation.Between, new Operation { MathOperation = FilterOperation.Between,OperatorAlias = OpFilterRes.OperationBetween, OperationTypes = OperationTypes.Date | OperationTypes.Numeric });
                    
                    _operations.Add(FilterOperation.Like, new Operation { MathOperation = FilterOperation.Like, OperatorString = "LIKE", OperatorAlias = OpFilterRes.OperationLike, OperationTypes = OperationTypes.Text });
                    
                    // Equal, NotEqual, Contains, NotContains, Null and NotNull carry All, so they
                    // pass the row's type filter for any field type whose flags lie within All.
                    _operations.Add(FilterOperation.Contains, new Operation { MathOperation = FilterOperation.Contains, OperatorString = "IN", OperatorAlias = OpFilterRes.OperationContains, OperationTypes = OperationTypes.All });
                    _operations.Add(FilterOperation.NotContains, new Operation { MathOperation = FilterOperation.NotContains,OperatorAlias = OpFilterRes.OperationNotContains,  OperationTypes = OperationTypes.All });
                    
                        _operations.Add(FilterOperation.Null, new Operation { MathOperation = FilterOperation.Null, OperatorString = "IS NULL", OperatorAlias = OpFilterRes.OperationNull, OperationTypes = OperationTypes.All });
                    _operations.Add(FilterOperation.NotNull, new Operation { MathOperation = FilterOperation.NotNull, OperatorString = "IS NOT NULL", OperatorAlias = OpFilterRes.OperationNotNull, OperationTypes = OperationTypes.All });
                    
                }

                return _operations;
            }
        }

        public ObservableCollection<ObjectFilteringRow> ObjectFilteringRows
        {
            get => _objectFilteringRows;
            private set => _objectFilteringRows = value;
        }

        /// <summary>
        /// Reads the same flag as SelectAllRows; it isn't recomputed from the rows' own
        /// IsRowSelected.
        /// </summary>
        public bool SelectedAnyRows => _selectAllRows;

        public ICommand ApplyFilterCommand => _applyFilterCommand;

        public ICommand AddRowCommand => _addRowCommand;

        public ICommand DeleteRowsCommand => _deleteRowsCommand;

        private bool _selectAllRows;
        public bool SelectAllRows
        {
            get => _selectAllRows;
            set
            {
                _selectAllRows = value;
                // ObjectFilteringRows must be set before this setter runs. Each row's setter
                // raises its own IsRowSelected change, so every checkbox follows.
                foreach (var objectFilteringRow in ObjectFilteringRows)
                {
                    objectFilteringRow.IsRowSelected = value;
                }
                // Only SelectAllRows is announced here; SelectedAnyRows reads the same field and
                // gets no notification of its own.
                NotifyChanged("SelectAllRows");
            }
        }
        /// <summary>
        /// Режим отображения фильтра
        /// </summary>
        public class Operation
        {
            /// <summary>
            /// Реорганизованый фильтр для удобства проверок на типы
            /// </summary>
            private FilterOperation _mathOperation;
            /// <summary>
            /// Оператор для запроса
            /// </summary>
            private string _operatorString;
            /// <summary>
            /// Боевой фильтр для работы
            /// </summary>
            private OperationTypes _operationTypes;
            private string _operatorAlias;

            public FilterOperation MathOperation
            {
                get => _mathOperation;
                set => _mathOperation = value;
            }

            /// <summary>
            /// For example "=" for Equal, "LIKE" for Like and "IS NULL" for Null; Between and
            /// NotContains leave it null.
            /// </summary>
            public string OperatorString
            {
                get => _operatorString;
                set => _operatorString = value;
            }

            public OperationTypes OperationTypes
            {
                get => _operationTypes;
                set => _operationTypes = value;
            }
            /// <summary>
            /// Алиас для отображения на экране
            /// </summary>
            public string OperatorAlias
            {
                get => _operatorAlias;
                set => _operatorAlias = value;
            }
        }
        public partial class ObjectFilteringRow : BindableBase
        {
            /// <summary>
            /// The owning view model, whose shared Operations dictionary each row filters by field
            /// type.
            /// </summary>
            private readonly ObjectFilteringViewModel ObjectFilteringVM;
            /// <summary>
            /// Тип данных в выбранном поле
            /// </summary>
            private FieldType _fieldType;
            /// <summary>
            /// Выбранное поле для отображения фильтра
            /// </summary>
            private FieldInfo _selectedField;
            /// <summary>
            /// Выбранный оператор для фильтра
            /// </summary>
            private Operation _selectedOperation;
            /// <summary>
            /// Выбранный фильтр
            /// </summary>
            private FilterOperation? _selectedFilterOperation;
            /// <summary>
            /// Введённое значение
            /// </summary>
            private object _selectedValue;
            /// <summary>
            /// Выбрана ли запись
            /// </summary>
            private bool _isRowSelected;
            /// <summary>
            /// Кодовое значение
            /// </summary>
            private ObservableCollection<Tuple<object, string>> _codeValues;
            /// <summary>
            /// The two bounds of a date entry, each set and notified on its own.
            /// </summary>
            private DateTime? _startDate;
            private DateTime? _endDate;
            /// <summary>
            /// The value kind of the selected field, from FieldManager.GetFieldValueType; choosing
            /// a null field leaves it as it was.
            /// </summary>
            private FieldValueType _fieldValueType;
            /// <summary>
            /// Depends on FilterOperation being declared so that members after NotNull need a value.
            /// Reordering the enum changes which operators show an input box. It throws while
            /// SelectedOperation is null.
            /// </summary>
            public bool IsWriteValueEnabled => SelectedOperation.MathOperation > FilterOperation.NotNull;
            /// <summary>
            /// Операторы для выбора
            /// </summary>
            public IEnumerable<Operation> Operations => ObjectFilteringVM.Operations.Values.Where(p => (FieldManager.GetOperatorType(_fieldType) & p.OperationTypes) == (FieldManager.GetOperatorType(_fieldType))).ToList();

            /// <summary>
            /// Есть ли выбранное поле
            /// </summary>
            public bool HasField => SelectedField != null;
            /// <summary>
            /// Выбранное поле для отображения фильтра
            /// </summary>
            public FieldInfo SelectedField
            {
                get => _selectedField;
                set
                {
                    // The new field is stored before either branch, and both branches then read it
                    // through _selectedField.
                    _selectedField = value;
                    // Picking another field of the same type keeps the current operator and value,
                    // but reloads the value kind and code values of the new field.
                    if(value!=null && value.Type == _fieldType)
                    {
                        FieldValueType = FieldManager.GetFieldValueType(_selectedField);
                        CodeValues = GetCodeFieldValues();
                        NotifyChanged("SelectedField");
                        NotifyChanged("HasField");
                        return;
                    }
                    // A null field, meaning the choice was cleared, keeps the last _fieldType and
                    // FieldValueType but still resets the operator and the value below.
                    if (value != null)
                    {
                        // _fieldType changes only here, with a non-null field of another type; it
                        // decides which operators the row lists.
                        _fieldType = _selectedField.Type;
                        FieldValueType = FieldManager.GetFieldValueType(_selectedField);
                    }
                    // The value is cleared before the operator, because setting the operator to
                    // null does not clear the value by itself.
                    SelectedValue = null;
                    // Clearing the operator also clears _selectedFilterOperation and raises
                    // HasField, which this branch does not raise directly.
                    SelectedOperation = null;

                    // The code values are recomputed for the new field, and also when the field is
                    // null.
                    CodeValues = GetCodeFieldValues();
                    NotifyChanged("SelectedField");
                    // The operators offered follow the type of the field.
                    NotifyChanged("Operations");
                    
                }
            }
            /// <summary>
            /// Выбранный оператор для фильтра
            /// </summary>
            public Operation SelectedOperation
            {
                get => _selectedOperation;
                set
                {
                    _selectedOperation = value;
                    if (_selectedOperation != null)
                    {
                        // Mirrors the chosen operator's MathOperation, or becomes null when no
                        // operator is chosen.
                        _selectedFilterOperation = _selectedOperation.MathOperation;
                        // Picking an operator, even the same one again, drops the entered value;
                        // clearing the operator keeps it.
                        SelectedValue = null;
                    }
                    else
                    {
                        _selectedFilterOperation = null;
                    }
                    
                    NotifyChanged("SelectedOperation");
                    NotifyChanged("HasField");
                    
                }
            }
            /// <summary>
            /// Введённое значение
            /// </summary>
            public object SelectedValue
            {
                get => _selectedValue;
                set
                {
                    _selectedValue = value;
                    NotifyChanged("SelectedValue");
                }
            }
            /// <summary>
            /// Выбрана ли запись
            /// </summary>
            public bool IsRowSelected
            {
                get => _isRowSelected;
                set
                {
                    _isRowSelected = value;
                    NotifyChanged("IsRowSelected");
                }
            }
            /// <summary>
            /// Кодовое значение
            /// </summary>
            public ObservableCollection<Tuple<object,string>> CodeValues
            {
                get => _codeValues;
                set
                {
                    // Replacing the list notifies the view; SelectedField fills it from
                    // GetCodeFieldValues whenever the field changes.
                    _codeValues = value;
                    NotifyChanged("CodeValues");
                }
            }
            /// <summary>
            /// Введённые значения даты
            /// </summary>
            public DateTime? StartDate
            {
                get => _startDate;
                set
                {
                    _startDate = value;
                    NotifyChanged("StartDate");

                } 
            }
            public DateTime? EndDate
            {
                get => _endDate;
                set
                {
                    _endDate = value;
                    NotifyChanged("EndDate");

                }
            }
            /// <summary>
            /// Тип выбранного поля
            /// </summary>
            public FieldValueType FieldValueType
            {
                get => _fieldValueType;
                set
                {
                    _fieldValueType = value;
                    NotifyChanged("FieldValueType");
                }
            }
        }
        /// <summary>
        /// Типы фильтров для типов данных в поле
        /// </summary>
        [Flags]
        public enum OperationTypes
        {
            /// <summary>
            /// A row offers an operator only when the operator's flags hold every flag of the
            /// field's operator type. A Text field keeps Like (Text) and the All operators, but
            /// drops LessThan (Date | Numeric), since Text &amp; (Date | Numeric) is 0 and not
            /// Text.
            /// </summary>
            Date = 0b00000001,
            Text = 0b00000010,
            Numeric = 0b00000100,
            CodeValue = 0b00001000,
            /// <summary>
            /// 0b1111, that is 15: all four flags.
            /// </summary>
            All = Date | Text | Numeric | CodeValue
        }
    }
}

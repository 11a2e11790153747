using Alravex.eLiteMap.Geodatabase;
using OperationTypes = ObriNo.CarryMap.Client.Desktop.ViewModels.ObjectFilteringViewModel.OperationTypes;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// How the object filter treats a field by its type.
    /// </summary>
    internal static class FieldManager
    {
        /// <summary>
        /// The kind of operators a field type takes; types with no kind of their own take only the
        /// operators offered for all fields.
        /// </summary>
        public static OperationTypes GetOperatorType(FieldType fieldType)
        {
            switch (fieldType)
            {
                case FieldType.Date:
                    return OperationTypes.Date;
                case FieldType.String:
                case FieldType.GUID:
                    return OperationTypes.Text;
                case FieldType.SmallInteger:
                case FieldType.Integer:
                case FieldType.BigInteger:
                case FieldType.Single:
                case FieldType.Double:
                case FieldType.OID:
                    return OperationTypes.Numeric;
                default:
                    return OperationTypes.CodeValue;
            }
        }

        /// <summary>
        /// The kind of value the filter row asks for the field.
        /// </summary>
        public static FieldValueType GetFieldValueType(FieldInfo field)
        {
            switch (GetOperatorType(field.Type))
            {
                case OperationTypes.Date:
                    return FieldValueType.Date;
                case OperationTypes.Text:
                    return FieldValueType.Text;
                case OperationTypes.Numeric:
                    return FieldValueType.Numeric;
                default:
                    return FieldValueType.Undefined;
            }
        }
    }
}

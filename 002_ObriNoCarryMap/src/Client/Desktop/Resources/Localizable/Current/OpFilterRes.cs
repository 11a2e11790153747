/*
 * The display names of the object filter operators, one English text per operator property.
 */
namespace ObriNo.CarryMap.Client.Desktop.Resources.Localizable.Current
{
    /// <summary>
    /// Names of the object filter operators.
    /// </summary>
    internal static class OpFilterRes
    {
        public static string OperatorEqual => "Equal";
        public static string OperationNotEqual => "Not equal";
        public static string OperationLessThan => "Less than";
        public static string OperationLessThanOrEqual => "Less than or equal";
        public static string OperationGreaterThan => "Greater than";
        public static string OperationGreaterThanOrEqual => "Greater than or equal";
        public static string OperationBetween => "Between";
        public static string OperationLike => "Like";
        /// <summary>
        /// The property names say Contains and NotContains, but the texts shown are "In" and "Not
        /// in".
        /// </summary>
        public static string OperationContains => "In";
        public static string OperationNotContains => "Not in";
        /// <summary>
        /// The Null and NotNull operators are shown as "Is empty" and "Is not empty".
        /// </summary>
        public static string OperationNull => "Is empty";
        public static string OperationNotNull => "Is not empty";
    }
}

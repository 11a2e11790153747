/*
 * Evaluates a SQL expression to a single value in native code, using the given attribute names and
 * values.
 */
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Geodatabase
{
    public static class SqlExpressions
    {
        public static object EvaluateScalar(string expression, System.Collections.Generic.IReadOnlyDictionary<string, object> attributes)
        {
            return NativeWrapper.SqlExpressions_EvaluateScalar(expression, attributes);
        }
    }
}

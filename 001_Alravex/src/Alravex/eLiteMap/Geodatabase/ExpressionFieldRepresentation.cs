/*
 * Creates a native field representation whose values come from an expression string; the
 * Expression property reads and replaces that string on the native object.
 */
namespace Alravex.eLiteMap.Geodatabase
{
    [TypeCodeAttribute(3015)]
    public class ExpressionFieldRepresentation
        : FieldRepresentation
    {
        public ExpressionFieldRepresentation(string name, string alias, string expression)
            : base(Cs2Cpp.CreateExpressionFieldRepresentation(name, alias, expression))
        {
        }

        public string Expression 
        { 
            get => Cs2Cpp.GetExpressionFieldRepresentationExpression(this); 
            set => Cs2Cpp.SetExpressionFieldRepresentationExpression(this, value); 
        }
    }
}

namespace Alravex.eLiteMap.Carto
{
  using System;

  /// <summary>
  /// Representa um renderizador que desenha na forma de texto. Esse texto
  /// pode ser desenhado a partir de uma expression em seu valor.
  /// </summary>
  [TypeCodeAttribute(5009)]
  public class LabelRenderer : SymbologyRenderer
  {
    #region Constructors

    /// <summary>
    /// Construtor.
    /// </summary>
    public LabelRenderer() : base(CartoPINVOKE.LabelRenderer_CreateIRWLabelRenderer())
    {
    }

    internal LabelRenderer(IntPtr pObj) : base(pObj)
    {
    }
    #endregion

    /// <summary>
    /// Gets/Sets the Expression field.
    /// Expressão utilizada para desenhar o valor do campo.
    /// Definição do que sera composto o titulo na rotulagem.
    /// </summary>
    public string Expression
    {
      get { return CartoPINVOKE.LabelRenderer_get_expression(this); }
      // The property setter always passes false, so an expression that fails to parse is never
      // treated as a plain field name; use SetExpression for that.
      set { CartoPINVOKE.LabelRenderer_expression(this, value, false); }
    }

    /// <param name="value">value.</param>
    /// <param name="asFieldNameOnParseError">asFieldNameOnParseError.</param>
    public void SetExpression(string value, bool asFieldNameOnParseError)
    {
      CartoPINVOKE.LabelRenderer_expression(this, value, asFieldNameOnParseError);
    }

    /// <summary>
    /// Gets/Sets the LabelingOptions.
    /// </summary>
    public LabelingOptions LabelingOptions
    {
      // A zero pointer means no options are set, so the getter returns null; otherwise it makes a
      // new wrapper on each read.
      get { var ptr = CartoPINVOKE.LabelRenderer_get_labeling_options(this); return ptr == IntPtr.Zero ? null : new LabelingOptions(ptr); }
      set { CartoPINVOKE.LabelRenderer_labeling_options(this, value); }
    }

    public override void CopyPropertiesFrom(FeatureRenderer featureRenderer)
    {
      base.CopyPropertiesFrom(featureRenderer);
      // A renderer that is not a LabelRenderer gets only the base properties copied.
      var labelRenderer = featureRenderer as LabelRenderer;

      if (labelRenderer != null)
      {
        Expression = labelRenderer.Expression;
        // Passes the source's options object over as is; this code makes no separate copy.
        LabelingOptions = labelRenderer.LabelingOptions;
      }
    }
  }
}

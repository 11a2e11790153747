/*
 * Wraps a native renderer; every property reads or writes through a CartoPINVOKE call on that
 * object, so no settings are kept in C#. The shared settings are scale range, opacity and blend
 * mode, which CopyPropertiesFrom copies and subclasses extend.
 */
using System;

namespace Alravex.eLiteMap.Carto
{
  using Display;
  using Drawing;
  using IO;

  /// <summary>
  /// Base class for feature renderers.
  /// </summary>
  /// <seealso cref="SymbologyRenderer"/>
  public class FeatureRenderer : StreamSerialize
  {
    internal FeatureRenderer(IntPtr pObj) : base(pObj)
    {
    }

    internal Alravex.eLiteMap.Engine.NativeObject PtrObject => this;

    /// <summary>
    /// Gets/Sets MaximumScale.
    /// </summary>
    public double MaximumScale
    {
      get { return CartoPINVOKE.FeatureRenderer_MaximumScale_get(this); }
      set { CartoPINVOKE.FeatureRenderer_MaximumScale_set(this, value); }
    }

    /// <summary>
    /// Gets/Sets MinimumScale.
    /// </summary>
    public double MinimumScale
    {
      get { return CartoPINVOKE.FeatureRenderer_MinimumScale_get(this); }
      set { CartoPINVOKE.FeatureRenderer_MinimumScale_set(this, value); }
    }

    public float Opacity
    {
      get { return CartoPINVOKE.FeatureRenderer_get_opacity(this); }
      set { CartoPINVOKE.FeatureRenderer_opacity(this, value); }
    }

    public BlendMode BlendMode
    {
      // The mode crosses to native code as an int, and the cast back is unchecked, so an unknown
      // number yields an unnamed BlendMode value.
      get { return (BlendMode)CartoPINVOKE.FeatureRenderer_get_blend_mode(this); }
      set { CartoPINVOKE.FeatureRenderer_blend_mode(this, (int)value); }
    }

    /// <summary>
    /// Each value goes through a getter and a setter, so it makes a native round trip. A null
    /// argument throws on the first read.
    /// </summary>
    public virtual void CopyPropertiesFrom(FeatureRenderer featureRenderer)
    {
      MaximumScale = featureRenderer.MaximumScale;
      MinimumScale = featureRenderer.MinimumScale;
      BlendMode = featureRenderer.BlendMode;
      Opacity = featureRenderer.Opacity;
    }
  }
}

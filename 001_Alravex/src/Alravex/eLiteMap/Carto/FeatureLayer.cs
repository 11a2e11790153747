namespace Alravex.eLiteMap.Carto
{
  using System;
  using System.Linq;
  using System.Runtime.InteropServices;

  using Alravex.eLiteMap;
  using Alravex.eLiteMap.Common;
  using Alravex.eLiteMap.Display;
  using Alravex.eLiteMap.Drawing;
  using Alravex.eLiteMap.Geodatabase;
  using Alravex.eLiteMap.Geometry;
  using Alravex.eLiteMap.IO;
  using Alravex.eLiteMap.Engine;

  /// <summary>
  /// Essa classe guarda as informações quando uma classe de feição é colocada num mapa.
  /// </summary>
  [TypeCodeAttribute(5001)]
  public class FeatureLayer : DisplayTable, IGeoLayer
  {
    /// <summary>
    /// Construtor
    /// </summary>
    public FeatureLayer() : base(CartoPINVOKE.FeatureLayer_CreateIRWShapelibFeatureLayer())
    {
    }

    /// <summary>
    /// Construtor. Cria uma nova instancia de <see cref="FeatureLayer"/>.
    /// </summary>
    /// <param name="guid">
    /// Guid que identifica a <see cref="FeatureLayer"/> na implementação
    /// do META.
    /// </param>
    public FeatureLayer(Guid guid) : this()
    {
      // The guid is applied only after the parameterless constructor has created the native layer,
      // so the handle already exists when it is set.
      CartoPINVOKE.RefCountedNativeObject_SetGuid(this, guid.ToString());
    }

    /// <summary>
    /// Wraps an existing native handle instead of creating a new layer; used when a native pointer
    /// is turned back into a managed object.
    /// </summary>
    internal FeatureLayer(IntPtr pObj) : base(pObj)
    {
    }

    /// <summary>
    /// Retorna uma instancia de FeatureLayer a partir de uma classe de feição.
    /// </summary>
    /// <param name="featureClass">Classe de feição.</param>
    /// <returns>
    /// Nova instancia de FeatureLayer a partir de uma classe de feição.
    /// </returns>
    public static FeatureLayer FromFeatureClass(FeatureClass featureClass)
    {
      return FromFeatureClass(featureClass, EmbeddedSymbolsBehavior.Ignore);
    }

    /// <summary>
    /// Retorna uma instancia de FeatureLayer a partir de uma classe de feição.
    /// </summary>
    /// <param name="featureClass">Classe de feição.</param>
    /// <param name="embeddedSymbolsBehavior">
    /// Comportamento para carga de simbologia
    /// </param>
    /// <returns>
    /// Nova instancia de FeatureLayer a partir de uma classe de feição.
    /// </returns>
    public static FeatureLayer FromFeatureClass(FeatureClass featureClass, EmbeddedSymbolsBehavior embeddedSymbolsBehavior)
    {
      // The behavior enum is passed to native code as its integer value, so its members must stay
      // in step with the native definition.
      IntPtr coPtr = CartoPINVOKE.FeatureLayerFromFeatureClass(featureClass, (int)embeddedSymbolsBehavior);
      // A zero pointer means the native side could not build a layer from this class; the method
      // then returns null rather than throwing.
      if (coPtr != IntPtr.Zero)
      {
        FeatureLayer featureLayer = HandleExtensions.ToObject<FeatureLayer>(coPtr);
        // Ties the feature class to the new layer's wrapper so the two managed objects stay
        // linked.
        featureLayer.AttachToNativeObject(featureClass);
        return featureLayer;
      }
      return null;
    }

    public override bool IsIdentifaible
    {
      get
      {
        return CartoPINVOKE.FeatureLayer_get_is_identifaible(this);
      }
      set
      {
        CartoPINVOKE.FeatureLayer_is_identifaible(this, value);
      }
    }

    /// <summary>
    /// Renderers.
    /// </summary>
    public FeatureRenderer [] Renderers
    {
      get
      {
        // Builds a new array on every read from the native count, so a renderer added or removed
        // later is not reflected in an array already taken.
        return Enumerable.Range(0, CartoPINVOKE.FeatureLayer_renderer_count(this)).Select(i => AttachToNativeObject(HandleExtensions.ToObject<FeatureRenderer>(CartoPINVOKE.FeatureLayer_Renderers_get(this, i)))).ToArray();
      }
    }

    /// <summary>
    /// Método que retorna o objeto <see cref="Symbol"/> que será renderizado
    /// para um objeto no dataset que pertence a camada <see cref="FeatureLayer"/>,
    /// cuja chave primária seja o valor de <c>oid</c> informado.
    /// </summary>
    /// <param name="oid">ObjectId do objeto que se pretende obter seu símbolo.</param>
    /// <returns>Objeto <see cref="Symbol"/> do objeto que tem o ObjectId declarado.</returns>
    public Symbol GetSymbolByOid(long oid)
    {
      // The result comes straight from the native lookup for this oid; no check is made here that
      // the oid exists.
      return HandleExtensions.ToObject<Symbol>(CartoPINVOKE.FeatureLayer_GetSymbolByOid(this, oid));
    }

    /// <summary>
    /// Gets/Sets FeatureClass.
    /// </summary>
    public FeatureClass FeatureClass
    {
      // A native object that is not a FeatureClass yields null through the "as" cast instead of an
      // exception.
      get { return AttachToNativeObject(HandleExtensions.ToObject(CartoPINVOKE.FeatureLayer_feature_class_getter(this)) as FeatureClass); }
      // Null is rejected before the native setter runs, and the new class is attached only after
      // the native side has accepted it.
      set { this.ShouldNotBeNull(value, "Class can not be null."); CartoPINVOKE.FeatureLayer_feature_class_setter(this, value); AttachToNativeObject(value); }
    }

    /// <summary>
    /// Gets/Sets DrawingTolerance.
    /// </summary>
    /// <value>
    /// Tolerância utilizada na geração do desenho da camada em unidades do dispositivo.
    /// </value>
    public double DrawingTolerance
    {
      get
      {
        return CartoPINVOKE.FeatureLayer_DrawingTolerance_get(this);
      }
      set
      {
        CartoPINVOKE.FeatureLayer_DrawingTolerance_set(this, value);
      }
    }

    /// <summary>
    /// Gets/Sets DrawingToleranceIsScaleDependent.
    /// </summary>
    public bool DrawingToleranceScaleDependent
    {
      get
      {
        return CartoPINVOKE.FeatureLayer_get_is_tolerance_dependent_on_map_scale(this);
      }
      set
      {
        CartoPINVOKE.FeatureLayer_is_tolerance_dependent_on_map_scale(this, value);
      }
    }

    /// <summary>
    /// Insere um renderizador na definição de como desenha a classe de
    /// feição.
    /// </summary>
    /// <param name="renderer">Renderizador a ser inserido.</param>
    public void AddRenderer(FeatureRenderer renderer)
    {
      CartoPINVOKE.FeatureLayer_add_renderer(this, renderer);
    }

    /// <summary>
    /// Gets/Sets FeatureClassName.
    /// </summary>
    /// <value>
    /// The feature class name.
    /// </value>
    /// <remarks>
    /// Expected value is an <see cref="Alravex.eLiteMap.Common.Name"/> instance.
    /// </remarks>
    public Name FeatureClassName
    {
      get { return HandleExtensions.ToObject<Name>(CartoPINVOKE.FeatureLayer_feature_class_name_getter(this)); }
      set { CartoPINVOKE.FeatureLayer_feature_class_name_setter(this, value); }
    }

    public void SerializerSave()
    {
      CartoPINVOKE.FeatureLayer_SerializerSave(this);
    }

    public void SerializerLoad()
    {
      // Like SerializerSave, this passes the layer itself to native code.
      CartoPINVOKE.FeatureLayer_SerializerLoad(this);
    }

    /// <summary>
    /// Método que retorna a tolerância de pixels para o rótulo, dadas as
    /// condições do <see cref="DisplayTransformation"/> atual do mapa.
    /// </summary>
    /// <param name="transformation">DisplayTransformation.</param>
    /// <returns>Tolerância de pixels para o rótulo.</returns>
    public double GetTolerance(DisplayTransformation transformation)
    {
      return CartoPINVOKE.FeatureLayer_GetTolerance(this, transformation);
    }

    /// <summary>
    /// Gets SpatialReference.
    /// </summary>
    public SpatialReference SpatialReference
    {
      // Both this getter and Extent go through the same related-result helper with the same
      // embedded key.
      get { return ExecuteWithRelatedResult(EmbeddedArrayLoader.GetInt32(134), ptr => HandleExtensions.ToCreatedObject<SpatialReference>(CartoPINVOKE.FeatureLayer_get_spatial_reference(ptr), handle => new SpatialReference(handle))); }
    }

    /// <summary>
    /// Gets Extent.
    /// </summary>
    public Envelope Extent
    {
      // SpatialReference is read twice, once for the native extent call and once for the Envelope,
      // so each read crosses into native code again.
      get { return ExecuteWithRelatedResult(EmbeddedArrayLoader.GetInt32(134), ptr => new Envelope(CartoPINVOKE.FeatureLayer_get_extent(ptr, SpatialReference), SpatialReference)); }
    }

    /// <summary>
    /// Retira um renderizador definido na classe de feição.
    /// </summary>
    /// <param name="renderer">Renderizador a ser removido.</param>
    public void RemoveRenderer(FeatureRenderer renderer)
    {
      this.ShouldNotBeNull(renderer, "Renderer can not be null.");
      // The renderer is matched by its native pointer, which requires it to be non-null, hence the
      // check just before.
      CartoPINVOKE.FeatureLayer_remove_renderer(this, CartoPINVOKE.RefCountedNativeObject_this_getter(renderer));
    }

    /// <summary>
    /// Remove todos os renderizadores definidos na classe de feição.
    /// </summary>
    public void RemoveAllRenderers()
    {
      // Iterates over the array snapshot from Renderers, so removing items while looping does not
      // change the sequence being walked.
      foreach (FeatureRenderer renderer in this.Renderers)
      {
        this.RemoveRenderer(renderer);
      }
    }

    /// <param name="filter">QueryFilter.</param>
    public void UpdateFilterForSymbol(QueryFilter filter)
    {
      CartoPINVOKE.FeatureLayer_UpdateFilterForSymbol(this, filter);
    }

    /// <summary>
    /// Método que retorna uma lista de campos necessários para que exista o
    /// renderização da camada.
    /// </summary>
    /// <returns>
    /// Lista de nomes dos campos, requisitado pela camada para a
    /// renderização.
    /// </returns>
    public string [] GetFieldNamesRequiredForSymbol()
    {
      var queryFilter = new QueryFilter();
      var featureClass = FeatureClass;
      // The renderers write the fields they need into this fresh filter, which is then read back
      // below.
      CartoPINVOKE.FeatureLayer_UpdateFilterForSymbol(this, queryFilter);
      // A filter with no field names gives an empty array, so callers never get null.
      var names = queryFilter.Fields ?? new string [0];
      // With no feature class every name is kept; otherwise names with no matching field in the
      // class are dropped.
      if (featureClass != null)
        names = names.Where(f => featureClass.GetField(f) != null).ToArray();
      return names;
    }
  }
}

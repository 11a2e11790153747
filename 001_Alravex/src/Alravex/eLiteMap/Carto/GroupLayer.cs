namespace Alravex.eLiteMap.Carto
{
  using System;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;


  /// <summary>
  /// <para>
  /// GroupLayers allow Layers to be organized into a single Layer that
  /// can be shared among many maps. Unlike other Layers,
  /// GroupLayers do not "draw" anything, instead they delegate drawing
  /// to their children.
  /// </para>
  /// <para>
  /// The group_layer has an underlying List of Layers and forwards
  /// most of the Layer methods to its children.
  /// </para>
  /// </summary>
  [TypeCodeAttribute(5002)]
  public class GroupLayer : Layer
  {
    /// <summary>
    /// Construtor.
    /// </summary>
    public GroupLayer() : base(CartoPINVOKE.GroupLayer_CreateIRWGroupLayer())
    {
    }

    /// <summary>
    /// Construtor. Cria uma nova instancia de <see cref="GroupLayer"/>.
    /// </summary>
    /// <param name="guid">
    /// Guid que identifica a <see cref="GroupLayer"/> na implementação
    /// do META.
    /// </param>
    public GroupLayer(Guid guid) : this()
    {
      CartoPINVOKE.RefCountedNativeObject_SetGuid(this, guid.ToString());
    }

    internal GroupLayer(IntPtr pObj) : base(pObj)
    {
    }

    /// <summary>
    /// Each read wraps the native list in a new collection, so the children are always read from
    /// the native group.
    /// </summary>
    public IList<Layer> ChildLayers
    {
      get { return AttachToNativeObject(new LayerCollection(CartoPINVOKE.GroupLayer_GetLayers(this))); }
    }

    /// <summary>
    /// Passes the flags straight to FlattenLayers, so nested groups are searched too; both flags
    /// default to false, which keeps every layer of type T.
    /// </summary>
    public IEnumerable<T> SelectLayers<T>(bool onlyVisible = false, bool onlyValid = false) where T : Layer
    {
      // The filtering work is done inside FlattenLayers, not here.
      return SequenceExtensions.FlattenLayers<T>(ChildLayers, onlyVisible, onlyValid);
    }
  }
}

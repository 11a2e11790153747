/*
 * Process-wide static table of layer opacity entries. Each entry pairs a layer Uid with the Uids
 * of its child layers and a float opacity, and all entries sit in one list next to a shared lock
 * object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObriNo.CarryMap.Client.Desktop
{
    public static class LayersOpacity
    {
        private static object syncRoot = new object();

        private static List<LayersOpacity.LayerOpacityEntry> entries = new List<LayersOpacity.LayerOpacityEntry>();

        private class LayerOpacityEntry
        {
            private Guid layerUid;

            private Guid[] childLayerUids;

            private float opacity;

            public Guid LayerUID
            {
                get { return layerUid; }
                set { layerUid = value; }
            }
        }
    }
}

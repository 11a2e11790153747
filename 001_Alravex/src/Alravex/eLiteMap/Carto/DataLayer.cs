/*
 * Connect and Disconnect pass straight to native calls, and Connect returns the native success
 * flag.
 */
using Alravex.eLiteMap.IO;
using System;

namespace Alravex.eLiteMap.Carto
{
    public partial class DataLayer : Layer
    {
        internal DataLayer(IntPtr handle) : base(handle) { }

        public bool Connect() => elDataLayerConnect(this);

        public void Disconnect() => elDataLayerDisconnect(this);
    }
}

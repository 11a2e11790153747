/*
 * Carries one map's metadata record: the map's Guid, its MetadataInfo and a bitmap byte array, all
 * set in the constructor and read back through properties. The array is held by reference, so a
 * change made to the array returned by Bitmap shows in every holder of it.
 */
using Alravex.eLiteMap.Adapters;
using ObriNo.CarryMap.Engine.Metadata;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObriNo.CarryMap.Adapters.CMF.Related.CmfRows
{
    public class CmfMetadata
    {
        private readonly Guid mapUid;

        private readonly MetadataInfo metadataInfo;

        private byte[] bitmap;

        public CmfMetadata(Guid mapUid, MetadataInfo metadataInfo, byte[] bitmap)
        {
            this.mapUid = mapUid;
            this.metadataInfo = metadataInfo;
            this.bitmap = bitmap;
        }

        public Guid MapUid
        {
            get { return mapUid; }
        }

        public MetadataInfo MetadataInfo
        {
            get { return metadataInfo; }
        }

        public byte[] Bitmap
        {
            get { return bitmap; }
            private set { bitmap = value; }
        }
    }
}

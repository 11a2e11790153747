/*
 * Combines several image map services into one by flattening them into an object array for a
 * native factory call. FromItems yields each item's service and then its layer ID pairs, key
 * before value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Alravex.eLiteMap.Services
{
    /// <summary>
    /// 複数の画像地図サービスから作られた画像地図サービス
    /// </summary>
    public class GroupImageMapService : ImageMapService
    {
        public class Item
        {
            public ImageMapService Service { get; set; }

            public IReadOnlyDictionary<int, int> LayerIdMap { get; set; }
        }

        public GroupImageMapService(IEnumerable<Item> items)
            : this(NativeRuntime.GetInstance().Carto_ImageMapService_CreateGroupImageMapService(
                FromItems(items).ToArray())
            )
        {
        }

        internal GroupImageMapService(IntPtr p)
            : base(p)
        {
        }

        /// <summary>
        /// For example, service A with map {1→5}, then service B without a map, yields A, 1, 5, B.
        /// </summary>
        static IEnumerable<object> FromItems(IEnumerable<Item> items)
        {
            foreach (var item in items)
            {
                yield return item.Service;

                // A null map yields nothing after the service.
                if (item.LayerIdMap != null)
                {
                    foreach (var kvp in item.LayerIdMap)
                    {
                        yield return kvp.Key;
                        yield return kvp.Value;
                    }
                }
            }
        }
    }
}

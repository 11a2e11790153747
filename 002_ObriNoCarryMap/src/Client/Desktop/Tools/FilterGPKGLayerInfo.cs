/*
 * Holds filter settings for a list of GeoPackage layer view models and applies them in Query.
 * Query reads only the three geometry flags and keeps a layer when its geometry type is Point,
 * Polyline or Polygon and the matching flag is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObriNo.CarryMap.Client.Desktop.Tools;
using ObriNo.CarryMap.Client.Desktop.ViewModels;

namespace ObriNo.CarryMap.Client.Desktop.Tools {
    /// <summary>
    /// フィルタ用GeoPackageレイヤ情報クラス
    /// </summary>
    public class FilterGPKGLayerInfo {
        #region Properties
        /// <summary>
        /// 点レイヤが選択されているか否か
        /// </summary>
        public bool IsPointsSelected {
            get;
            set;
        }

        /// <summary>
        /// 線レイヤが選択されているか否か
        /// </summary>
        public bool IsLinesSelected {
            get;
            set;
        }

        /// <summary>
        /// 面レイヤが選択されているか否か
        /// </summary>
        public bool IsPolygonsSelected {
            get;
            set;
        }

        /// <summary>
        /// 全て選択するか否か
        /// </summary>
        public bool IsSelectAll {
            get;
            set;
        }

        /// <summary>
        /// 選択解除するか否か
        /// </summary>
        public bool IsDeselect {
            get;
            set;
        }

        /// <summary>
        /// 選択反転するか否か
        /// </summary>
        public bool IsInvertSelection {
            get;
            set;
        }

        /// <summary>
        /// フィルタ文字列
        /// </summary>
        public string FilterString {
            get;
            set;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// ビューモデルのコレクションに対してフィルタをかける
        /// </summary>
        /// <param name="viewModels">フィルタ対象のビューモデルのコレクション</param>
        /// <returns>結果ビューモデルのコレクション</returns>
        public List<GeoPackageLayerInfoViewModel> Query(List<GeoPackageLayerInfoViewModel> viewModels) {
            // The lambda is built and invoked at once, and ToList runs the query immediately, so
            // the returned list is new and does not follow later flag changes.
            return ((System.Func<List<GeoPackageLayerInfoViewModel>>)(() => {
                // Example: with points and polygons selected, a list holding Point, Polyline and
                // Polygon layers yields the Point and Polygon ones in their original order. With
                // all three flags false the result is empty, and layers of any other geometry type
                // are always dropped. A null viewModels throws when the query runs.
                return (from vm in viewModels
                        where (IsPointsSelected == true && vm.GeometryType == Alravex.eLiteMap.Geometry.GeometryType.Point)
                        || (IsLinesSelected == true && vm.GeometryType == Alravex.eLiteMap.Geometry.GeometryType.Polyline)
                        || (IsPolygonsSelected == true && vm.GeometryType == Alravex.eLiteMap.Geometry.GeometryType.Polygon)
                        select vm
                    ).ToList();
            }))();
        }
        #endregion
    }
}

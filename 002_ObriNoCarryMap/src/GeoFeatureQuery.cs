/*
 * Copies features found near a picked point into a layer named GeocalcTarget.RouteAnalysis,
 * creating that layer on first use. RouteToolRun places four candidate points around the pick at
 * the tolerance, passes each through getMapPoint, and appends the candidate with the shortest
 * converted distance to the picked geometry to form the search geometry.
 * PrepareAnalysisLayerAndFeatureClass then finds or creates the route layer and, when
 * RouteToolLineTemporaryBool is set, empties it. Each feature the selected layer's Search returns
 * is copied field by field, with its geometry, into the route feature class.
 */
namespace ObriNo.CarryMap {
    using System.Linq;
    using Alravex.eLiteMap;
    using Alravex.eLiteMap.Carto;
    using Alravex.eLiteMap.Geodatabase;
    using Alravex.eLiteMap.Geometry;
    using Alravex.eLiteMap.Services;
    using AlravexUtilities;
    using ObriNo.CarryMap.Client.Desktop.Data;
    using ObriNo.CarryMap.Client.Desktop.ViewModels;
    using ObriNo.CarryMap.Client.Desktop.Views;
    using ObriNo.CarryMap.Client.Desktop.ViewModels.ProjectManagement;
    using ObriNo.CarryMap.Client.Desktop.Core.UserControlService;
    using ObriNo.CarryMap.Resources;
    using AppPlatform;
    using ObriNo.CarryMap.Engine.Common.Source;
    using ObriNo.CarryMap.Client.Desktop.Tools;

    /// <summary>
    /// 計算ツール tool
    /// </summary>
    internal sealed partial class GeoFeatureQuery {
        private const string OidFieldName = "oid";
        private const string ShapeFieldName = "shape";
        private const string SymbolFieldName = "symbol";

        /// <summary>
        /// Divisor for a tolerance given in meters; for example 500 becomes 0.0005 before the
        /// candidate points are placed.
        /// </summary>
        private const double Distance = 1000000.0;

        #region Nested type

        /// <summary>
        /// Name, field list and geometry type handed to createAnalysisLayer when the route layer
        /// has to be created.
        /// </summary>
        private class LayerSchema {
            public string Name {
                get;
                set;
            }

            public Field[] Fields {
                get;
                set;
            }

            public GeometryType GeometryType {
                get;
                set;
            }
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 径路Tool実行
        /// </summary>
        /// <param name="identifyParameters">対象identifyParameters</param>
        /// <param name="tolerance">tolerance</param>
        /// <param name="isDistance">メートル指定か否か</param>
        public void RouteToolRun(IdentifyParameters identifyParameters, double tolerance, bool isDistance) {
            var geocalcViewModel = App.Current.SharedData.GeocalcViewModel;

            // Returns with nothing searched or copied when no map document manager exists.
            if (SharedData.DefaultInstance.ProjectManager.MapDocumentManager == null) {
                return;
            }

            // Only the first point is used as the centre, so the picked geometry must hold at
            // least one point for the index below.
            var selectedGeometry = new PointCollection(identifyParameters.Geometry);

            if (isDistance) {
                tolerance = tolerance / Distance;
            }

            // 指定toleranceに対し、上下左右4地点の座標を算出し、
            // 各辺の長さを計算
            var point1 = selectedGeometry[0];
            // Candidates above, left, right and below the centre in input units. Example: centre
            // (10, 20), tolerance 2 gives (10, 22), (8, 20), (12, 20), (10, 18).
            var point2 = new PointD(point1.X, point1.Y + tolerance);
            var point3 = new PointD(point1.X - tolerance, point1.Y);
            var point4 = new PointD(point1.X + tolerance, point1.Y);
            var point5 = new PointD(point1.X, point1.Y - tolerance);

            // The centre is converted too, so the four lengths below are measured between
            // converted points rather than in input units.
            var mapPint1 = getMapPoint(point1);
            var mapPint2 = getMapPoint(point2);
            var mapPint3 = getMapPoint(point3);
            var mapPint4 = getMapPoint(point4);
            var mapPint5 = getMapPoint(point5);

            // 上下左右それぞれの辺の距離を計算
            double length2 = mapPint1.Distance(mapPint2);
            double length3 = mapPint1.Distance(mapPint3);
            double length4 = mapPint1.Distance(mapPint4);
            double length5 = mapPint1.Distance(mapPint5);

            // 辺の距離が最も近いものをsearchLineにする。
            selectedGeometry.Clear();
            // Ties go to the earlier candidate in the order above, left, right, below, because
            // each test uses <= and the branches run in that order; if all four lengths are equal,
            // point2 is chosen.
            if (length2 <= length3 && length2 <= length4 && length2 <= length5) {
                selectedGeometry = new PointCollection(identifyParameters.Geometry) { point2 };
            }
            else if (length3 <= length2 && length3 <= length4 && length3 <= length5) {
                selectedGeometry = new PointCollection(identifyParameters.Geometry) { point3 };
            }
            else if (length4 <= length2 && length4 <= length3 && length4 <= length5) {
                selectedGeometry = new PointCollection(identifyParameters.Geometry) { point4 };
            }
            else {
                selectedGeometry = new PointCollection(identifyParameters.Geometry) { point5 };
            }

            // レイヤを取得する
            var targetFeatureLayer = (FeatureLayer)geocalcViewModel.TargetLayerSelectionItems.SelectedItem;
            // SelectedItem must be a FeatureLayer or null; any other type throws
            // InvalidCastException at the cast above.
            var layer = targetFeatureLayer;

            // 径路情報格納用レイヤを探索（名称一致）
            var analysisLayer = GetAllLayers(SharedData.DefaultInstance.ProjectManager.MapDocument.DataFrames).FirstOrDefault(l => l.Name == GeocalcTarget.RouteAnalysis);
            // Starts null; the out call below replaces both this and analysisLayer with the layer
            // to write into and its feature class.
            FeatureClass analysisFeatureClass = null;

            //径路格納用レイヤの準備
            PrepareAnalysisLayerAndFeatureClass(layer, analysisLayer, geocalcViewModel, out analysisLayer, out analysisFeatureClass);

            #region 探索、格納処理
            // 選択座標の中に線が含まれるかを探索
            if (analysisLayer != null) {
                // The search geometry is written back into the caller's IdentifyParameters, so
                // after the call it holds the picked points plus the chosen candidate instead of
                // the original pick.
                identifyParameters.Geometry = selectedGeometry;
                // Results come from the user's chosen source layer, not from the route layer.
                foreach (Feature feature in layer.Search(identifyParameters)) {
                    var copyFeature = analysisFeatureClass.CreateNewFeature();
                    // Values are copied by position, which relies on the route layer having the
                    // source layer's fields in the same order, as
                    // PrepareAnalysisLayerAndFeatureClass sets up when it creates the layer.
                    for (int j = 0; j < feature.Fields.Length; j++) {
                        copyFeature.Fields[j].Value = feature.Fields[j].Value;
                    }

                    copyFeature.Geometry = feature.Geometry;

                    // Each copy is added as soon as it is built, so features copied before an
                    // exception stay in the route layer.
                    analysisFeatureClass.Add(copyFeature);
                }
            }
            #endregion
        }

        /// <summary>
        /// 径路解析情報格納レイヤと格納用FeatureClassの準備
        /// </summary>
        /// <param name="layer">格納元レイヤ</param>
        /// <param name="analysisLayer">径路情報格納用レイヤ</param>
        /// <param name="geocalcViewModel">geocalcViewmodel</param>
        /// <param name="resultLayer">レイヤ</param>
        /// <param name="resultFeatureClass">格納FeatureClass</param>
        private void PrepareAnalysisLayerAndFeatureClass(FeatureLayer layer, Layer analysisLayer, GeocalcViewModel geocalcViewModel, out Layer resultLayer, out FeatureClass resultFeatureClass) {
            // 径路情報格納用レイヤが存在しなければ作る
            var mapDocumentManager = SharedData.DefaultInstance.ProjectManager.MapDocumentManager;

            // A route layer is created only when none was found by name; it takes the source
            // layer's fields and is always a polyline layer, whatever the source geometry type.
            if (analysisLayer == null) {
                // 径路情報格納用のレイヤを作る
                var gQuery = new LayerSchema();
                gQuery.Name = GeocalcTarget.RouteAnalysis;
                gQuery.Fields = layer.Fields.ToArray();
                gQuery.GeometryType = GeometryType.Polyline;

                analysisLayer = createAnalysisLayer(gQuery);
                resultLayer = analysisLayer;
            }
            else {
                resultLayer = analysisLayer;
            }

            // 返り値となるFeatureClassを格納
            resultFeatureClass = (FeatureClass)((FeatureLayer)analysisLayer).FeatureClass;

            // RouteToolLineTemporaryBoolがTrueならその路線のみ表示
            if (geocalcViewModel.RouteResultSelectionItems.RouteToolLineTemporaryBool) {
                // RouteAnalysisが存在する場合すでに解析したものがあるため、
                // そのデータを初期化（全クリア）して処理を始める
                // ただし、一時解析モードの時(RouteToolLineTemporaryBoolはアイテムの状態を保持するので)は
                // 初期化せずに表示する。
                resultFeatureClass.Clear();
                // Features and map selections are cleared only in this mode; otherwise earlier
                // results stay and new copies are appended after them.
                mapDocumentManager.RemoveAllSelectedFeatures();
            }

            return;
        }
        #endregion
    }
}

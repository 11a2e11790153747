/*
 * Managed wrappers around native rendering objects: the renderer classes keep no fields of their
 * own, and their public properties read and write a native object on every access through static
 * binding classes such as ClusterRendererEx, HeatmapRendererEx and RasterRendererEx, passing
 * PtrObject or the wrapper itself. Values with more than one part cross that boundary as flat
 * object arrays, and helper pairs encode and decode them: cluster charts, single-band class
 * entries and band transformations. The data holders Chart, Entry and BandTransformation carry
 * those values on the managed side. CopyPropertiesFrom overrides copy settings between renderers
 * by reading from the source and assigning to the target, and CreateCopyOfType builds a new
 * renderer and then calls that copy.
 */
namespace Alravex.eLiteMap.Carto                                                            
{                                                                                           
    using System;                                                                           
    using System.Collections.Generic;                                                       
    using System.Linq;                                                                      
    using Alravex.eLiteMap.Display;                                                         
    using Alravex.eLiteMap.Drawing;                                                         
    using Alravex.eLiteMap.Geodatabase;                                                     
    using Alravex.eLiteMap.IO;                                                              
    using Alravex.eLiteMap.Rendering;                                                       
    using Alravex.eLiteMap.Storage;                                                         
                                                                                            
    /// <summary>
    /// Cluster settings of a native renderer object. Each property is read from or written to the
    /// native object through ClusterRendererEx when it is used, so nothing is cached here. Charts
    /// is the one property that is not a direct pass-through: it decodes and encodes a flat object
    /// array into nested Chart objects.
    /// </summary>
    [TypeCodeAttribute(5027)]                                                               
    public class ClusterRenderer : SymbologyRenderer                                        
    {                                                                                       
        /// <summary>
        /// Asks RenderingEngine for a new native cluster renderer and gives the returned handle to
        /// the SymbologyRenderer base constructor; the properties below reach that object through
        /// PtrObject.
        /// </summary>
        public ClusterRenderer() : base(RenderingEngine.CreateClusterRendererEx())          
        {                                                                                   
        }                                                                                   
                                                                                            
        /// <summary>
        /// Wraps a handle that already exists instead of creating a native object, so assembly code
        /// that already holds a cluster renderer handle can put a managed face on it.
        /// </summary>
        internal ClusterRenderer(IntPtr p) : base(p)                                        
        {                                                                                   
        }                                                                                   
                                                                                            
        /// <summary>
        /// The expression string is passed to and from the native object unchanged; nothing is
        /// checked here, so an empty or null string reaches the binding as given.
        /// </summary>
        public string ClusterSymbolSizeFactorExpression                                     
        {                                                                                   
            get                                                                             
                => ClusterRendererEx.GetClusterSymbolSizeFactorExpression(this.PtrObject);  
            set                                                                             
                => ClusterRendererEx.SetClusterSymbolSizeFactorExpression(this.PtrObject, value);
        }                                                                                   
        public Symbol ClusterSymbol                                                         
        {                                                                                   
            // The native call returns a handle, which HandleExtensions.ToObject turns into a
            // managed Symbol.
            get                                                                             
                => HandleExtensions.ToObject<Symbol>(ClusterRendererEx.GetClusterSymbol(this.PtrObject));
            // The setter hands the Symbol object itself to the binding and does no handle
            // conversion of its own.
            set                                                                             
                => ClusterRendererEx.SetClusterSymbol(this.PtrObject, value);               
        }                                                                                   
        /// <summary>
        /// The radius is passed as a double with no range check on this side, so zero or negative
        /// values reach the native object as given.
        /// </summary>
        public double ClusterRadius                                                         
        {                                                                                   
            get                                                                             
                => ClusterRendererEx.GetClusterRadius(this.PtrObject);                      
            set                                                                             
                => ClusterRendererEx.SetClusterRadius(this.PtrObject, value);               
        }                                                                                   
        public ClusterizerType ClusterizerType                                              
        {                                                                                   
            // The enum crosses as Int32 and is cast without a check. Casting an integer to an enum
            // in C# does not throw, so a value outside the declared members comes back as an
            // unnamed ClusterizerType value.
            get                                                                             
                => (ClusterizerType)ClusterRendererEx.GetClusterizerType(this.PtrObject);   
            set                                                                             
                => ClusterRendererEx.SetClusterizerType(this.PtrObject, (Int32)value);      
        }                                                                                   
        /// <summary>
        /// This flag and the following boolean flags through DrawSingleFeatureCharts are straight
        /// pass-throughs: the getter returns the native value and the setter writes it. Because
        /// they hold no state here, CopyPropertiesFrom can copy them with plain assignment.
        /// </summary>
        public bool DrawEdges                                                               
        {                                                                                   
            get                                                                             
                => ClusterRendererEx.GetDrawEdges(this.PtrObject);                          
            set                                                                             
                => ClusterRendererEx.SetDrawEdges(this.PtrObject, value);                   
        }                                                                                   
        public bool DrawFeatures                                                            
        {                                                                                   
            get                                                                             
                => ClusterRendererEx.GetDrawFeatures(this.PtrObject);                       
            set                                                                             
                => ClusterRendererEx.SetDrawFeatures(this.PtrObject, value);                
        }                                                                                   
        public Symbol EdgeSymbol                                                            
        {                                                                                   
            // Same handle-to-Symbol conversion as ClusterSymbol. The edge symbol is read and
            // written separately from the cluster symbol.
            get                                                                             
                => HandleExtensions.ToObject<Symbol>(ClusterRendererEx.GetEdgeSymbol(this.PtrObject));
            set                                                                             
                => ClusterRendererEx.SetEdgeSymbol(this.PtrObject, value);                  
        }                                                                                   
        public bool RoundClusterSize                                                        
        {                                                                                   
            get                                                                             
                => ClusterRendererEx.GetRoundClusterSize(this.PtrObject);                   
            set                                                                             
                => ClusterRendererEx.SetRoundClusterSize(this.PtrObject, value);            
        }                                                                                   
        public bool ScaleText                                                               
        {                                                                                   
            get                                                                             
                => ClusterRendererEx.GetScaleText(this.PtrObject);                          
            set                                                                             
                => ClusterRendererEx.SetScaleText(this.PtrObject, value);                   
        }                                                                                   
        public bool ShowTinyText                                                            
        {                                                                                   
            get                                                                             
                => ClusterRendererEx.GetShowTinyText(this.PtrObject);                       
            set                                                                             
                => ClusterRendererEx.SetShowTinyText(this.PtrObject, value);                
        }                                                                                   
        public bool DrawSingleFeatureClusters                                                   
        {                                                                                       
            get                                                                                 
                => ClusterRendererEx.GetDrawSingleFeatureClusters(this.PtrObject);              
            set                                                                                 
                => ClusterRendererEx.SetDrawSingleFeatureClusters(this.PtrObject, value);       
        }                                                                                       
        public bool DrawSingleFeatureCharts                                                     
        {                                                                                       
            get                                                                                 
                => ClusterRendererEx.GetDrawSingleFeatureCharts(this.PtrObject);                
            set                                                                                 
                => ClusterRendererEx.SetDrawSingleFeatureCharts(this.PtrObject, value);         
        }                                                                                       
        /// <summary>
        /// The native side stores every chart in one flat object array. The getter rebuilds the
        /// chart list from it, and the setter flattens the given charts back into that form.
        /// </summary>
        public IReadOnlyList<Chart> Charts                                                      
        {                                                                                       
            get                                                                                 
            {                                                                                   
                // Layout of objs: a run of chart blocks. Each block has a three-item header
                // (expression, include-other flag, value count) followed by exactly that many
                // values.
                var objs = ClusterRendererEx.GetCharts(this.PtrObject);                         
                // Loop state. length counts the values still owed to the chart being filled. Zero
                // means the next item starts a header. exp and includeOther hold the current
                // header until the chart is closed.
                var includeOther = false;                                                       
                var chart = new List<object>();                                                 
                var exp = String.Empty;                                                         
                var length = 0;                                                                 
                var i = 0;                                                                      
                var chartArray = new List<Chart>();                                             
                // Trace: objs = ["A", true, 2, 10, 20, "B", false, 1, 5]. The first header gives
                // exp "A", includeOther true, length 2. Then 10 and 20 are added. length 0 closes
                // chart A. The next header gives "B", false, 1, then 5 is added. After the loop,
                // chart B is closed, for two charts in all.
                while (i < objs.Length)                                                         
                {                                                                               
                    // Reaching zero means the previous chart is complete, so it is closed before
                    // the next header is read. On the first pass chart is still the empty starting
                    // list and nothing is added.
                    if (length == 0)                                                            
                    {                                                                           
                        // A chart is kept only if it collected at least one value. A header with
                        // count 0 leaves an empty list, and that chart is skipped when the next
                        // header or the end of the array is reached. So a zero-value chart written
                        // by the setter does not come back from this getter.
                        if (chart != null && chart.Count > 0)                                   
                            chartArray.Add(new Chart(exp, chart, includeOther));                
                        // The header is read as three consecutive items. If the array ends inside
                        // a header, the next objs[i++] indexes past the end and throws
                        // IndexOutOfRangeException.
                        exp = objs[i++].ToString();                                             
                        chart = new List<object>();                                             
                        // Convert.ToBoolean and Convert.ToInt32 work through IConvertible, so the
                        // flag and count are read even if the native side boxes them as other
                        // numeric or boolean types. A direct unboxing cast would throw in that
                        // case.
                        includeOther = Convert.ToBoolean(objs[i++]);                            
                        length = Convert.ToInt32(objs[i++]);                                    
                        // The count pre-sizes the list. A negative count makes the Capacity setter
                        // throw ArgumentOutOfRangeException, because capacity may not go below the
                        // current count of zero.
                        chart.Capacity = length;                                                
                    }                                                                           
                    else                                                                        
                    {                                                                           
                        // Values are kept as the boxed objects returned by the binding, with no
                        // conversion, and each one uses up one of the counted slots.
                        chart.Add(objs[i++]);                                                   
                        length--;                                                               
                    }                                                                           
                }                                                                               
                // The last chart has no following header to close it, so it is closed here. If the
                // array ended before all counted values arrived, this chart is added with the
                // shorter list it has.
                if (chart != null && chart.Count > 0)                                           
                    chartArray.Add(new Chart(exp, chart, includeOther));                        
                // A new list is built on every read, so changing the returned charts does nothing
                // to the renderer until they are assigned back through the setter.
                return chartArray;                                                              
            }                                                                                   
            // value must not be null, because foreach over it would throw. An empty sequence sends
            // an empty array.
            set                                                                                 
            {                                                                                   
                // The setter writes each chart as the expression, then the include-other flag,
                // then the value count, then the values: the header order the getter reads.
                var objs = new List<object>();                                                  
                foreach (var chart in value)                                                    
                {                                                                               
                    objs.Add(chart.Expression);                                                     
                    objs.Add(chart.IncludeOtherValues);                                             
                    // The count comes from Values.Count, so each header matches the number of
                    // values added after it, which the getter's counter depends on. Example: ("A",
                    // true, [10, 20]) and ("B", false, [5]) become ["A", true, 2, 10, 20, "B",
                    // false, 1, 5].
                    objs.Add(chart.Values.Count);                                                   
                    // The values are added as the objects they already are. Their boxed types are
                    // what the native side receives.
                    objs.AddRange(chart.Values);                                                    
                }                                                                               
                // The encoded sequence for all charts goes to the native object in one call.
                ClusterRendererEx.SetCharts(this.PtrObject, objs.ToArray());                    
            }                                                                                   
        }                                                                                       
                                                                                                
        /// <summary>
        /// Expression string forwarded unchanged in both directions, with no check here.
        /// </summary>
        public string FeatureValueExpression                                                    
        {                                                                                       
            get                                                                                 
                => ClusterRendererEx.GetFeatureValueExpression(this.PtrObject);                 
            set                                                                                 
                => ClusterRendererEx.SetFeatureValueExpression(this.PtrObject, value);          
        }                                                                                       
        /// <summary>
        /// Expression string forwarded unchanged in both directions, like FeatureValueExpression.
        /// </summary>
        public string GroupByExpression                                                         
        {                                                                                       
            get                                                                                 
                => ClusterRendererEx.GetGroupByExpression(this.PtrObject);                      
            set                                                                                 
                => ClusterRendererEx.SetGroupByExpression(this.PtrObject, value);               
        }                                                                                       
                                                                                                
        /// <summary>
        /// One chart as the Charts property sees it: an expression, its list of values and the
        /// include-other flag. The getter builds these objects, and the setter reads them back
        /// field by field in header order.
        /// </summary>
        public class Chart                                                                      
        {                                                                                       
            private readonly IReadOnlyList<object> values;                                      
            private readonly String expression;                                                 
            private readonly Boolean includeOtherValues;                                        
                                                                                                
            /// <summary>
            /// includeOtherValues defaults to false. The constructor stores the given list
            /// reference rather than a copy, so if the caller keeps a mutable list and changes it
            /// later, Values shows the change.
            /// </summary>
            public Chart(String expression, IReadOnlyList<object> values,                       
                Boolean includeOtherValues = false)                                             
            {                                                                                   
                this.values = values;                                                           
                this.expression = expression;                                                   
                this.includeOtherValues = includeOtherValues;                                   
            }                                                                                   
                                                                                                
            /// <summary>
            /// The values come in the order they are written to and read from the native array.
            /// </summary>
            public IReadOnlyList<object> Values                                                 
                => this.values;                                                                 
            public String Expression                                                            
                => this.expression;                                                             
            public Boolean IncludeOtherValues                                                   
                => this.includeOtherValues;                                                     
        }
                                                                                                
        /// <summary>
        /// Runs the base copy first, then copies the cluster settings only when the source is a
        /// ClusterRenderer or a type derived from it. Any other renderer type gets only what the
        /// base copies. Each line reads from the source's native object and writes to this one
        /// through the setters.
        /// </summary>
        public override void CopyPropertiesFrom(FeatureRenderer featureRenderer)                
        {                                                                                       
            base.CopyPropertiesFrom(featureRenderer);                                           
            // The as cast gives null for any source that is not a ClusterRenderer, and the cluster
            // block is then skipped without an error.
            var rendererEx = featureRenderer as ClusterRenderer;                                
            if (rendererEx != null)                                                             
            {                                                                                   
                // The symbols are taken from the source's getters and passed to this renderer's
                // setters. The binding decides what the target keeps.
                this.ClusterSymbol = rendererEx.ClusterSymbol;                                  
                this.ClusterRadius = rendererEx.ClusterRadius;                                  
                this.ClusterizerType = rendererEx.ClusterizerType;                              
                this.DrawEdges = rendererEx.DrawEdges;                                          
                this.DrawFeatures = rendererEx.DrawFeatures;                                    
                this.EdgeSymbol = rendererEx.EdgeSymbol;                                        
                this.RoundClusterSize = rendererEx.RoundClusterSize;                            
                this.ScaleText = rendererEx.ScaleText;                                          
                this.ShowTinyText = rendererEx.ShowTinyText;                                    
                this.DrawSingleFeatureClusters = rendererEx.DrawSingleFeatureClusters;          
                this.DrawSingleFeatureCharts = rendererEx.DrawSingleFeatureCharts;              
                // Charts go through the source getter and this setter, so they are decoded and
                // re-encoded. A chart with no values in the source is dropped during the copy.
                this.Charts = rendererEx.Charts;                                                
                this.FeatureValueExpression = rendererEx.FeatureValueExpression;                
                this.GroupByExpression = rendererEx.GroupByExpression;                          
            }                                                                                   
        }
    }                                                                                       
                                                                                            
    /// <summary>
    /// Extension helpers for making a renderer of a chosen type from an existing FeatureRenderer.
    /// </summary>
    public static class FeatureRendererTools                                                
    {
        /// <summary>
        /// Creates a TClone with its public parameterless constructor, which for ClusterRenderer or
        /// HeatmapRenderer makes a new native object, then copies settings into it. Example:
        /// calling it with HeatmapRenderer on a ClusterRenderer gives a new heatmap with only the
        /// base-level settings copied, because the heatmap part of CopyPropertiesFrom needs a
        /// HeatmapRenderer source.
        /// </summary>
        public static TClone CreateCopyOfType<TClone>(this FeatureRenderer baseRenderer)    
            where TClone : FeatureRenderer, new ()                                          
        {                                                                                   
            var clone = new TClone();                                                       
            // The copy runs on the new object, so the source renderer is only read.
            clone.CopyPropertiesFrom(baseRenderer);                                         
            return clone;                                                                   
        }                                                                                   
    }                                                                                       
                                                                                            
    /// <summary>
    /// Heatmap settings of a native renderer object, each read or written through HeatmapRendererEx
    /// when used. MinValue and MaxValue show an unset bound as null on the managed side and as NaN
    /// on the native side.
    /// </summary>
    public class HeatmapRenderer                                                            
        : FeatureRenderer                                                                   
    {                                                                                       
        /// <summary>
        /// Chains to the internal handle constructor with a newly created native heatmap renderer,
        /// so both constructors reach the base through the same path.
        /// </summary>
        public HeatmapRenderer() : this(HeatmapRendererEx.NewHeatmapRenderer())            
        {                                                                                   
        }                                                                                   
                                                                                            
        /// <summary>
        /// Wraps a handle that already exists, without creating a native object.
        /// </summary>
        internal HeatmapRenderer(IntPtr p) : base(p)                                        
        {                                                                                   
        }                                                                                   
                                                                                            
        public KernelFunction KernelFunction                                                
        {                                                                                   
            // The int from the binding is cast to the enum without a check, so an undeclared
            // number comes back as an unnamed KernelFunction value instead of throwing.
            get                                                                             
                => (KernelFunction)HeatmapRendererEx.GetKernelFunction(this.PtrObject);     
                                                                                            
            set                                                                             
                => HeatmapRendererEx.SetKernelFunction(this.PtrObject, (int)value);         
        }                                                                                   
                                                                                            
        public ColorRamp ColorRamp                                                          
        {                                                                                   
            // The native call returns a handle, which HandleExtensions.ToObject turns into a
            // managed ColorRamp. The setter passes the ColorRamp object straight to the binding.
            get                                                                             
                => HandleExtensions.ToObject<ColorRamp>(HeatmapRendererEx.GetColorRamp(this.PtrObject));
                                                                                            
            set                                                                             
                => HeatmapRendererEx.SetColorRamp(this.PtrObject, value);                   
        }                                                                                   
                                                                                            
        public string KernelSizeExpression                                                  
        {                                                                                   
            // Expression string forwarded unchanged, with no check on this side.
            get                                                                             
                => HeatmapRendererEx.GetKernelSizeExpression(this.PtrObject);               
                                                                                            
            set                                                                             
                => HeatmapRendererEx.SetKernelSizeExpression(this.PtrObject, value);        
        }                                                                                   
                                                                                            
        public string KernelWeightExpression                                                
        {                                                                                   
            // Expression string forwarded unchanged, with no check on this side.
            get                                                                             
                => HeatmapRendererEx.GetKernelWeightExpression(this.PtrObject);             
                                                                                            
            set                                                                             
                => HeatmapRendererEx.SetKernelWeightExpression(this.PtrObject, value);      
        }                                                                                   
                                                                                            
        public double? MinValue                                                             
        {                                                                                   
            get                                                                             
            {                                                                               
                // The same binding serves both bounds. The boolean selects the bound: true for the
                // minimum here, false for the maximum in MaxValue.
                var val = HeatmapRendererEx.GetMinMaxValue(this.PtrObject, true);           
                // NaN stands for an unset bound and is mapped to null. Example: after MinValue =
                // null the native value is NaN, so reading gives null. Setting double.NaN directly
                // also reads back as null.
                return double.IsNaN(val) ? (double?)null : val;                             
            }                                                                               
                                                                                            
            set                                                                             
                => HeatmapRendererEx.SetMinMaxValue(this.PtrObject, value ?? double.NaN, true);
        }                                                                                   
                                                                                            
        public double? MaxValue                                                             
        {                                                                                   
            get                                                                             
            {                                                                               
                // Same mapping as MinValue, with false selecting the maximum bound.
                var val = HeatmapRendererEx.GetMinMaxValue(this.PtrObject, false);          
                return double.IsNaN(val) ? (double?)null : val;                             
            }                                                                               
                                                                                            
            set                                                                             
                => HeatmapRendererEx.SetMinMaxValue(this.PtrObject, value ?? double.NaN, false);
        }                                                                                   
                                                                                            
        public bool ScaleDependent                                                          
        {                                                                                   
            // Boolean forwarded unchanged in both directions.
            get                                                                             
                => HeatmapRendererEx.GetScaleDependent(this.PtrObject);                     
                                                                                            
            set                                                                             
                => HeatmapRendererEx.SetScaleDependent(this.PtrObject, value);              
        }                                                                                   
                                                                                            
        public HeatNormalizationAlgorithm NormalizationAlgorithm                            
        {                                                                                   
            get                                                                             
                => (HeatNormalizationAlgorithm)HeatmapRendererEx.GetNormalizationAlgorithm(this.PtrObject);
                                                                                            
            set                                                                             
                => HeatmapRendererEx.SetNormalizationAlgorithm(this.PtrObject, (int)value); 
        }                                                                                   
                                                                                            
        public HeatmapModel Model                                                           
        {                                                                                   
            get                                                                             
                => (HeatmapModel)HeatmapRendererEx.GetModel(this.PtrObject);                
                                                                                            
            set                                                                             
                => HeatmapRendererEx.SetModel(this.PtrObject, (int)value);                  
        }                                                                                   
                                                                                            
        /// <summary>
        /// Runs the base copy first, then the heatmap settings only when the source is a
        /// HeatmapRenderer or a type derived from it. Any other source type gets only the
        /// base-level copy.
        /// </summary>
        public override void CopyPropertiesFrom(FeatureRenderer featureRenderer)            
        {                                                                                   
            base.CopyPropertiesFrom(featureRenderer);                                       
            var test = featureRenderer as HeatmapRenderer;                                  
            if (test != null)                                                               
            {                                                                               
                this.KernelFunction = test.KernelFunction;                                  
                // The ColorRamp object read from the source is passed to this renderer's setter.
                // The binding decides what the target keeps.
                this.ColorRamp = test.ColorRamp;                                            
                this.KernelSizeExpression = test.KernelSizeExpression;                      
                this.KernelWeightExpression = test.KernelWeightExpression;                  
                // The bounds are copied through their nullable form. An unset bound on the source
                // reads as null and is written back as NaN, so it stays unset on the target.
                this.MinValue = test.MinValue;                                              
                this.MaxValue = test.MaxValue;                                              
                this.ScaleDependent = test.ScaleDependent;                                  
                this.NormalizationAlgorithm = test.NormalizationAlgorithm;                  
                this.Model = test.Model;                                                    
            }                                                                               
        }                                                                                   
                                                                                            
        public double HexagonRadius                                                         
        {                                                                                   
            // Double forwarded unchanged, with no range check here.
            get                                                                             
                => HeatmapRendererEx.GetHexagonRadius(this.PtrObject);                      
            set                                                                             
                => HeatmapRendererEx.SetHexagonRadius(this.PtrObject, value);               
        }
    }                                                                                       
                                                                                            
    /// <summary>
    /// A raster renderer whose legend items (symbol, label and a rendered thumbnail) are read by
    /// index from the native object. There is no public constructor, so instances come from an
    /// existing handle or from derived classes such as SingleBandRasterRenderer.
    /// </summary>
    public class LegendRasterRenderer : RasterRenderer, ILegendInfo                         
    {                                                                                       
        /// <summary>
        /// Read from the native object on each access rather than stored, so it reflects the
        /// current item count.
        /// </summary>
        public Int32 ItemCount                                                              
            => LegendRasterRendererEx.GetItemCount(this.PtrObject);
                                                                                            
        internal LegendRasterRenderer(IntPtr p) : base(p)                                   
        {                                                                                   
        }                                                                                   
                                                                                            
        /// <summary>
        /// The index goes to the binding without a range check on this side. The returned handle is
        /// turned into a Symbol through HandleExtensions.ToObject.
        /// </summary>
        public Symbol GetItemSymbol(Int32 index)                                            
            => HandleExtensions.ToObject<Symbol>(                                           
                LegendRasterRendererEx.GetItemSymbol(this.PtrObject, index));
                                                                                            
        /// <summary>
        /// The label is returned as the binding gives it, for the same unchecked index.
        /// </summary>
        public string GetItemLabel(Int32 index)                                             
            => LegendRasterRendererEx.GetItemLabel(this.PtrObject, index);                  
                                                                                            
        /// <summary>
        /// The background color crosses as its Rgba integer. The returned handle is wrapped through
        /// ToCreatedObject with a factory that calls BitmapFactory.FromHandle, rather than the
        /// ToObject path used for symbols. The sizing values and the reverseOrder flag pass through
        /// unchanged.
        /// </summary>
        public Bitmap GetThumbnail(Int32 dpi, Int32 itemHeight, Int32 itemGap, Color backgroundColor,
            Boolean reverseOrder)                                                           
            => HandleExtensions.ToCreatedObject<Bitmap>(
                LegendRasterRendererEx.GetThumbnail(this.PtrObject,
                    dpi, itemHeight, itemGap, backgroundColor.Rgba, reverseOrder),          
                p => BitmapFactory.FromHandle(p));                                          
    }                                                                                       
                                                                                            
    /// <summary>
    /// Renders one raster band through a list of class entries (value, color, label) plus a
    /// separate default entry. Entries cross the native boundary as flat triples, encoded by
    /// ToObjectArr and decoded by ToEntryArray.
    /// </summary>
    public class SingleBandRasterRenderer : LegendRasterRenderer                            
    {                                                                                       
        /// <summary>
        /// Wraps a handle that already exists, without creating a native object.
        /// </summary>
        internal SingleBandRasterRenderer(IntPtr p) : base(p)                               
        {                                                                                   
        }                                                                                   
                                                                                            
        /// <summary>
        /// Creates a new native single-band renderer and chains to the handle constructor.
        /// </summary>
        public SingleBandRasterRenderer()                                                   
            : this(SingleBandRasterRendererEx.SingleBandRasterRenderer_CreateSingleBandRasterRenderer())
        {                                                                                   
        }                                                                                   
                                                                                            
        public SingleBandRasterRenderer.Entry[] Entries                                     
        {                                                                                   
            // The false flag asks for the class entries rather than the default entry. Each read
            // builds new Entry objects, so editing a returned Entry has no effect until the array
            // is assigned back.
            get                                                                             
                => SingleBandRasterRenderer.ToEntryArray(SingleBandRasterRendererEx.GetClassEntries(this.PtrObject, false));
            set                                                                             
            {                                                                               
                // Clearing first makes an assignment replace the whole set. A null or empty array
                // leaves the renderer with no class entries.
                this.ClearEntries();                                                        
                if (value != null)                                                          
                {                                                                           
                    foreach (var entry in value)                                            
                    {                                                                       
                        // Entries are added one binding call at a time, in array order.
                        this.AddEntry(entry);                                               
                    }                                                                       
                }                                                                           
            }                                                                               
        }                                                                                   
                                                                                            
        public SingleBandRasterRenderer.Entry Default                                       
        {                                                                                   
            get                                                                             
            {                                                                               
                // The true flag asks for the default entry. Only the first decoded triple is used,
                // so the binding must return at least three items or the [0] index throws
                // IndexOutOfRangeException.
                var entry = SingleBandRasterRenderer.ToEntryArray(SingleBandRasterRendererEx.GetClassEntries(this.PtrObject, true))[0];
                // A transparent default color is read as meaning there is no default, and it is
                // reported as null.
                return entry.Color.IsTransparent ? null : entry;                            
            }                                                                               
            set                                                                             
            {                                                                               
                // null cannot be encoded, so it is replaced by an entry whose color is built from
                // 0, whose value is 0 and whose label is null.
                if (value == null)                                                          
                {                                                                           
                    var entry = new Entry();                                                
                    entry.Color = new Color(0);                                             
                    value = entry;                                                          
                }                                                                           
                // The true flag writes the default entry instead of appending a class entry. Like
                // AddEntry and ClearEntries, this call passes the renderer itself rather than
                // PtrObject.
                SingleBandRasterRendererEx.AddClassEntry(this, SingleBandRasterRenderer.ToObjectArr(value), true);
            }                                                                               
        }                                                                                   
                                                                                            
        /// <summary>
        /// Appends one class entry; the false flag keeps it out of the default slot. No duplicate
        /// check is made here, so adding the same value twice sends two entries.
        /// </summary>
        public void AddEntry(SingleBandRasterRenderer.Entry entry)                          
            => SingleBandRasterRendererEx.AddClassEntry(this, SingleBandRasterRenderer.ToObjectArr(entry), false);
                                                                                            
        /// <summary>
        /// Removes the class entries through the binding. Entries uses this before adding new ones.
        /// </summary>
        public void ClearEntries()                                                          
            => SingleBandRasterRendererEx.ClearClassEntries(this);                          
                                                                                            
        public Int32 BandIndex                                                              
        {                                                                                   
            // The display band index is passed unchanged, with no range check against the raster's
            // band count here.
            get                                                                             
                => SingleBandRasterRendererEx.GetDisplayBandIndex(this.PtrObject);          
            set                                                                             
                => SingleBandRasterRendererEx.SetDisplayBandIndex(this.PtrObject, value);   
        }                                                                                   
                                                                                            
        public SingleBandRasterRendererMode Mode                                            
        {                                                                                   
            get                                                                             
                => (SingleBandRasterRendererMode)SingleBandRasterRendererEx.GetMode(this.PtrObject);
                                                                                            
            set                                                                             
                => SingleBandRasterRendererEx.SetMode(this.PtrObject, (int)value);          
        }                                                                                   
                                                                                            
        /// <summary>
        /// Decodes consecutive triples laid out as color Rgba, label, value. The entry count is
        /// Length / 3 with integer division, so leftover items are ignored. Example: ["low" triple
        /// of 3 items, "high" triple of 3 items, one extra item] has 7 objects and gives 2 entries.
        /// </summary>
        private static Entry[] ToEntryArray(object[] objs)                                  
        {                                                                                   
            var arr = new Entry[objs.Length / 3];                                           
            for (var i = 0; i < arr.Length; i++)                                            
            {                                                                               
                // These are unboxing and reference casts. Each item must be boxed as exactly
                // Int32, String or Double, or the cast throws InvalidCastException. A null label
                // passes the String cast as null.
                arr[i] = new Entry                                                          
                {                                                                           
                    Color = new Color((Int32)objs[3 * i]),                                  
                    Label = (String)objs[3 * i + 1],                                        
                    Value = (Double)objs[3 * i + 2]                                         
                };                                                                          
            }                                                                               
                                                                                            
            return arr;                                                                     
        }                                                                                   
                                                                                            
        /// <summary>
        /// The encoding order is color Rgba, label, value, matching the order ToEntryArray reads,
        /// so an entry written here decodes to the same fields.
        /// </summary>
        private static object[] ToObjectArr(Entry entry)                                    
        {                                                                                   
            return new object[]{entry.Color.Rgba, entry.Label, entry.Value};                
        }                                                                                   
                                                                                            
        /// <summary>
        /// Mutable holder for one class entry. A new Entry has Value 0 and Label null until they
        /// are set.
        /// </summary>
        public class Entry                                                                  
        {                                                                                   
            private double value;                                                           
            private Color color;                                                            
            private string label;                                                           
                                                                                            
            public double Value                                                             
            {                                                                               
                get => this.value;                                                          
                set => this.value = value;                                                  
            }                                                                               
            public Color Color                                                              
            {                                                                               
                get => this.color;                                                          
                set => this.color = value;                                                  
            }                                                                               
            public String Label                                                             
            {                                                                               
                get => this.label;                                                          
                set => this.label = value;                                                  
            }                                                                               
        }                                                                                   
    }                                                                                       
                                                                                            
    /// <summary>
    /// Managed description of a band-based transformation: band index, min and max, and stretch and
    /// clip flags. It is exchanged with the native side as a five-item array, where a negative band
    /// index means no transformation, and it is read back as null.
    /// </summary>
    public class BandTransformation                                                         
    {                                                                                       
        /// <summary>
        /// Defaults to band 0, so a newly made instance names a real band and is kept as a
        /// transformation, not treated as none.
        /// </summary>
        private int bandIndex = 0;                                                          
        private double min;                                                                 
        private double max;                                                                 
        private bool stretch = false;                                                       
        private bool clip = false;                                                          
                                                                                            
        public int BandIndex                                                                
        {                                                                                   
            get => this.bandIndex;                                                          
            set => this.bandIndex = value;                                                  
        }                                                                                   
                                                                                            
        public double Min                                                                   
        {                                                                                   
            get => this.min;                                                                
            set => this.min = value;                                                        
        }                                                                                       
                                                                                                
        public double Max                                                                       
        {                                                                                       
            get => this.max;                                                                
            set => this.max = value;                                                        
        }                                                                                   
                                                                                            
        public bool Stretch                                                                 
        {                                                                                       
            get => this.stretch;                                                            
            set => this.stretch = value;                                                    
        }                                                                                   
                                                                                            
        public bool Clip                                                                    
        {                                                                                   
            get => this.clip;                                                               
            set => this.clip = value;                                                       
        }                                                                                   
                                                                                            
        /// <summary>
        /// Encodes the fields as five items in the order band, min, max, stretch, clip. FromArray
        /// reads them back in that same order.
        /// </summary>
        internal static object[] ToArray(BandTransformation transfMask)                     
        {                                                                                   
            if (transfMask == null)                                                         
            {                                                                               
                // null becomes band index -1 with min and max of 1.0 and both flags false. The
                // negative index is what FromArray turns back into null.
                return new object[]{-1, 1.0, 1.0, false, false};                            
            }                                                                               
            return new object[]{                                                            
                transfMask.bandIndex,                                                       
                transfMask.min,                                                             
                transfMask.max,                                                             
                transfMask.stretch,                                                         
                transfMask.clip                                                             
            };                                                                              
        }                                                                                   
                                                                                            
        /// <summary>
        /// Expects at least five items boxed as exactly int, double, double, bool and bool. Fewer
        /// items throw IndexOutOfRangeException, and other boxed types throw InvalidCastException.
        /// </summary>
        internal static BandTransformation FromArray(Object[] array)                        
        {                                                                                   
            var mask = new BandTransformation                                               
            {                                                                               
                bandIndex = (int)array[0],                                                  
                min = (double)array[1],                                                     
                max = (double)array[2],                                                     
                stretch = (bool)array[3],                                                   
                clip = (bool)array[4]                                                       
            };                                                                              
            // Any negative band index gives null, whatever the other items hold. Example:
            // assigning AlphaMask = null writes [-1, 1.0, 1.0, false, false] and the next read
            // returns null. An instance with BandIndex set to -2 also reads back as null, and its
            // min, max and flags are lost.
            if (mask.bandIndex < 0)                                                         
                return null;                                                                
            return mask;                                                                    
        }                                                                                   
    }                                                                                       
    /// <summary>
    /// Base for raster renderers: it wraps a native object through StreamSerialize and adds the
    /// alpha mask, negative flag, no-data values and per-channel gamma. Each of these is read or
    /// written through RasterRendererEx when used.
    /// </summary>
    public class RasterRenderer : StreamSerialize                                           
    {                                                                                       
        /// <summary>
        /// Wraps a handle that already exists. Derived classes reach this through their own handle
        /// constructors.
        /// </summary>
        internal RasterRenderer(IntPtr p) : base(p)                                         
        {                                                                                   
        }                                                                                   

        /// <summary>
        /// Returns the renderer itself as the engine's NativeObject. This lets the binding calls
        /// here and in derived classes pass this.PtrObject as they do in the feature renderers.
        /// </summary>
        internal Alravex.eLiteMap.Engine.NativeObject PtrObject => this;
                                                                                            
        public BandTransformation AlphaMask                                                 
        {                                                                                   
            get 
                => BandTransformation.FromArray(RasterRendererEx.GetTransformationMask(this.PtrObject)); 
            set 
                => RasterRendererEx.SetTransformationMask(this.PtrObject, BandTransformation.ToArray(value)); 
        }                                                                                   
        public Boolean MakeNegative                                                         
        {                                                                                   
            get 
                => RasterRendererEx.IsMakeNegative(this.PtrObject);                         
            set 
                => RasterRendererEx.SetMakeNegative(this.PtrObject, value);                 
        }                                                                                   
        public double[] NoDataValues                                                        
        {                                                                                   
            get 
                => RasterRendererEx.GetNoDataValues(this.PtrObject);                        
            set 
                => RasterRendererEx.SetNoDataValues(this.PtrObject, value);                 
        }                                                                                   
        public double GammaR                                                                
        {                                                                                   
            get
                => RasterRendererEx.GetGamma(this.PtrObject, 0);                            
            set 
                => RasterRendererEx.SetGamma(this.PtrObject, value, 0);                     
        }                                                                                   
        public double GammaG                                                                
        {                                                                                   
            get 
                => RasterRendererEx.GetGamma(this.PtrObject, 1);                            
            set 
                => RasterRendererEx.SetGamma(this.PtrObject, value, 1);                     
        }                                                                                   
        public double GammaB                                                                
        {                                                                                   
            get
                => RasterRendererEx.GetGamma(this.PtrObject, 2);                            
            set 
                => RasterRendererEx.SetGamma(this.PtrObject, value, 2);                     
        }                                                                                   
    }                                                                                       
}                                                                                           

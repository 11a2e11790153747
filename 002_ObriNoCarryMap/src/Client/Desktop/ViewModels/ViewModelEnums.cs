/*
 * Small enums for the view models: how labels are assigned, kinds of graphic note, field value
 * types, filter operators, geometry drawing methods and the active map tool.
 */
namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    public enum LableingMethod
    {
        OneLabel,
        ByClass
    }

    public enum GraphicNote
    {
        /// <summary>
        /// The three note kinds share their names with MapTool's FreehandMark, TextMark and
        /// ArrowMark members.
        /// </summary>
        FreehandMark,
        TextMark,
        ArrowMark,
        Unknown
    }

    public enum FieldValueType
    {
        Undefined,
        Text,
        Numeric,
        CodeValue,
        Date,
        DateBetween
    }

    /// <summary>
    /// Null and NotNull take no value and come first; IsWriteValueEnabled depends on that order.
    /// Between and IsNotBetween take two values.
    /// </summary>
    public enum FilterOperation
    {
        Null,
        NotNull,
        Equal,
        NotEqual,
        Contains,
        NotContains,
        Like,
        NotLike,
        GreaterThan,
        GreaterThanOrEqual,
        LessThan,
        LessThanOrEqual,
        Between,
        IsNotBetween
    }


    public enum GeometryDrawingMethods
    {
        Undefined,
        RightLine,
        Freehand
    }

    public enum MapTool
    {
        /// <summary>
        /// Undefined is the zero value, so a new MapTool field starts with no tool chosen.
        /// </summary>
        Undefined,
        Print,
        BookmarkList,
        ImportData,
        AreaMeasure,
        DistanceMeasure,
        AzimuthMeasure,
        RadiusMeasure,
        FreehandMark,
        TextMark,
        ArrowMark,
        PointEditor,
        PolylineEditor,
        PolygonEditor,
        PointByPhotoEditor
    }
}

using Alravex.eLiteMap.IO;
using System;

namespace Alravex.eLiteMap.Carto
{
    /// <summary>
    /// 简单的引出线标注边框绘制信息。
    /// </summary>
    public partial class SimpleLineCallout : LineCallout
    {
        internal SimpleLineCallout(IntPtr handle) : base(handle) { }

        public SimpleLineCallout() : this(elSimpleLineCalloutAllocate()) { }

        #region properties
        /// <summary>
        /// 获取或设置从要素到它的标注的偏移距离。
        /// </summary>
        /// <value>
        /// The label offset.
        /// </value>
        public new double LabelOffset { get => elSimpleLineCalloutGetLabelOffset(this); set => elSimpleLineCalloutSetLabelOffset(this, value); }
        /// <summary>
        /// 获取或设置要素的尺寸的垂直锚点。
        /// </summary>
        /// <value>
        /// The vertical anchor.
        /// </value>
        public new VerticalAnchor VerticalAnchor { get => (VerticalAnchor)elSimpleLineCalloutGetVerticalAnchor(this); set => elSimpleLineCalloutSetVerticalAnchor(this, (int)value); }
        /// <summary>
        /// 获取或设置要素的尺寸的水平锚点。
        /// </summary>
        /// <value>
        /// The horizontal anchor.
        /// </value>
        public new HorizontalAnchor HorizontalAnchor { get => (HorizontalAnchor)elSimpleLineCalloutGetHorizontalAnchor(this); set => elSimpleLineCalloutSetHorizontalAnchor(this, (int)value); }
        #endregion
    }
}

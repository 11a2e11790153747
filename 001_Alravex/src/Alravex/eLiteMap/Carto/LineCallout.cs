using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.IO;
using System;

namespace Alravex.eLiteMap.Carto
{
    /// <summary>
    /// 引出线标注边框信息。
    /// </summary>
    public abstract partial class LineCallout : Callout
    {
        internal LineCallout(IntPtr handle) : base(handle) { }

        #region properties
        /// <summary>
        /// 获取或设置指示用于绘制标注的符号。
        /// </summary>
        /// <value>
        /// The line symbol.
        /// </value>
        public Symbol LineSymbol { get => HandleExtensions.ToObject<Symbol>(elLineCalloutGetLineSymbol(this)); set => elLineCalloutSetLineSymbol(this, value); }

        /// <summary>
        /// 获取或设置指示从要素到它的标注所需要的最小长度。
        /// </summary>
        /// <value>
        /// The minimum length of the line.
        /// </value>
        public double MinLength { get => elLineCalloutGetMinLength(this); set => elLineCalloutSetMinLength(this, value); }

        /// <summary>
        /// 获取或设置指示与要素的偏移距离。
        /// </summary>
        /// <value>
        /// The offset object.
        /// </value>
        public double ObjectOffset { get => elLineCalloutGetObjectOffset(this); set => elLineCalloutSetObjectOffset(this, value); }
        #endregion
    }
}

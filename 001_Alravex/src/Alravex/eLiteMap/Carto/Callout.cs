using Alravex.eLiteMap.IO;
using System;

namespace Alravex.eLiteMap.Carto
{
    /// <summary>
    /// 标注层一个标注实例的边框绘制信息。
    /// </summary>
    public abstract partial class Callout : StreamSerialize
    {
        /// <summary>
        /// Both the getter and the setter pass this object to the line callout functions.
        /// </summary>
        internal Callout(IntPtr handle) : base(handle) { }

        #region properties
        /// <summary>
        /// 当使用竖排标注，DrawAllParts 属性获取或设置一个值，该值指示是否绘制所有部件，还是仅绘制需要以水平方向显示的较长部件。
        /// </summary>
        /// <value>
        /// <c>true</c> 绘制所有部件; 否则, <c>false</c>.
        /// </value>
        public bool DrawAllParts { get => elLineCalloutGetDrawAllParts(this); set => elLineCalloutSetDrawAllParts(this, value); }
        #endregion
    }
}

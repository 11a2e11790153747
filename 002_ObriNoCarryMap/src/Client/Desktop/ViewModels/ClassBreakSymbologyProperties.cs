/*
 * Symbology that splits a field's values into ranges, one class-break category per range, each
 * with a start, an optional end, a width and a number format. The class count, like the field and
 * colour ramp in the base, rebuilds the categories through ResetCategories as soon as it is set.
 * The settings count as valid once a field is chosen and at least one category exists.
 */
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geometry;
using ObriNo.CarryMap.Client.Desktop.Extensions;
using ObriNo.CarryMap.Client.Desktop.Tools;
using ObriNo.CarryMap.Client.Desktop.ViewModels;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    #region ClassBreakSymbologyProperties

    internal sealed partial class ClassBreakSymbologyProperties : SymbologyPropertiesBase
    {
        #region Private Fields

        int _fieldItemSelectedIndex;

        Dictionary<string, Tuple<double, double>> _breakValuesDictionary;

        #endregion

        #region Properties

        /// <summary>
        /// Any set, null included, rebuilds the categories at once, in the same way Field and
        /// ColorRampIndex do in the base class.
        /// </summary>
        public int? ClassBreakCount { get => _classBreakCount; set { _classBreakCount = value; ResetCategories(); } }

        /// <summary>
        /// Requires a chosen field and at least one class.
        /// </summary>
        public override bool IsValid => !string.IsNullOrEmpty(Field) && Categories.Count > 0;
        #endregion

        #region ClassBreakCategory
        public partial class ClassBreakCategory : SymbolCategory
        {
            double _startBreak;
            /// <summary>
            /// The start can only be changed from inside the category.
            /// </summary>
            public double StartBreak { get => _startBreak; private set => _startBreak = value; }

            ClassBreakCategory _nextBreak;

            public double? EndBreak { get; set; }

            readonly string _numberFormat;

            public double breakWidth;

            double _value;
            public string NumberFormat { get => _numberFormat; }
        }
        #endregion
    }
    #endregion
}

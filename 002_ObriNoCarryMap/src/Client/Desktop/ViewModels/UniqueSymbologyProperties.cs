using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geometry;
using ObriNo.CarryMap.Client.Desktop.Tools;
using ObriNo.CarryMap.Client.Desktop.ViewModels;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    #region UniqueSymbologyProperties

    internal sealed partial class UniqueSymbologyProperties : SymbologyPropertiesBase, ISymbolAssignable
    {
        #region Commands

        bool _selectAllCategories;

        public bool SelectAllCategories { get => _selectAllCategories; set => _selectAllCategories = value; }

        ICommand _addRowCommand;
        ICommand _deleteRowsCommand;

        public ICommand AddRowCommand => _addRowCommand;
        public ICommand DeleteRowsCommand => _deleteRowsCommand;

        #endregion

        #region Properties

        /// <summary>
        /// Requires a chosen field, at least one checked valid category, and a valid default
        /// category.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                return (!string.IsNullOrEmpty(Field) &&
                        Categories.OfType<UniqueValueCategory>().Where(c => c.IsChecked).Any(c => c.IsValid) &&
                        Categories.OfType<UniqueValueCategory>().First(c => c.IsDefault).IsValid);
            }
        }
        public bool CanRemove { get; }
        #endregion


        #region UniqueValueCategory
        public partial class UniqueValueCategory : SymbolCategory
        {


            bool _ischecked;

            Action _needCheck;

            /// <summary>
            /// Gets or sets a value indicating whether this instance is valid.
            /// </summary>
            /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
            public bool IsValid { get; set; }

            bool _isDefault;
            /// <summary>
            /// Gets or sets a value indicating whether this instance is default.
            /// </summary>
            /// <value><c>true</c> if this instance is default; otherwise, <c>false</c>.</value>
            public bool IsDefault { get => _isDefault; set => _isDefault = value; }

            bool _fakeCheck;
            /// <summary>
            /// Gets or sets a value indicating whether this instance is checked.
            /// </summary>
            /// <value><c>true</c> if this instance is checked; otherwise, <c>false</c>.</value>
            public bool IsChecked { get => _ischecked; set => _ischecked = value; }

            AttributeEditorViewModel _attributeEditor;
            public AttributeEditorViewModel AttributeEditor { get => _attributeEditor; private set => _attributeEditor = value; }
        }
        #endregion
        int _fieldItemSelectedIndex;
    }
    #endregion
}

using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Carto
{
    /// <summary>
    /// Represents a <see cref="SymbolAssigner"/> that reads the symbol information
    ///  of the features from an attribute field of type Blob and stores it along with the features in the database.
    /// </summary>
    [TypeCodeAttribute(5017)]
    public sealed class StoredSymbolAssigner : SymbolAssigner
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StoredSymbolAssigner"/> class.
        /// </summary> 
        public StoredSymbolAssigner()
            : base(NativeLoader.Api.StoredSymbolAssigner_CTor())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StoredSymbolAssigner"/> class.
        /// </summary>
        public StoredSymbolAssigner(System.IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Gets or sets the blob field name.
        /// </summary>
        public string SymbolFieldName
        {
            // Names the attribute field that the native side reads to get the stored symbol of
            // each feature.
            get { return NativeLoader.Api.StoredSymbolAssigner_getSymbolFieldName(this); }
            set { NativeLoader.Api.StoredSymbolAssigner_setSymbolFieldName(this, value); }
        }

        /// <summary>
        /// Gets or sets the annotations only.
        /// </summary>
        public bool AnnotationsOnly
        {
            // The flag is only passed through to the native assigner; its effect on rendering is
            // decided there.
            get { return NativeLoader.Api.StoredSymbolAssigner_getAnnotationsOnly(this); }
            set { NativeLoader.Api.StoredSymbolAssigner_setAnnotationsOnly(this, value); }
        }
    }
}

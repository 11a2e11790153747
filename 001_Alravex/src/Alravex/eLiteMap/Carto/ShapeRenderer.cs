using System.Linq;
using Alravex.eLiteMap.Drawing;

namespace Alravex.eLiteMap.Carto
{
    /// <summary>
    /// Describes a <see cref="SymbologyRenderer"/> which renders each feature with a shape symbol.
    /// </summary>
    [TypeCodeAttribute(5008)]
    public class ShapeRenderer : SymbologyRenderer
    {
        /// <summary>
        /// Created once in the constructor, so repeated reads of Settings3d return the same
        /// wrapper.
        /// </summary>
        private readonly Settings3d _settings3d;

        /// <summary>
        /// Initializes a new instance of the <see cref="ShapeRenderer"/> class.
        /// </summary>
        public ShapeRenderer()
            : this(NativeLoader.Api.ShapeRenderer_CTor())
        {
        }

        internal ShapeRenderer(System.IntPtr handle) : base(handle)
        {
            // Passing this before the base constructor has finished is fine here, because
            // Settings3d only stores the reference and makes no native call yet.
            _settings3d = new Settings3d(this);
        }

        public Settings3d Settings3d
        {
            get { return _settings3d; }
        }

        /// <summary>
        /// Initializes this object from the values of another <see cref="ShapeRenderer"/>.
        /// </summary>
        /// <param name="featureRenderer">The <see cref="ShapeRenderer"/> to copy from.</param>
        public override void CopyPropertiesFrom(FeatureRenderer featureRenderer)
        {
            // The base copy runs first, and the 3D values are then copied on top of it.
            base.CopyPropertiesFrom(featureRenderer);

            var other = featureRenderer as ShapeRenderer;
            // A renderer of another type keeps its current 3D settings, because only ShapeRenderer
            // sources have any to copy.
            if (other != null)
            {
                // Enabled is copied before the expressions, and all three values pass through
                // native getters and setters, so they are copied as values.
                Settings3d.Enabled = other.Settings3d.Enabled;
                Settings3d.HeightExpression = other.Settings3d.HeightExpression;
                Settings3d.FaceOpacityExpression = other.Settings3d.FaceOpacityExpression;
            }
        }
    }
}

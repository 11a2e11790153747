using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Carto
{
    /// <summary>
    /// Exposes the 3D settings of one ShapeRenderer; nothing is cached here, so every get and set
    /// goes straight to the native renderer.
    /// </summary>
    public class Settings3d
    {
        private readonly ShapeRenderer _shapeRenderer;

        /// <summary>
        /// Only ShapeRenderer creates this, so the wrapper always lives exactly as long as its
        /// owning renderer.
        /// </summary>
        internal Settings3d(ShapeRenderer shapeRenderer)
        {
            _shapeRenderer = shapeRenderer;
        }

        public bool Enabled
        {
            get { return NativeLoader.Api.ShapeRenderer_Settings3d_getEnabled(this._shapeRenderer); }
            set { NativeLoader.Api.ShapeRenderer_Settings3d_setEnabled(this._shapeRenderer, value); }
        }

        /// <summary>
        /// Syntax:
        /// Base: elevation value for all the features of the layer, which stand above the ground.
        /// Height / Height0: height (range) starting from base.
        /// Health / Health0: if the current health is higher then the expression result, the features are not visualized.
        /// Number is used as expression for Height and Base, Percentage is used as expression for Health0
        /// Height = [TestField] * 100 · [TestField] field is a number type.
        /// Healt0 = [ObjectState] > 80
        /// </summary>
        public string HeightExpression
        {
            get
            {
                // The expression kind is passed to the native side as its integer value, so the
                // enum numbering has to match what the engine expects.
                return NativeLoader.Api.ShapeRenderer_Settings3d_GetString(_shapeRenderer, (int)S3dSettingsStringType.HeightExpression);
            }
            set
            {
                NativeLoader.Api.ShapeRenderer_Settings3d_SetString(_shapeRenderer, (int)S3dSettingsStringType.HeightExpression, value);
            }
        }

        /// <summary>
        /// Syntax:
        /// FaceOpacity / FadeOpacity: opacity level of each face
        /// Percentage is used as expression for FadeOpacity
        /// FaceOpacity = [ObjectState] > 50 ? 0 : 30.
        /// </summary>
        public string FaceOpacityExpression
        {
            get
            {
                // Uses the same native string accessor as HeightExpression and differs only in the
                // enum selector.
                return NativeLoader.Api.ShapeRenderer_Settings3d_GetString(_shapeRenderer, (int)S3dSettingsStringType.FaceOpacityExpression);
            }
            set
            {
                NativeLoader.Api.ShapeRenderer_Settings3d_SetString(_shapeRenderer, (int)S3dSettingsStringType.FaceOpacityExpression, value);
            }
        }
    }
}

namespace Alravex.eLiteMap.Carto
{
    /// <summary>
    /// Selects which expression of the 3D settings the native string accessor reads or writes.
    /// </summary>
    internal enum S3dSettingsStringType
    {
        HeightExpression,
        FaceOpacityExpression,
    }
}

/// <summary>
/// Like InstanceHolder20: a sealed class with only a static self-typed Instance field.
/// </summary>
sealed class InstanceHolder21 { internal static InstanceHolder21 Instance; }

/// <summary>
/// Like InstanceHolder67: a sealed class with just a static Instance.
/// </summary>
sealed class InstanceHolder68 { internal static InstanceHolder68 Instance; }

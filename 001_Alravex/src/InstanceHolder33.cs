/// <summary>
/// Same as InstanceHolder32: only a static Instance field and no Invoke.
/// </summary>
sealed class InstanceHolder33 { internal static InstanceHolder33 Instance; }

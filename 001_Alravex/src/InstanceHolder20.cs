/// <summary>
/// Holds only a static Instance field of its own type and has no methods.
/// </summary>
sealed class InstanceHolder20 { internal static InstanceHolder20 Instance; }

/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder29 { internal static InstanceHolder29 Instance; }

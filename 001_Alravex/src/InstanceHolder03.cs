/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder03 { internal static InstanceHolder03 Instance; }

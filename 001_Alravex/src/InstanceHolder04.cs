/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder04 { internal static InstanceHolder04 Instance; }

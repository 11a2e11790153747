/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder27 { internal static InstanceHolder27 Instance; }

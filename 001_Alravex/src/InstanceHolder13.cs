/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder13 { internal static InstanceHolder13 Instance; }

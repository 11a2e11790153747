/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder15 { internal static InstanceHolder15 Instance; }

/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder28 { internal static InstanceHolder28 Instance; }

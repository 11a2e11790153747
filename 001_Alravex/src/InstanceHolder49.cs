/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder49 { internal static InstanceHolder49 Instance; }

/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder63 { internal static InstanceHolder63 Instance; }

/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder14 { internal static InstanceHolder14 Instance; }

/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder41 { internal static InstanceHolder41 Instance; }

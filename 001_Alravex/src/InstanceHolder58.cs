/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder58 { internal static InstanceHolder58 Instance; }

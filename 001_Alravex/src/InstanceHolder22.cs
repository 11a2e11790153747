/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder22 { internal static InstanceHolder22 Instance; }

/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder31 { internal static InstanceHolder31 Instance; }

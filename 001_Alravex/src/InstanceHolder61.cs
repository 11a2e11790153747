/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder61 { internal static InstanceHolder61 Instance; }

/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder34 { internal static InstanceHolder34 Instance; }

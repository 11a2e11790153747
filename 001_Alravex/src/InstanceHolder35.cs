/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder35 { internal static InstanceHolder35 Instance; }

/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder62 { internal static InstanceHolder62 Instance; }

/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder59 { internal static InstanceHolder59 Instance; }

/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder07 { internal static InstanceHolder07 Instance; }

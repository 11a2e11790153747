/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder12 { internal static InstanceHolder12 Instance; }

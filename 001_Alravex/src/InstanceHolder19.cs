/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder19 { internal static InstanceHolder19 Instance; }

/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder48 { internal static InstanceHolder48 Instance; }

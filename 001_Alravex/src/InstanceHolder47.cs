/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder47 { internal static InstanceHolder47 Instance; }

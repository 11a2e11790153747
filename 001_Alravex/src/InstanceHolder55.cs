/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder55 { internal static InstanceHolder55 Instance; }

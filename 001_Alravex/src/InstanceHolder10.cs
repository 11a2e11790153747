/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder10 { internal static InstanceHolder10 Instance; }

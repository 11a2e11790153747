/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder64 { internal static InstanceHolder64 Instance; }

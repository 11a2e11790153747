/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder57 { internal static InstanceHolder57 Instance; }

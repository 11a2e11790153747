/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder37 { internal static InstanceHolder37 Instance; }

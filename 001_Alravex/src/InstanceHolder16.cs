/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder16 { internal static InstanceHolder16 Instance; }

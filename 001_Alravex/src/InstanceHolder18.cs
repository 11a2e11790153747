/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder18 { internal static InstanceHolder18 Instance; }

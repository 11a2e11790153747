/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder38 { internal static InstanceHolder38 Instance; }

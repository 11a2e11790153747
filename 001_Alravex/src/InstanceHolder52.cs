/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder52 { internal static InstanceHolder52 Instance; }

/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder36 { internal static InstanceHolder36 Instance; }

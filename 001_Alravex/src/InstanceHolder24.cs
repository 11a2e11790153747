/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder24 { internal static InstanceHolder24 Instance; }

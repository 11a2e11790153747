/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder06 { internal static InstanceHolder06 Instance; }

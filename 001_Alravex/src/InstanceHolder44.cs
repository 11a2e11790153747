/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder44 { internal static InstanceHolder44 Instance; }

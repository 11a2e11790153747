/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder60 { internal static InstanceHolder60 Instance; }

/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder56 { internal static InstanceHolder56 Instance; }

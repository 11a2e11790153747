/// <summary>
/// The static field starts null, and nothing in this type assigns it.
/// </summary>
sealed class InstanceHolder02 { internal static InstanceHolder02 Instance; }

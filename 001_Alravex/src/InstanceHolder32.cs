/// <summary>
/// A sealed class that holds just a static Instance of itself.
/// </summary>
sealed class InstanceHolder32 { internal static InstanceHolder32 Instance; }

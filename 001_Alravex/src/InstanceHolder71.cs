/// <summary>
/// A sealed class whose only member is a static Instance of itself.
/// </summary>
sealed class InstanceHolder71 { internal static InstanceHolder71 Instance; }

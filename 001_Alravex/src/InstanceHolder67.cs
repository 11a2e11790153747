/// <summary>
/// Only a static Instance field of its own type, with no other members.
/// </summary>
sealed class InstanceHolder67 { internal static InstanceHolder67 Instance; }

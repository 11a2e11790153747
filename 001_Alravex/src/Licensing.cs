/// <summary>
/// The licence state. SDK.Activate sets it from the caller's validation response, and
/// NativeLoader.Api checks it on every access to the engine. Nothing else sets it.
/// </summary>
internal static class Licensing
{
    /// <summary>
    /// True once a validation response has matched the challenge.
    /// </summary>
    internal static bool HasAccess;

    /// <summary>
    /// Set together with HasAccess; NativeLoader.Api authorizes the platform once and clears it.
    /// </summary>
    internal static bool AuthorizationPending;

    /// <summary>
    /// The result size the validation handler returned; handed to the platform on authorization.
    /// </summary>
    internal static uint _platformLicense;
}

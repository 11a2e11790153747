/// <summary>
/// Caches the signature key DynamicDelegateFactory builds for a delegate.
/// </summary>
internal sealed class DelegateKey
{
    internal string ruu;
}

/// <summary>
/// Return and parameter types of a delegate DynamicDelegateFactory defines.
/// </summary>
internal sealed class DelegateSignature
{
    internal System.Type ahlm;

    internal System.Type[] ahln;
}

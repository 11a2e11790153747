/// <summary>
/// Caches the signature key DynamicDelegateFactory builds for a delegate.
/// </summary>
internal sealed class DelegateKey
{
    internal string SignatureKey;
}

/// <summary>
/// Return and parameter types of a delegate DynamicDelegateFactory defines.
/// </summary>
internal sealed class DelegateSignature
{
    internal System.Type ReturnType;

    internal System.Type[] ParameterTypes;
}

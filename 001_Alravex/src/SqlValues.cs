using System;

/// <summary>
/// A value NativePropertyBag stores under its SQL key in place of an int.
/// </summary>
internal sealed class SQL
{
    internal readonly int Value;

    public SQL(int value)
    {
        Value = value;
    }
}

/// <summary>
/// A value NativePropertyBag stores under its SQL key in place of a Type.
/// </summary>
internal sealed class SQLTable
{
    internal readonly Type Type;

    public SQLTable(Type type)
    {
        Type = type;
    }
}

using System;
using System.Diagnostics;

/// <summary>
/// Records exceptions that managed callbacks catch instead of passing them to native code.
/// </summary>
internal static class EventLogService
{
    public static void LogError(Exception exception)
    {
        Trace.TraceError(exception.ToString());
    }
}

/*
 * Rejects a null stream with an exception, and otherwise hands it to ccs.sfk.
 */
using System;
using System.IO;
using System.Security.Cryptography;

sealed class StreamGuard {
    internal static Stream WrapStream(Stream stream) {
        if (stream == null) throw new InvalidOperationException("babel e2");
        return ccs.sfk(stream);
    }
}

/*
 * Checks that SDK.Activate with a handler returning 32 bytes throws a NotSupportedException naming
 * ResourceTableLoader, and that Licensing then reports neither access nor a pending authorization.
 */
using System;
using Alravex.eLiteMap;
using Xunit;

namespace Alravex.eLiteMap.Tests.Engine
{
    public class LicensingTests
    {
        [Fact]
        public void ActivateStopsAtTheHiddenStringTableAndLeavesTheGateClosed()
        {
            Func<object, int, byte[]> handler = (sign, size) => new byte[32];

            var error = Assert.Throws<NotSupportedException>(() => SDK.Activate(handler));

            Assert.Contains("ResourceTableLoader", error.Message);
            Assert.False(Licensing.HasAccess);
            Assert.False(Licensing.AuthorizationPending);
        }
    }
}

using System;
using Xunit;

namespace Alravex.eLiteMap.Tests.Engine
{
    public class FloatEqualityTests
    {
        [Fact]
        public void FailsPlainlyBecauseItsToleranceIsInTheHiddenTable()
        {
            var error = Assert.Throws<TypeInitializationException>(() => FloatEquality.NearlyEqual(1.0, 1.0));

            var hidden = Assert.IsType<NotSupportedException>(error.InnerException);
            Assert.Contains("ccs", hidden.Message);
        }
    }
}

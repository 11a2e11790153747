/*
 * Checks that WhenAll with a limit of 1 still throws the exception of the first task, even though
 * the last task completed without error.
 */
using System;
using System.Threading.Tasks;
using Xunit;

namespace Alravex.eLiteMap.Tests.Engine
{
    public class SequenceExtensionsTests
    {
        [Fact]
        public async Task AThrottledWaitSurfacesATaskThatFailedBeforeTheLastOnes()
        {
            var tasks = new[] { Task.FromException(new InvalidOperationException("tile")), Task.CompletedTask };

            await Assert.ThrowsAsync<InvalidOperationException>(() => tasks.WhenAll(1));
        }
    }
}

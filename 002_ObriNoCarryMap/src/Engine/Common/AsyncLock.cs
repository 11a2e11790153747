using System;
using System.Threading;
using System.Threading.Tasks;

namespace ObriNo.CarryMap.Engine.Common
{
    /// <summary>
    /// Runs asynchronous work one piece at a time: a second call waits until the first has finished.
    /// </summary>
    public class AsyncLock
    {
        private readonly SemaphoreSlim _semaphore = new SemaphoreSlim(1, 1);

        public async Task RunAsync(Func<Task> action)
        {
            await _semaphore.WaitAsync();
            try
            {
                await action();
            }
            finally
            {
                _semaphore.Release();
            }
        }
    }
}

using System.Threading.Tasks;

namespace ObriNo.CarryMap.Engine.Common.Tools
{
    /// <summary>
    /// Static class, so it can never be instantiated.
    /// </summary>
    public static class TaskTools
    {
        /// <summary>
        /// Lets a task run on without waiting for it; a fault is observed so it is not rethrown
        /// later by the finalizer.
        /// </summary>
        public static void Fast(Task task)
        {
            task.ContinueWith(t => t.Exception, TaskContinuationOptions.OnlyOnFaulted);
        }
    }
}

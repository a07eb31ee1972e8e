/*
 * Runs async work to completion from synchronous code: each task starts on the default thread-pool
 * scheduler and the caller blocks on it, getting the original exception rather than an
 * AggregateException.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace NorriDor.Utils
{
    public static class AsyncUtils
    {
        private static readonly TaskFactory _taskFactory = new TaskFactory(CancellationToken.None,
            TaskCreationOptions.None,
            TaskContinuationOptions.None,
            TaskScheduler.Default);

        public static void RunSync(Func<Task> task)
            => _taskFactory.StartNew(task).Unwrap().GetAwaiter().GetResult();

        public static TResult RunSync<TResult>(Func<Task<TResult>> task)
            => _taskFactory.StartNew(task).Unwrap().GetAwaiter().GetResult();
    }
}

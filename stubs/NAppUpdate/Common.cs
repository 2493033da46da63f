// Stand-in for NAppUpdate.Framework.Common (the library is not served by any registry): the
// result that BeginPrepareUpdates hands to its callback.
using System;
using System.Threading;

namespace NAppUpdate.Framework.Common
{
    public class UpdateProcessAsyncResult : IAsyncResult
    {
        private readonly ManualResetEvent done = new ManualResetEvent(false);

        public UpdateProcessAsyncResult(object asyncState)
        {
            AsyncState = asyncState;
        }

        public object AsyncState { get; }
        public WaitHandle AsyncWaitHandle { get { return done; } }
        public bool CompletedSynchronously { get { return false; } }
        public bool IsCompleted { get; private set; }
        internal Exception Error { get; set; }

        internal void Complete()
        {
            IsCompleted = true;
            done.Set();
        }

        /// <summary>Waits for the preparation and throws what made it fail.</summary>
        public void EndInvoke()
        {
            done.WaitOne();
            if (Error != null) throw new NAppUpdateException("Preparing the updates failed: " + Error.Message, Error);
        }
    }
}

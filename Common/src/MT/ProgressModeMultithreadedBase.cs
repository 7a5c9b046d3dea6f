/*
 * Start packs the updater, work and end callback into one ProgressModelData and hands it to a new
 * thread, where Work runs the work and then the callback.
 */
#region Using

using System.Threading;

#endregion

namespace Common.MT
{
    public abstract class ProgressModeMultithreadedBase : IProgressModel
    {
        public abstract void DoEvents();

        protected static void Work(object obj)
        {
            ProgressModelData data = (ProgressModelData) obj;

            data.Func(data.Updater);
            // Runs on the worker thread only after Func returns; an exception from Func skips it.
            data.OnEnd();
        }

        public void Start(IUpdater updater, System.Action<IUpdater> func, System.Action onEnd)
        {
            Thread thread = new Thread(Work);
            thread.Start(new ProgressModelData { Updater = updater, Func = func, OnEnd = onEnd });
        }
    }
}

/*
 * Runs the work, then the end callback, on the caller's thread before Start returns.
 */
namespace Common.MT
{
    public abstract class ProgressModelSinglethreadedBase : IProgressModel
    {
        public abstract void DoEvents();

        public void Start(IUpdater updater, System.Action<IUpdater> func, System.Action onEnd)
        {
            func(updater);
            onEnd();
        }
    }
}

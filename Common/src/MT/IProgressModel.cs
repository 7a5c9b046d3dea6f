namespace Common.MT
{
    /// <summary>
    /// Runs a caller's work: Start calls func(updater), then onEnd.
    /// </summary>
    public interface IProgressModel
    {
        void DoEvents();

        void Start(IUpdater updater, System.Action<IUpdater> func, System.Action onEnd);
    }
}

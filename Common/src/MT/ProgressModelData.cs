/*
 * Bundles the three Start arguments into the single object a thread start accepts.
 */
namespace Common.MT
{
    internal struct ProgressModelData
    {
        public IUpdater Updater;
        public System.Action<IUpdater> Func;
        public System.Action OnEnd;
    }
}

/*
 * Gives the multithreaded progress mode a DoEvents override that does nothing when called.
 */
using Common.MT;

namespace WPFControls.Components.Updater
{
    public class ProgressModeMultithreaded : ProgressModeMultithreadedBase
    {
        public override void DoEvents()
        {
        }
    }
}

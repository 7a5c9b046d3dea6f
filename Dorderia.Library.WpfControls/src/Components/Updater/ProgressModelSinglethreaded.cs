/*
 * Single-threaded progress mode forwards each DoEvents call to DispatcherHelper.DoEvents, unlike
 * the multithreaded mode's empty override.
 */
using WPFControls.Code.OS;
using Common.MT;

namespace WPFControls.Components.Updater
{
    public class ProgressModelSinglethreaded : ProgressModelSinglethreadedBase
    {
        public override void DoEvents()
        {
            DispatcherHelper.DoEvents();
        }
    }
}

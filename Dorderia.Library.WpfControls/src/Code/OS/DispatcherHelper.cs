using System;
using System.Windows.Threading;

namespace WPFControls.Code.OS
{
    public static class DispatcherHelper
    {
        /// <summary>
        /// Runs the work already queued on the current thread's Dispatcher, then returns.
        /// </summary>
        public static void DoEvents()
        {
            DispatcherFrame frame = new DispatcherFrame();
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() => frame.Continue = false));
            Dispatcher.PushFrame(frame);
        }
    }
}

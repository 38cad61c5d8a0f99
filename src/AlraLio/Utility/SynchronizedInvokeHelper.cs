/*
 * Runs an action on the thread that created a control: directly when already on it, else through
 * the control's Invoke.
 */
using System;
using System.Windows.Forms;

namespace AlraLio.Utility
{
    public static class SynchronizedInvokeHelper
    {
        public static void ExecuteOnCreateThread(Control control, Action action)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(action);
            }
            else
            {
                action();
            }
        }
    }
}

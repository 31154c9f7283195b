/*
 * Runs an ILongTask on a thread-pool worker while a modal wait dialog with a progress bar blocks
 * the caller, and closes the dialog when the worker reports completion. ShowWaitDialog creates the
 * dialog and a timer that advances the bar, queues the task, shows the dialog, and calls
 * BroadcastLastException on the worker once the dialog closes. The task is queued before
 * ShowDialog, so it can finish before the dialog exists. CloseWaitDlg therefore waits for the
 * dialog's handle and visibility before closing it on the dialog's own thread.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

using AlraLio.Utility;
using AlraLio.Localization;

namespace GenericGUI
{
    public class ShowerWaitDialog : Shower, IShowerWait, IErrorShower
    {
        /// <summary>
        /// The current wait dialog. It is set to null after Close, which LongTaskComplete and the
        /// timer callback check.
        /// </summary>
        private DlgWait m_DlgWait;
        private System.Threading.Timer m_timer;

        protected ShowerWaitDialog() : base() {}

        public ShowerWaitDialog(Form frm) : base(frm) {}

        public virtual void ShowWaitDialog(ILongTask longTask, object obj, String strTitle)
        {
            this.CreateWaitDlg(strTitle);
            ISynchronizeInvoke waitOwner = m_parent as ISynchronizeInvoke;

            // When the parent form belongs to another thread, the whole queue, show and broadcast
            // sequence runs on that thread, so the dialog and its owner share a thread.
            if (waitOwner != null && waitOwner.InvokeRequired)
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(
                    waitOwner,
                    delegate()
                    {
                        LongTaskWorker worker = this.QueueLongTask(longTask, obj);
                        m_DlgWait.ShowDialog(m_parent);
                        worker.BroadcastLastException();
                    });
            }
            else
            {
                LongTaskWorker worker = this.QueueLongTask(longTask, obj);
                m_DlgWait.ShowDialog(m_parent);
                worker.BroadcastLastException();
            }
        }

        private LongTaskWorker QueueLongTask(ILongTask longTask, object obj)
        {
            LongTaskWorker worker = new LongTaskWorker(longTask, CultureManager.Culture);
            worker.eLongTaskCompleteDelegate += new LongTaskWorker.LongTaskCompleteDelegate(LongTaskComplete);
            ThreadPool.QueueUserWorkItem(new WaitCallback(worker.DoTask), obj);
            return worker;
        }

        private void CreateWaitDlg(String strTitle)
        {
            m_DlgWait = new DlgWait();
            m_DlgWait.ShowInTaskbar = false;

            if (strTitle != null)
                m_DlgWait.TitleText = strTitle;
            
            // Due time 0 and period 250 ms: the bar starts moving at once and advances four times
            // a second until LongTaskComplete disposes the timer.
            m_timer = new System.Threading.Timer(OnTimerCallback, null, 0, 250);
        }

        private void LongTaskComplete()
        {
            if (m_DlgWait != null && m_timer != null)
            {
                m_timer.Dispose();
                this.CloseWaitDlg();
            }
        }

        private void CloseWaitDlg()
        {
            if (m_DlgWait == null)
            {
                return;
            }

            // A task that ends before the dialog has its window waits for it, because there is
            // nothing to post the close to until then.
            while (!m_DlgWait.IsHandleCreated)
            {
                Thread.Sleep(10);
            }

            SynchronizedInvokeHelper.BeginExecuteOnCreateThread(
                m_DlgWait,
                delegate()
                {
                    // Closes only once the dialog is shown. Until then it waits 10 ms and posts
                    // another attempt through CloseWaitDlg.
                    if (m_DlgWait.Visible) 
                    {
                        m_DlgWait.Close();
                        m_DlgWait = null; 
                    }
                    else 
                    {
                        Thread.Sleep(10);
                        this.CloseWaitDlg(); 
                    }
                });
        }

        private void OnTimerCallback(object state)
        {
            if (m_DlgWait != null)
            {
                m_DlgWait.IncrementProgressBar();
            }
        }
    }
}

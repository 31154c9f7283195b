/*
 * Makes a scalable button blink while it is Active by swapping copies of its active and inactive
 * images on a System.Threading.Timer. ScaleWithoutLocationChange refreshes those copies,
 * ActivateBlink starts or stops the timer on every state change, and each tick flips the shown
 * image and requests a repaint. Ticks arrive on thread-pool threads, so repaints go through
 * SynchronizedInvokeHelper. Dispose halts and releases the timer.
 */
namespace AlraLio.UI.Scalable.Control
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Threading;
    using System.Windows.Forms;
    using AlraLio.Utility;

    /// <summary>
    /// Button that blinks while it is active.
    /// </summary>
    public class BtnNewKMSJob : ScalableButton
    {
        /// <summary>
        /// Created lazily on the first activation and reused afterwards.
        /// </summary>
        System.Threading.Timer m_timer;
        /// <summary>
        /// Keeps repeated ActivateBlink calls from rescheduling a running timer and restarting its
        /// 300 ms delay.
        /// </summary>
        bool m_timerGoing = false;
        /// <summary>
        /// Set only in ScaleWithoutLocationChange, from the base class images after scaling.
        /// </summary>
        Image m_activeImageCopy;
        Image m_inactiveImageCopy;
        /// <summary>
        /// True while the active copy is shown, so the next tick switches to the inactive copy.
        /// </summary>
        bool m_onActiveImage = false;

        public BtnNewKMSJob()
        {
            InitializeComponent();
            Init();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (m_timer != null))
            {
                // Change(-1, -1) disables further callbacks before the timer is released.
                m_timer.Change(-1, -1);
                m_timer.Dispose();
            }

            base.Dispose(disposing: disposing);
        }

        /// <summary>
        /// Scales the control without changing its location.
        /// </summary>
        public override void ScaleWithoutLocationChange()
        {
            base.ScaleWithoutLocationChange();

            m_activeImageCopy = (Image)m_ActiveImage.Clone();
            m_inactiveImageCopy = (Image)m_InactiveImage.Clone();
        }

        protected override void OnStateChanged()
        {
            base.OnStateChanged();

            ActivateBlink();
        }

        /// <summary>
        /// Activates flashing.
        /// </summary>
        public void ActivateBlink()
        {
            // Blinking needs both conditions; a hidden control or any other state stops it.
            if (this.Visible && this.EControlState == EState.Active)
            {
                if (m_timer == null)
                {
                    m_timer = new System.Threading.Timer(this.OnTimerTick);
                }

                if (m_timerGoing == false)
                {
                    // First tick after 300 ms, then every 500 ms, so each image stays up for 500
                    // ms.
                    m_timer.Change(300, 500);
                    m_timerGoing = true;
                }
            }
            else
            {
                if ((m_timerGoing == true) && (m_timer != null))
                {
                    m_timer.Change(-1, -1);
                    m_timerGoing = false;
                    // Leaves the active image showing rather than whichever one the last tick set.
                    SetActiveImage(m_activeImageCopy);

                    SynchronizedInvokeHelper.ExecuteOnCreateThread(
                        this,
                        new MethodInvoker(() => Invalidate()));
                }
            }
        }

        void OnTimerTick(System.Object state)
        {
            // An exception escaping a thread-pool timer callback would end the process, so a
            // failed tick is dropped instead.
            try
            {
                if (m_onActiveImage == true)
                {
                    SetActiveImage(m_inactiveImageCopy);
                }
                else
                {
                    SetActiveImage(m_activeImageCopy);
                }

                SynchronizedInvokeHelper.ExecuteOnCreateThread(
                    this,
                    new MethodInvoker(() => Invalidate()));

                m_onActiveImage = !m_onActiveImage;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Initialize the user interface members of the control.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(BtnNewKMSJob));
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).BeginInit();
            this.SuspendLayout();
            // 
            // m_pictureboxActive
            // 
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(17, 54);
            this.m_pictureboxActive.Size = new System.Drawing.Size(200, 70);
            // 
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Location = new System.Drawing.Point(166, 54);
            this.m_pictureboxInactive.Size = new System.Drawing.Size(200, 70);
            // 
            // m_pictureboxSelected
            // 
            this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Size = new System.Drawing.Size(200, 70);
            // 
            // BtnNewKMSJob
            // 
            this.Size = new System.Drawing.Size(200, 70);
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

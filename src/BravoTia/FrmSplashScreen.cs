/*
 * Shows a splash form whose logos are chosen from the settings, then hands Display to
 * ThreadUtility so that Application.Run runs the form's message loop on that thread, apart from
 * the caller. An opacity timer fades the form in. Once Opacity reaches 1 it enables a progress
 * timer that steps the bar round in a loop, while callers push status text through the CurrentItem
 * setters. CloseSplashScreen flips the sign of the shared _opacityIncrement, so the same timer
 * then stops the bar, fades the form out and closes it at zero.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.Scalable.Form;
using AlraLio.Utility;
using AlraLio.Utility.Application;
using AlraLio.Utility.Diagnostics;
using AlraLio.Utility.Threading;

namespace AlraLio.UI.BravoTia
{
    public class FrmSplashScreen : ScalableForm, ISplashScreen
    {
        #region Constants

        /// <summary>
        /// Fade-out step per tick; CloseSplashScreen negates it into _opacityIncrement.
        /// </summary>
        private const double OpacityDecrement = 0.1;
        /// <summary>
        /// Milliseconds between opacity ticks: at +0.05 a fade-in takes about 20 ticks (about 1000
        /// ms), and the 0.1 fade-out about 10 ticks (about 500 ms).
        /// </summary>
        private const int OpacityTimerInterval = 50;

        #endregion

        #region Fields

        private readonly ProcessUtility _processUtility;
        /// <summary>
        /// Thread that runs Display; CloseSplashScreen may wait on it.
        /// </summary>
        private Thread _thread;
        /// <summary>
        /// Signed step applied on each opacity tick: positive fades in, and negative (set by
        /// CloseSplashScreen) fades out and ends in Close.
        /// </summary>
        private double _opacityIncrement = 0.05;
        private readonly System.Windows.Forms.Timer _opacityTimer;
        /// <summary>
        /// Drives the looping progress bar; it runs only while fading in at full opacity and is
        /// switched off as soon as fade-out begins.
        /// </summary>
        private readonly System.Windows.Forms.Timer _progressTimer;
        /// <summary>
        /// Localized loading prefix, fetched on first use and fetched again while it is null or
        /// empty.
        /// </summary>
        private string _loadingTextString;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FrmSplashScreen"/> class.
        /// </summary>
        public FrmSplashScreen()
        {
            InitializeComponent();

            m_lblZenvira.TextAlign = ContentAlignment.TopLeft;
            AdjustFormToUsersResolution();

            _opacityTimer = new System.Windows.Forms.Timer();
            _opacityTimer.Tick += OnOpacityTimerTick;

            // Starts disabled; OnOpacityTimerTick enables it once the fade-in is complete.
            _progressTimer = new System.Windows.Forms.Timer { Enabled = false };
            _progressTimer.Tick += OnProgressTimerTick;

            // Created only at run time, and OnDisplayChanged likewise uses it only outside design
            // mode.
            if (!DesignMode)
            {
                _processUtility = new ProcessUtility();
            }

            LaunchWindow = true;
            // User painting with double buffering, so the border drawn in OnPaint and the changing
            // opacity repaint with less flicker.
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        #endregion Constructor

        #region Methods

        #region ISplashScreen Interface

        /// <summary>
        /// Logos are set before the thread starts, so the controls are ready before Display begins
        /// its message loop.
        /// </summary>
        public void ShowSplashScreen(ISplashScreenSettings ssSettings)
        {
            SetApplicationSpecificGraphics(ssSettings.BelreroMode, ssSettings.ApplicationType, ssSettings.DensityOnly);
            _thread = ThreadUtility.CreateAndStartThread(Display, "Splash Screen");
        }

        public void CloseSplashScreen()
        {
            // A call from another thread re-enters this method on the form's thread.
            if (InvokeRequired)
            {
                Invoke(new GenericEventHandler(CloseSplashScreen));
                return;
            }

            // Does not close at once: the negative step makes the next opacity ticks fade out and
            // then close. The check below waits up to 500 ms only when running on a thread other
            // than _thread, and closes directly if that thread has not ended by then.
            _opacityIncrement = -OpacityDecrement;

            // Just a precaution.
            if ((_thread != null) && (_thread != Thread.CurrentThread) && (!_thread.Join(500)))
                Close();
        }

        /// <summary>
        /// Write-only; the text is shown exactly as given.
        /// </summary>
        public string CurrentItem
        {
            set { UpdateLabel(value); }
        }

        /// <summary>
        /// Write-only; the text is shown after the localized loading prefix.
        /// </summary>
        public string CurrentItemLoading
        {
            set { UpdateLoadingLabel(value); }
        }

        /// <summary>
        /// With prefix P and item X the label shows P directly followed by X, with no separator
        /// added.
        /// </summary>
        private void UpdateLoadingLabel(string strCurrentItem)
        {
            if (string.IsNullOrEmpty(_loadingTextString))
            {
                var rsUI = ResourceBundleAlraLioUI.GetResourceBundleAlraLioUI();
                _loadingTextString = rsUI.GetString("Loading...");
            }
            UpdateLabel(_loadingTextString + strCurrentItem);
        }
        #endregion ISplashScreen Interface

        #region Overrides

        ///<summary>
        /// Paints control
        ///</summary>
        ///<param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The border is drawn after the base paint, so it lies on top of it.
            TigerGraphicsUtility.DrawSurroundingBorder(e.Graphics, Size);
        }
        #endregion Overrides

        #region Private Methods

        /// <summary>
        /// Fade-in is set up at opacity 0 on the form's thread. Then Application.Run shows the form
        /// and blocks this thread in its message loop until the form closes.
        /// </summary>
        private void Display()
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, delegate
            {
                Opacity = 0;
                _opacityTimer.Interval = OpacityTimerInterval;
                _opacityTimer.Start();
            });

            Application.Run(this);
        }

        private void UpdateLabel(string loadingText)
        {
            // Updates that arrive before the label's handle exists are dropped, not queued.
            if (!_loadingText.IsHandleCreated)
                return;

            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, delegate { OnDisplayChanged(loadingText); });
        }

        /// <summary>
        /// Each text change also restores, activates and raises the form. Setting TopMost to true
        /// and then false brings it to the front without leaving it topmost.
        /// </summary>
        private void OnDisplayChanged(string str)
        {
            _loadingText.Text = str;

            if (!DesignMode)
            {
                WindowState = FormWindowState.Normal;
                Activate();
                _processUtility.SetOnTop(Handle);
                TopMost = true;
                TopMost = false;
            }
        }

        /// <summary>
        /// Set the logo graphics to show in mode specified.
        /// </summary>
        /// <param name="isBelreroMode"></param>
        /// <param name="applicationType">rcm, icm...</param>
        private void SetApplicationSpecificGraphics(bool isBelreroMode, EApplicationType applicationType, bool isDensityOnly)
        {
            // Every logo is hidden first so only one mode's set shows. Application types other
            // than RCM and IQC show only the AlraLio logo.
            _pctrbxBelreroLogo.Visible = false;
            _pnlLogoBelrero.Visible = false;
            _pnlLogoZoneControl.Visible = false;
            _pnlLogoITX.Visible = false;
            _pctrbxAlralioLogo.Visible = false;

            if (isBelreroMode)
            {
                _pnlLogoBelrero.Visible = true;
                _pctrbxBelreroLogo.Visible = true;
            }
            else
            {
                // Show X-Rite logo
                _pctrbxAlralioLogo.Visible = true;

                switch (applicationType)
                {
                    case EApplicationType.RCM:
                        _pnlLogoITX.Visible = true;
                        break;
                    case EApplicationType.IQC:
                       _pnlLogoZoneControl.Visible = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Each tick moves Opacity by the step. When fading in at full opacity it enables the
        /// progress timer instead, and when fading out at zero it closes the form.
        /// </summary>
        private void OnOpacityTimerTick(object sender, EventArgs e)
        {
            // Ticks before the handle exists are ignored.
            if (!IsHandleCreated)
                return;

            // Marshals the tick to the form's thread with the same arguments.
            if (InvokeRequired)
            {
                Invoke(new EventHandler(OnOpacityTimerTick), new[] { sender, e });
                return;
            }

            if (_opacityIncrement > 0)
            {
                if (Opacity < 1)
                {
                    Opacity += _opacityIncrement;
                }
                else
                {
                    if (!_progressTimer.Enabled)
                        _progressTimer.Enabled = true;
                }
            }
            else
            {
                // Progress stops first, so the bar does not advance during the fade-out.
                if (_progressTimer.Enabled)
                    _progressTimer.Enabled = false;

                if (Opacity > 0)
                {
                    Opacity += _opacityIncrement;
                }
                else
                {
                    Close();
                }
            }
        }

        private void OnProgressTimerTick(object sender, EventArgs e)
        {
            if (!IsHandleCreated)
                return;

            if (InvokeRequired)
            {
                Invoke(new EventHandler(OnProgressTimerTick), new[] { sender, e });
                return;
            }


            // With Minimum 0, Maximum 10 and Step 1 the bar goes 0, 1, …, 10 and wraps to 0 on the
            // next tick, so it loops rather than tracking real loading progress.
            if (_progressMeter.Value >= _progressMeter.Maximum)
            {
                _progressMeter.Value = _progressMeter.Minimum;
            }
            else
            {
                _progressMeter.Value += _progressMeter.Step;
            }
        }
        #endregion Private methods.

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container before the base form releases its own resources.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSplashScreen));
            this._pnlHeaderTop = new AlraLio.UI.Scalable.Control.ScalablePanel();
            this._pnlFooter = new AlraLio.UI.Scalable.Control.ScalablePanel();
            this._pctrbxAlralioLogo = new AlraLio.UI.Scalable.Control.ScalablePictureBox();
            this._pnlLogoITX = new AlraLio.UI.Scalable.Control.ScalablePictureBox();
            this._progressMeter = new AlraLio.UI.Scalable.Control.ScalableProgressBar();
            this._loadingText = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._pnlCenter = new AlraLio.UI.Scalable.Control.ScalablePanel();
            this.m_lblZenvira = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._pnlLogoZoneControl = new AlraLio.UI.Scalable.Control.ScalablePictureBox();
            this._pnlLogoBelrero = new AlraLio.UI.Scalable.Control.ScalablePictureBox();
            this._pctrbxBelreroLogo = new AlraLio.UI.Scalable.Control.ScalablePictureBox();
            ((System.ComponentModel.ISupportInitialize)(this._pctrbxAlralioLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pnlLogoITX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pnlLogoZoneControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pnlLogoBelrero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pctrbxBelreroLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // _pnlHeaderTop
            // 
            resources.ApplyResources(this._pnlHeaderTop, "_pnlHeaderTop");
            this._pnlHeaderTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(81)))), ((int)(((byte)(102)))));
            this._pnlHeaderTop.BackGroundImageSelected = null;
            this._pnlHeaderTop.BackGroundImageUnSelected = null;
            this._pnlHeaderTop.Name = "_pnlHeaderTop";
            this._pnlHeaderTop.Selected = false;
            // 
            // _pnlFooter
            // 
            resources.ApplyResources(this._pnlFooter, "_pnlFooter");
            this._pnlFooter.BackColor = System.Drawing.Color.Black;
            this._pnlFooter.BackGroundImageSelected = null;
            this._pnlFooter.BackGroundImageUnSelected = null;
            this._pnlFooter.Name = "_pnlFooter";
            this._pnlFooter.Selected = false;
            // 
            // _pctrbxAlralioLogo
            // 
            resources.ApplyResources(this._pctrbxAlralioLogo, "_pctrbxAlralioLogo");
            this._pctrbxAlralioLogo.BackColor = System.Drawing.Color.Black;
            this._pctrbxAlralioLogo.Name = "_pctrbxAlralioLogo";
            this._pctrbxAlralioLogo.TabStop = false;
            this._pctrbxAlralioLogo.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            // 
            // _pnlLogoITX
            // 
            resources.ApplyResources(this._pnlLogoITX, "_pnlLogoITX");
            this._pnlLogoITX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(81)))), ((int)(((byte)(102)))));
            this._pnlLogoITX.Name = "_pnlLogoITX";
            this._pnlLogoITX.TabStop = false;
            this._pnlLogoITX.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // _progressMeter
            // 
            resources.ApplyResources(this._progressMeter, "_progressMeter");
            this._progressMeter.BackColor = System.Drawing.Color.Transparent;
            this._progressMeter.BackGroundImageSelected = null;
            this._progressMeter.BackGroundImageUnSelected = null;
            this._progressMeter.Maximum = 10;
            this._progressMeter.Minimum = 0;
            this._progressMeter.Name = "_progressMeter";
            this._progressMeter.ProgressBarSize = new System.Drawing.Size(520, 35);
            this._progressMeter.Selected = false;
            this._progressMeter.Step = 1;
            this._progressMeter.Value = 0;
            // 
            // _loadingText
            // 
            resources.ApplyResources(this._loadingText, "_loadingText");
            this._loadingText.BackColor = System.Drawing.Color.White;
            this._loadingText.BorderColor = System.Drawing.Color.Red;
            this._loadingText.CausesValidation = false;
            this._loadingText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._loadingText.Name = "_loadingText";
            this._loadingText.PaintBorder = false;
            this._loadingText.AlraLioFontSize = EFontSize.SIZE_11;
            this._loadingText.AlraLioFontStyle = EFontStyle.REGULAR;
            this._loadingText.AlraLioFontType = EFontType.SYSTEM;
            // 
            // _pnlCenter
            // 
            resources.ApplyResources(this._pnlCenter, "_pnlCenter");
            this._pnlCenter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._pnlCenter.BackGroundImageSelected = null;
            this._pnlCenter.BackGroundImageUnSelected = null;
            this._pnlCenter.Name = "_pnlCenter";
            this._pnlCenter.Selected = false;
            // 
            // m_lblZenvira
            // 
            resources.ApplyResources(this.m_lblZenvira, "m_lblZenvira");
            this.m_lblZenvira.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.m_lblZenvira.BorderColor = System.Drawing.Color.Red;
            this.m_lblZenvira.CausesValidation = false;
            this.m_lblZenvira.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.m_lblZenvira.Name = "m_lblZenvira";
            this.m_lblZenvira.PaintBorder = false;
            this.m_lblZenvira.AlraLioFontSize = EFontSize.SIZE_10;
            this.m_lblZenvira.AlraLioFontStyle = EFontStyle.REGULAR;
            this.m_lblZenvira.AlraLioFontType = EFontType.SYSTEM;
            // 
            // _pnlLogoZoneControl
            // 
            resources.ApplyResources(this._pnlLogoZoneControl, "_pnlLogoZoneControl");
            this._pnlLogoZoneControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(81)))), ((int)(((byte)(102)))));
            this._pnlLogoZoneControl.Name = "_pnlLogoZoneControl";
            this._pnlLogoZoneControl.TabStop = false;
            this._pnlLogoZoneControl.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            // 
            // _pnlLogoBelrero
            // 
            resources.ApplyResources(this._pnlLogoBelrero, "_pnlLogoBelrero");
            this._pnlLogoBelrero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(81)))), ((int)(((byte)(102)))));
            this._pnlLogoBelrero.Name = "_pnlLogoBelrero";
            this._pnlLogoBelrero.TabStop = false;
            this._pnlLogoBelrero.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            // 
            // _pctrbxBelreroLogo
            // 
            resources.ApplyResources(this._pctrbxBelreroLogo, "_pctrbxBelreroLogo");
            this._pctrbxBelreroLogo.BackColor = System.Drawing.Color.Black;
            this._pctrbxBelreroLogo.Name = "_pctrbxBelreroLogo";
            this._pctrbxBelreroLogo.TabStop = false;
            this._pctrbxBelreroLogo.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            // 
            // FrmSplashScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this._pctrbxBelreroLogo);
            this.Controls.Add(this.m_lblZenvira);
            this.Controls.Add(this._progressMeter);
            this.Controls.Add(this._loadingText);
            this.Controls.Add(this._pnlCenter);
            this.Controls.Add(this._pctrbxAlralioLogo);
            this.Controls.Add(this._pnlFooter);
            this.Controls.Add(this._pnlLogoITX);
            this.Controls.Add(this._pnlLogoBelrero);
            this.Controls.Add(this._pnlLogoZoneControl);
            this.Controls.Add(this._pnlHeaderTop);
            this.Name = "FrmSplashScreen";
            ((System.ComponentModel.ISupportInitialize)(this._pctrbxAlralioLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pnlLogoITX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pnlLogoZoneControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pnlLogoBelrero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pctrbxBelreroLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code

        /// <summary>
        /// Implement interface of ISplashScreen.IsDisposed which calls form.IsDisposed that is defined in winform as read only.
        /// </summary>
        bool ISplashScreen.IsDisposed
        {
            // Explicit interface member forwarding to the form's own read-only IsDisposed.
            get { return IsDisposed; }
        }

        /// <summary>
        /// Controls built by InitializeComponent; SetApplicationSpecificGraphics toggles the logo
        /// boxes among them.
        /// </summary>
        private ScalablePanel _pnlHeaderTop;
        private ScalablePanel _pnlFooter;
        private ScalablePictureBox _pctrbxAlralioLogo;
        private ScalablePictureBox _pnlLogoITX;
        private ScalableProgressBar _progressMeter;
        private ScalableLabel _loadingText;
        private ScalablePanel _pnlCenter;
        private ScalableLabel m_lblZenvira;
        private ScalablePictureBox _pnlLogoZoneControl;
        private ScalablePictureBox _pnlLogoBelrero;
        private ScalablePictureBox _pctrbxBelreroLogo;

        #endregion Methods
    }
}

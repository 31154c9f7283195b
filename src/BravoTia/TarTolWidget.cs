/*
 * Three numeric edit boxes hold a target, an action tolerance and a control tolerance, which the
 * widget copies into properties and reports through one event each. A change typed into a box
 * stores the new value. For the two tolerances, it then keeps the action tolerance no greater than
 * the control tolerance by moving the other value, and only then raises its own event.
 * SetTarTolData loads all three values from code and applies no ordering between them. The
 * remaining properties pass visibility, editability and negative-value permission through to the
 * boxes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AlraLio.UI.Scalable.Control;
using AlraLio.Utility;

namespace AlraLio.UI.BravoTia
{
    public class TarTolWidget : ScalablePanel
    {
        private System.ComponentModel.IContainer components;
        private NumericEditBox _editbxAction;
        private NumericEditBox _editbxTarget;
        private NumericEditBox _editbxControl;

        #region Events
        public event Action<double> TargetModified;
        public event Action<double> ActionToleranceModified;
        public event Action<double> ControlToleranceModified;
        #endregion

        #region Constructors

        public TarTolWidget()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so it overrides the designer minimum of -999.99 for
            // the two tolerance boxes only; the target box keeps the negative minimum.
            _editbxAction.MinValue = 0.0;
            _editbxControl.MinValue = 0.0;
        }

        #endregion

        #region Getters

        /// <summary>
        /// Private setters: these change only through SetTarTolData or the edit-box handlers below.
        /// </summary>
        public double ActionTolerance { get; private set; }

        public double ControlTolerance { get; private set; }

        public double Target { get; private set; }

        #endregion

        #region Public
        /// <summary>
        /// All three properties are assigned before any box is updated. Nothing here checks that
        /// action is at most control.
        /// </summary>
        public void SetTarTolData(double action, double control, double target)
        {
            ActionTolerance = action;
            ControlTolerance = control;
            Target = target;

            _editbxTarget.SetValue(Target);
            _editbxAction.SetValue(ActionTolerance);
            _editbxControl.SetValue(ControlTolerance);
        }

        #endregion

        #region Private methods

        private void OnTargetValueChanged(double target)
        {
            // Target is not tied to the tolerances, so it is stored and reported with no clamping.
            Target = target;

            if (TargetModified != null)
            {
                TargetModified(Target);
            }
        }

        private void OnActionValueChanged(double actionTolerance)
        {
            ActionTolerance = actionTolerance;
            // The clamp runs before this method's own event, so subscribers see the control change
            // first. For example, with action 0.10 and control 0.15, typing 0.20 here raises
            // ControlToleranceModified(0.20), then ActionToleranceModified(0.20).
            UpdateControlToleranceIfNecessary();

            if (ActionToleranceModified != null)
            {
                ActionToleranceModified(ActionTolerance);
            }
        }

        private void OnControlValueChanged(double controlTolerance)
        {
            ControlTolerance = controlTolerance;
            // This is the mirror of the action handler. With action 0.10 and control 0.15, typing
            // 0.05 here lowers action to 0.05 and raises ActionToleranceModified(0.05) before
            // ControlToleranceModified(0.05).
            UpdateActionToleranceIfNecessary();

            if (ControlToleranceModified != null)
            {
                ControlToleranceModified(ControlTolerance);
            }
        }

        private void UpdateControlToleranceIfNecessary()
        {
            // The comparison is strict, so equal tolerances are left alone and no extra event
            // fires.
            if (ActionTolerance > ControlTolerance)
            {
                ControlTolerance = ActionTolerance;
                // The box is updated and repainted so the displayed control value matches the
                // raised property.
                _editbxControl.SetValue(ControlTolerance);
                _editbxControl.Refresh();

                if (ControlToleranceModified != null)
                {
                    ControlToleranceModified(ControlTolerance);
                }
            }
        }

        private void UpdateActionToleranceIfNecessary()
        {
            // Same invariant, action no greater than control, checked from the control side; here
            // the action value is pulled down instead of the control value being pushed up.
            if (ControlTolerance < ActionTolerance)
            {
                ActionTolerance = ControlTolerance;
                _editbxAction.SetValue(ActionTolerance);
                _editbxAction.Refresh();

                if (ActionToleranceModified != null)
                {
                    ActionToleranceModified(ActionTolerance);
                }
            }
        }

        #endregion

        #region Properties

        [Description("Determines if negative values are allowed for numeric entry.")]
        [System.ComponentModel.Category("Custom")]
        [Localizable(true)]
        [DefaultValue(false)]
        public bool AllowNegativeValues
        {
            // The getter reports only the target box, while the setter writes all three, so the
            // boxes stay in step only when changed through this property.
            get { return _editbxTarget.AllowNegativeValues; }
            set 
            { 
                _editbxTarget.AllowNegativeValues = value;
                _editbxAction.AllowNegativeValues = value;
                _editbxControl.AllowNegativeValues = value;
            }
        }

        [Description("Whether or not the Target edit button is visible.")]
        [System.ComponentModel.Category("Custom")]
        [DefaultValue(true)]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint)]
        public bool TargetVisible
        {
            // This reads the box's Visible property, which in WinForms is also false while any
            // parent is hidden.
            get { return _editbxTarget.Visible; }
            set
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () =>
                {
                    _editbxTarget.Visible = value;
                });
            }
        }

        [Description("Whether or not the Target edit button is editable.")]
        [System.ComponentModel.Category("Custom")]
        [DefaultValue(true)]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint)]
        public bool TargetEditable
        {
            get { return _editbxTarget.Enabled; }
            set
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () =>
                {
                    _editbxTarget.Enabled = value;
                });
            }
        }

        [Description("Whether or not the Action button is visible.")]
        [System.ComponentModel.Category("Custom")]
        [DefaultValue(true)]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint)]
        public bool ActionVisible
        {
            get { return _editbxAction.Visible; }
            set
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () =>
                {
                    _editbxAction.Visible = value;
                });
            }
        }

        [Description("Whether or not the Action button is editable.")]
        [System.ComponentModel.Category("Custom")]
        [DefaultValue(true)]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint)]
        public bool ActionEditable
        {
            get { return _editbxAction.Enabled; }
            set
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () =>
                {
                    _editbxAction.Enabled = value;
                });
            }
        }

        [Description("Whether or not the Control button is visible.")]
        [System.ComponentModel.Category("Custom")]
        [DefaultValue(true)]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint)]
        public bool ControlVisible
        {
            get { return _editbxControl.Visible; }
            set
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () =>
                {
                    _editbxControl.Visible = value;
                });
            }
        }

        [Description("Whether or not the Control button is editable.")]
        [System.ComponentModel.Category("Custom")]
        [DefaultValue(true)]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint)]
        public bool ControlEditable
        {
            get { return _editbxControl.Enabled; }
            set
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () =>
                {
                    _editbxControl.Enabled = value;
                });
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._editbxAction = new NumericEditBox();
            this._editbxTarget = new NumericEditBox();
            this._editbxControl = new NumericEditBox();
            this.SuspendLayout();
            // 
            // _editbxAction
            // 
            // This value needs to be set to None for the purposes of resizing; it is 
            // needed for the dialog in particular, but it affects all other areas where
            // the TarTolWidget is used.
            this._editbxAction.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._editbxAction.BackColor = System.Drawing.Color.Transparent;
            this._editbxAction.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(194)))), ((int)(((byte)(23)))));
            this._editbxAction.BorderWidth = 2.5F;
            this._editbxAction.Location = new System.Drawing.Point(120, 0);
            this._editbxAction.MaxValue = 999.98999023437499D;
            this._editbxAction.MinValue = -999.98999023437499D;
            this._editbxAction.Name = "_editbxAction";
            this._editbxAction.NumericTextValue = "0.10";
            this._editbxAction.RoundCorners = 10;
            this._editbxAction.Size = new System.Drawing.Size(100, 36);
            this._editbxAction.TabIndex = 26;
            this._editbxAction.NumericValueChanged += new System.Action<double>(this.OnActionValueChanged);
            // 
            // _editbxTarget
            // 
            // This value needs to be set to None for the purposes of resizing; it is 
            // needed for the dialog in particular, but it affects all other areas where
            // the TarTolWidget is used.
            this._editbxTarget.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._editbxTarget.BackColor = System.Drawing.Color.Transparent;
            this._editbxTarget.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(182)))), ((int)(((byte)(41)))));
            this._editbxTarget.BorderWidth = 2.5F;
            this._editbxTarget.Location = new System.Drawing.Point(0, 0);
            this._editbxTarget.MaxValue = 999.98999023437499D;
            this._editbxTarget.MinValue = -999.98999023437499D;
            this._editbxTarget.Name = "_editbxTarget";
            this._editbxTarget.NumericTextValue = "0.10";
            this._editbxTarget.RoundCorners = 10;
            this._editbxTarget.Size = new System.Drawing.Size(100, 36);
            this._editbxTarget.TabIndex = 27;
            this._editbxTarget.NumericValueChanged += new System.Action<double>(this.OnTargetValueChanged);
            // 
            // _editbxControl
            // 
            // This value needs to be set to None for the purposes of resizing; it is 
            // needed for the dialog in particular, but it affects all other areas where
            // the TarTolWidget is used.
            this._editbxControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._editbxControl.BackColor = System.Drawing.Color.Transparent;
            this._editbxControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(31)))), ((int)(((byte)(23)))));
            this._editbxControl.BorderWidth = 2.5F;
            this._editbxControl.Location = new System.Drawing.Point(230, 0);
            this._editbxControl.MaxValue = 999.98999023437499D;
            this._editbxControl.MinValue = -999.98999023437499D;
            this._editbxControl.Name = "_editbxControl";
            this._editbxControl.NumericTextValue = "0.15";
            this._editbxControl.RoundCorners = 10;
            this._editbxControl.Size = new System.Drawing.Size(100, 36);
            this._editbxControl.TabIndex = 28;
            this._editbxControl.NumericValueChanged += new System.Action<double>(this.OnControlValueChanged);
            // 
            // TarTolWidget
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._editbxControl);
            this.Controls.Add(this._editbxTarget);
            this.Controls.Add(this._editbxAction);
            this.Name = "TarTolWidget";
            this.Size = new System.Drawing.Size(330, 36);
            this.ResumeLayout(false);
        }
        
        #endregion

        #endregion
    }
}

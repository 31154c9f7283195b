/*
 * A panel with a number label on top and a colour swatch below it, which can draw a blue selection
 * outline and reports clicks through four events. Clicks on the panel, the label and the swatch
 * all go to one handler. That handler raises the two general click events, then exactly one of the
 * two inkwell events, chosen by AllowSelection and carrying the inkwell unit, colour name and
 * colour group. Setters that touch the children run on the creating thread. Resize and Scale both
 * lay out the children, but only Scale recomputes the outline rectangle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.Scalable;
using AlraLio.UI.Scalable.Control;
using AlraLio.Utility;

namespace AlraLio.UI.BravoTia
{
    public class SelectableColorSwatch : ScalablePanel
    {
        /// <summary>
        /// Bounds of the selection outline, taken from the control size in the constructor and
        /// again in Scale; a plain resize leaves it unchanged.
        /// </summary>
        private Rectangle _selectionRectangle;
        private const int SwatchGap = 5;
        private readonly Pen _selectionPen;
        /// <summary>
        /// Backing value for InkwellUnit; it is sent with the inkwell events.
        /// </summary>
        private int _inkwellNumber;
        private System.ComponentModel.IContainer components;
        private ColorSwatch _colorSwatch;
        private ScalableLabel _lblColor;

        /// <summary>
        /// Raised on every click, before any other event.
        /// </summary>
        public event Action ColorSwatchClicked;
        /// <summary>
        /// Raised on every click with the inkwell unit, after ColorSwatchClicked.
        /// </summary>
        public event Action<int> InkwellClicked;
        /// <summary>
        /// Raised only when AllowSelection is true; the arguments are unit, name, then group.
        /// </summary>
        public event Action<int, string, string> InkWellInkClicked;
        /// <summary>
        /// Raised instead of InkWellInkClicked when AllowSelection is false.
        /// </summary>
        public event Action<int, string, string> InkWellClickedWithNoSelection;

        #region Constructors, Disposers

        public SelectableColorSwatch()
        {
            // The DefaultValue attribute does not set the auto-property, so this assignment is
            // what makes the runtime default true.
            AllowSelection = true; // Init properties
            InitializeComponent();
            // Runs after InitializeComponent, so it uses the designer size of 72 by 90.
            _selectionRectangle = new Rectangle(0, 0, Width, Height);
            _selectionPen = new Pen(Color.Blue, 2);
        }

        #endregion constructor

        #region Raw delegated properties

        #region Background Color

        /// <summary>
        /// Keeps the label and swatch the same colour as the panel.
        /// </summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                base.BackColor = value;
                // The null checks cover BackColor assignments made before InitializeComponent has
                // created the children.
                if (_lblColor != null)
                {
                    _lblColor.BackColor = value;
                }
                if (_colorSwatch != null)
                {
                    _colorSwatch.BackColor = value;
                }
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Programmatically sets the selection status of the control; ignored when AllowSelection is false
        /// </summary>
        /// <param name="bSelected"></param>
        public void SetSelected(bool bSelected)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () =>
            {

                // The check runs inside the marshalled call, so a false AllowSelection turns the
                // whole call into a no-op, including the repaint.
                if (!AllowSelection)
                {
                    return;
                }
                // Sets the panel flag read by OnPaint and the swatch's own flag, then repaints so
                // the outline appears or disappears at once.
                Selected = bSelected;
                _colorSwatch.Selected = bSelected;
                Refresh();
            });
        }

        #region Custom Properties

        [Description("Determines if ColorSwatch is Empty")]
        [System.ComponentModel.Category("Custom")]
        public bool IsColorSwatchEmpty
        {
            get { return _colorSwatch.EmptySwatch; }
            set
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () =>
                {
                    // Only the swatch is repainted, since only its look depends on this flag.
                    _colorSwatch.EmptySwatch = value; // refresh properties that have undergone a change that effects the UI
                    _colorSwatch.Refresh();
                });
            }
        }

        [Description("Color of the ColorSwatch")]
        [System.ComponentModel.Category("Custom")]
        public Color ColorSwatchColor
        {
            get { return _colorSwatch.Color; }
            set
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () =>
                {
                    _colorSwatch.Color = value;
                });
            }
        }

        [Description("Text of the Label")]
        [System.ComponentModel.Category("Custom")]
        public string Description
        {
            get { return _lblColor.Text; }
            set
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () =>
                {
                    _lblColor.Text = value;
                });
            }
        }

        [Description("If user can selected the ColorSwatch")]
        [System.ComponentModel.Category("Custom")]
        [DefaultValue(true)]
        public bool AllowSelection { get; set; }

        /// <summary>
        /// Used in ColorMatch Dialog to set/get the Inkwell unit this Color is stored in / to apply colors to.
        /// </summary>
        public int InkwellUnit
        {
            get { return _inkwellNumber; }
            set
            {
                _inkwellNumber = value;
                // Overwrites the label text, so unit 3 shows "3"; setting Description afterwards
                // changes the label but not the unit.
                Description = _inkwellNumber.ToString(); // Special case, use this to set Description as well.
            }
        }

        /// <summary>
        /// Used in ColorLive Dialog
        /// </summary>
        public string ColorName
        {
            // Stored only; OnClick reads it to fill the inkwell events.
            get; set;
        }

        public string ColorGroup
        {
            get; set;
        }

        public bool IsFromZenviraLive
        {
            get; set;
        }

        #endregion Custom Properties

        #region Public Methods
        /// <summary>
        /// Sets all four colour values in one create-thread call; ColorSwatchColor's setter also
        /// goes through the helper.
        /// </summary>
        public void ChangeColor(string colorGroup, string colorName, Color clrInk, bool isFromZenviraLive)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () =>
            {
                ColorGroup = colorGroup;
                ColorName = colorName;
                ColorSwatchColor = clrInk;
                IsFromZenviraLive = isFromZenviraLive;
                Refresh();
            });
        }

        #endregion

        #region Control Events
        /// <summary>
        /// Each event is raised only if it has subscribers. The order is: general click, inkwell
        /// click, then the selection-dependent event.
        /// </summary>
        private void OnClick(object sender, EventArgs e)
        {
            if (ColorSwatchClicked != null)
            {
                ColorSwatchClicked();
            }
            if (InkwellClicked != null)
            {
                InkwellClicked(InkwellUnit);
            }
            if (AllowSelection)
            {
                if (InkWellInkClicked != null)
                {
                    InkWellInkClicked(InkwellUnit, ColorName, ColorGroup);
                }
            }
            else
            {
                if (InkWellClickedWithNoSelection != null)
                {
                    InkWellClickedWithNoSelection(InkwellUnit, ColorName, ColorGroup);
                }
            }
        }

        #endregion

        #region Resize and Relocate logic

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ResyncChildControls();
        }

        private void ResyncChildControls()
        {
            // The swatch is created before the label in InitializeComponent, so a non-null label
            // means both children exist.
            if (_lblColor != null) // Do not do this if we have not been properly loaded.
            {
                _lblColor.Location = new Point(2, 2);
                // Leaves a 5-pixel margin round the swatch below the label; for 72 by 90 with a
                // 16-high label, the swatch becomes 62 by 64 at (5, 21).
                _colorSwatch.Size = new Size(Width - 10, Height - (_lblColor.Height + 10));
                _colorSwatch.Location = new Point(5, _lblColor.Height + 5);
            }
        }

        #endregion

        #region Painters

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Selected is set through SetSelected; the outline is drawn after the base paint so it
            // sits on top.
            if (Selected)
            {
                DrawSelection(e.Graphics);
            }
        }

        private void DrawSelection(Graphics g)
        {
            g.DrawRectangle(_selectionPen, _selectionRectangle);
        }

        #endregion Drawer

        #region Scale functionality

        public override void Scale()
        {
            base.Scale(); // Scale the Panel itself.
            ResyncChildControls();
            // Rebuilt after base.Scale has changed Width and Height, so the outline follows the
            // scaled size.
            _selectionRectangle = new Rectangle(0, 0, Width, Height);
        }

        #endregion

        #region Windows Form Designer generated code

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
            this._colorSwatch = new ColorSwatch();
            this._lblColor = new ScalableLabel();
            this.SuspendLayout();
            // 
            // _colorSwatch
            // 
            // This value needs to be set to None for the purposes of resizing; it is 
            // needed for the dialog in particular, but it affects all other areas where
            // the SelectableColorSwatch is used.
            this._colorSwatch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._colorSwatch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._colorSwatch.BackGroundImageSelected = null;
            this._colorSwatch.BackGroundImageUnSelected = null;
            this._colorSwatch.BorderColor = System.Drawing.Color.White;
            this._colorSwatch.Color = System.Drawing.Color.Empty;
            this._colorSwatch.EmptySwatch = true;
            this._colorSwatch.Location = new System.Drawing.Point(5, 23);
            this._colorSwatch.Name = "_colorSwatch";
            this._colorSwatch.Selected = false;
            this._colorSwatch.Size = new System.Drawing.Size(62, 62);
            this._colorSwatch.TabIndex = 0;
            this._colorSwatch.Click += new System.EventHandler(this.OnClick);
            // 
            // _lblColor
            // 
            // This value needs to be set to None for the purposes of resizing; it is 
            // needed for the dialog in particular, but it affects all other areas where
            // the SelectableColorSwatch is used.
            this._lblColor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._lblColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblColor.BorderColor = System.Drawing.Color.Red;
            this._lblColor.CausesValidation = false;
            this._lblColor.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this._lblColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._lblColor.Location = new System.Drawing.Point(2, 2);
            this._lblColor.Name = "_lblColor";
            this._lblColor.PaintBorder = false;
            this._lblColor.Size = new System.Drawing.Size(68, 16);
            this._lblColor.TabIndex = 1;
            this._lblColor.Text = "1";
            this._lblColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._lblColor.AlraLioFontSize = EFontSize.SIZE_10;
            this._lblColor.AlraLioFontSizeString = "SIZE_10";
            this._lblColor.AlraLioFontType = EFontType.SYSTEM;
            this._lblColor.Click += new System.EventHandler(this.OnClick);
            // 
            // SelectableColorSwatch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.Controls.Add(this._lblColor);
            this.Controls.Add(this._colorSwatch);
            this.Name = "SelectableColorSwatch";
            this.Size = new System.Drawing.Size(72, 90);
            this.Click += new System.EventHandler(this.OnClick);
            this.ResumeLayout(false);

        }
        
        #endregion

        #endregion
    }
}

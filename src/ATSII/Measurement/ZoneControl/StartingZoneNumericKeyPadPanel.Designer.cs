# region using
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
#endregion



namespace ATSII.Measurement.ZoneControl
{
    public class StartingZoneNumericKeyPadPanel : AlraLio.UI.Scalable.Control.ScalablePanel
    {
        private System.ComponentModel.IContainer components;
        private AlraLio.UI.Scalable.Control.NumericKeyPadPanel _numericKeyPadPanel;

        public StartingZoneNumericKeyPadPanel()
        {
            InitializeComponent();
            _numericKeyPadPanel.NegativeMode = false;
        }


        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

            this._numericKeyPadPanel = new AlraLio.UI.Scalable.Control.NumericKeyPadPanel();
            this.SuspendLayout();
            // 
            // _numericKeyPadPanel
            // 
            this._numericKeyPadPanel.BackColor = System.Drawing.Color.Transparent;
            this._numericKeyPadPanel.BackGroundImageSelected = null;
            this._numericKeyPadPanel.BackGroundImageUnSelected = null;
            this._numericKeyPadPanel.IntegerMode = false;
            this._numericKeyPadPanel.Location = new System.Drawing.Point(3, 3);
            this._numericKeyPadPanel.Name = "_numericKeyPadPanel";
            this._numericKeyPadPanel.NegativeMode = false;
            this._numericKeyPadPanel.Selected = false;
            this._numericKeyPadPanel.Size = new System.Drawing.Size(310, 382);
            this._numericKeyPadPanel.TabIndex = 0;
            // 
            // StartingZoneNumericKeyPadPanel
            // 			
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._numericKeyPadPanel);
            this.Name = "StartingZoneNumericKeyPadPanel";
            this.Size = new System.Drawing.Size(807, 442);
            this.ResumeLayout(false);

        }
        #endregion

    }
}

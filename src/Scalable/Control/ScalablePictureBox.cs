/*
 * A PictureBox that follows screen resolution. SaveCurrentLocationAsOriginal stores its position,
 * and Scale later moves it to the adjusted form of that position and rescales both of its images,
 * treating one color as transparent.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.Scalable.Control
{
	public class ScalablePictureBox : PictureBox, IScalable
	{
        #region Private Properties
        protected int m_iOriginalLocX   = 0;
        protected int m_iOriginalLocY   = 0;
        /// <summary>
        /// Color handed to ScaleImage.Scale; it defaults to pure red.
        /// </summary>
        protected Color m_clrTransparent  = Color.FromArgb( 255, 0 ,0 );
        #endregion Private Properties

        public ScalablePictureBox()
		{
			InitializeComponent();
			
            // Any PictureBoxes that inherit from this class should not be anchored.
            this.Anchor = System.Windows.Forms.AnchorStyles.None;
		}

        #region Public Properties

        [Description("The Transparent Color in the Picture Box images"), Category("Custom"), RefreshProperties(RefreshProperties.Repaint)]
        public Color TransparentColor
        {
            get { return m_clrTransparent; }
            set { m_clrTransparent = value; }
        }

        #endregion Public Properties

        #region IScalable Members
        public void Scale()
		{
            Location = ScreenResolution.GetAdjustedLocation(GetOriginalLocation());
            Image = ScaleImage.Scale(Image, m_clrTransparent);
            BackgroundImage = ScaleImage.Scale(BackgroundImage, m_clrTransparent);
            // With a foreground image, the box takes the scaled image's size; without one, its
            // current size is adjusted instead.
            if(Image != null)
            {
                Size = Image.Size;
            }
            else
            {
                Size = ScreenResolution.GetAdjustedSize(Width, Height);
			}
		}

		public Point GetOriginalLocation()
		{
            // Reads (0, 0) until SaveCurrentLocationAsOriginal runs.
            return new Point(m_iOriginalLocX, m_iOriginalLocY);
        }
		#endregion IScalable Members
		
		#region Component Designer generated code
		
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ScalablePictureBox));
			this.Anchor                     = System.Windows.Forms.AnchorStyles.None;
            Image                           = ( (System.Drawing.Image)(resources.GetObject("$this.Image")) );
            Size                            = new System.Drawing.Size(50, 50);
		}
        
        #endregion Component Designer generated code

        public void SaveCurrentLocationAsOriginal()
        {
            // Only this control's own position is saved; no child controls are visited.
            m_iOriginalLocX = Location.X;
            m_iOriginalLocY = Location.Y;
        }
    }
}

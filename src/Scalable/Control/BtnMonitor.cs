/*
 * A 44-pixel square button: the designer code loads all three state pictures from resources,
 * unanchors them and sizes them to match the control before Init runs.
 */
namespace AlraLio.UI.Scalable.Control
{
   using System.ComponentModel;
   using System.Drawing;
   using System.Resources;
   using System.Windows.Forms;

   /// <summary>
   /// Summary description for BtnMonitor.
   /// </summary>
   public class BtnMonitor : ScalableButton
   {
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BtnMonitor));
         ((ISupportInitialize)(this.m_pictureboxActive)).BeginInit();
         ((ISupportInitialize)(this.m_pictureboxInactive)).BeginInit();
         ((ISupportInitialize)(this.m_pictureboxSelected)).BeginInit();
         this.SuspendLayout();
         // 
         // m_pictureboxActive
         // 
         this.m_pictureboxActive.Anchor = AnchorStyles.None;
         this.m_pictureboxActive.Image = ((Image)(resources.GetObject("m_pictureboxActive.Image")));
         this.m_pictureboxActive.Location = new Point(337, 17);
         this.m_pictureboxActive.Size = new System.Drawing.Size(44, 44);
         // 
         // m_pictureboxInactive
         // 
         this.m_pictureboxInactive.Anchor = AnchorStyles.None;
         this.m_pictureboxInactive.Image = ((Image)(resources.GetObject("m_pictureboxInactive.Image")));
         this.m_pictureboxInactive.Location = new Point(486, 17);
         this.m_pictureboxInactive.Size = new System.Drawing.Size(44, 44);
         // 
         // m_pictureboxSelected
         // 
         this.m_pictureboxSelected.Anchor = AnchorStyles.None;
         this.m_pictureboxSelected.Image = ((Image)(resources.GetObject("m_pictureboxSelected.Image")));
         this.m_pictureboxSelected.Location = new Point(17, 17);
         this.m_pictureboxSelected.Size = new System.Drawing.Size(44, 44);
         // 
         // BtnMonitor
         // 
         this.Size = new System.Drawing.Size(44, 44);
         ((ISupportInitialize)(this.m_pictureboxActive)).EndInit();
         ((ISupportInitialize)(this.m_pictureboxInactive)).EndInit();
         ((ISupportInitialize)(this.m_pictureboxSelected)).EndInit();
         this.ResumeLayout(false);
      }

      /// <summary>
      /// Constructor
      /// </summary>
      public BtnMonitor()
      {
         this.InitializeComponent();
         this.Init();
      }
   } // end class
} // end namespace

/*
 * A 72 by 63 pixel button whose three unanchored state pictures are loaded from its resources and
 * sized to match the control; the constructor loads them before calling Init.
 */
namespace AlraLio.UI.Scalable.Control
{
   using System.Windows.Forms;

   /// <summary>
   /// Summary description for BtnMore.
   /// </summary>
   public class BtnMore : ScalableButton
   {
      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnMore));
         this.m_pictureboxActive.Anchor = AnchorStyles.None;
         this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
         this.m_pictureboxActive.Location = new System.Drawing.Point(23, 116);
         this.m_pictureboxActive.Name = "m_pictureboxActive";
         this.m_pictureboxActive.Size = new System.Drawing.Size(72, 63);
         this.m_pictureboxInactive.Anchor = AnchorStyles.None;
         this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
         this.m_pictureboxInactive.Location = new System.Drawing.Point(17, 54);
         this.m_pictureboxInactive.Name = "m_pictureboxInactive";
         this.m_pictureboxInactive.Size = new System.Drawing.Size(72, 63);
         this.m_pictureboxSelected.Anchor = AnchorStyles.None;
         this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
         this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
         this.m_pictureboxSelected.Name = "m_pictureboxSelected";
         this.m_pictureboxSelected.Size = new System.Drawing.Size(72, 63);
         // 
         // BtnMore
         // 
         this.Size = new System.Drawing.Size(72, 63);
      }

      /// <summary>
      /// Constructor
      /// </summary>
      public BtnMore()
      {
         this.InitializeComponent();
         this.Init();
      }
   } // end class
} // end namespace

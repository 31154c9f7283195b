/*
 * Loads the active and inactive pictures from this button's resources; the selected picture box is
 * positioned but gets no image.
 */
namespace AlraLio.UI.Scalable.Control
{
   using System.Resources;

   /// <summary>
   /// Summary description for BtnModify.
   /// </summary>
   public class BtnModify : ScalableButton
   {
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnModify));
         this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
         this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
         this.m_pictureboxActive.Name = "m_pictureboxActive";
         this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
         this.m_pictureboxInactive.Location = new System.Drawing.Point(178, 17);
         this.m_pictureboxInactive.Name = "m_pictureboxInactive";
         this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
         this.m_pictureboxSelected.Name = "m_pictureboxSelected";
      }

      public BtnModify()
      {
         this.InitializeComponent();
         this.Init();
      }
   } // end class
} // end namespace

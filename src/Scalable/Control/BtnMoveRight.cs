/*
 * Loads the active and inactive pictures from resources; the selected picture box is positioned
 * and named but gets no image here.
 */
namespace AlraLio.UI.Scalable.Control
{
   using System.Resources;

   /// <summary>
   /// Summary description for BtnMoveRight.
   /// </summary>
   public class BtnMoveRight : ScalableButton
   {
      //---------------------------------------------------------------------

      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnMoveRight));
         this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
         this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
         this.m_pictureboxActive.Name = "m_pictureboxActive";
         this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
         this.m_pictureboxInactive.Location = new System.Drawing.Point(17, 54);
         this.m_pictureboxInactive.Name = "m_pictureboxInactive";
         this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
         this.m_pictureboxSelected.Name = "m_pictureboxSelected";
      }

      public BtnMoveRight()
      {
         this.InitializeComponent();
         this.Init();
      }
   } // end class
} // end namespace

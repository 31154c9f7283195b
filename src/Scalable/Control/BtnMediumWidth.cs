namespace AlraLio.UI.Scalable.Control
{
   using System.ComponentModel;
   using System.Resources;

   /// <summary>
   /// Summary description for BtnMediumWidth.
   /// </summary>
   public class BtnMediumWidth : ScalableButton
   {
      /// <summary>
      /// Designer setup runs first so that Init finds the images already in place.
      /// </summary>
      public BtnMediumWidth()
      {
         this.InitializeComponent();
         this.Init();
      }

      /// <summary>
      /// Required method for Designer support -
      /// do not modify the contents of this method with the
      /// code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnMediumWidth));
         this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
         this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
         this.m_pictureboxActive.Name = "m_pictureboxActive";
         this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
         this.m_pictureboxInactive.Location = new System.Drawing.Point(178, 17);
         this.m_pictureboxInactive.Name = "m_pictureboxInactive";
         this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
         this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
         this.m_pictureboxSelected.Name = "m_pictureboxSelected";
         this.Name = "BtnMediumWidth";
         this.Size = new System.Drawing.Size(200, 112);
      }
   } // end class
} // end namespace

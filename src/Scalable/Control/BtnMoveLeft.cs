/*
 * Loads the active and inactive pictures from resources and only positions the selected picture
 * box; all three boxes get tab index 0 with tab stops off.
 */
namespace AlraLio.UI.Scalable.Control
{
   using System.Resources;

   /// <summary>
   /// Summary description for BtnMoveLeft.
   /// </summary>
   public class BtnMoveLeft : ScalableButton
   {
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnMoveLeft));
         this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
         this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
         this.m_pictureboxActive.Name = "m_pictureboxActive";
         this.m_pictureboxActive.TabIndex = 0;
         this.m_pictureboxActive.TabStop = false;
         this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
         this.m_pictureboxInactive.Location = new System.Drawing.Point(178, 17);
         this.m_pictureboxInactive.Name = "m_pictureboxInactive";
         this.m_pictureboxInactive.TabIndex = 0;
         this.m_pictureboxInactive.TabStop = false;
         this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
         this.m_pictureboxSelected.Name = "m_pictureboxSelected";
         this.m_pictureboxSelected.TabIndex = 0;
         this.m_pictureboxSelected.TabStop = false;
      }

      //---------------------------------------------------------------------

      /// <summary>
      /// Constructor
      /// </summary>
      public BtnMoveLeft()
      {
         this.InitializeComponent();
         this.Init();
      }
   } // end class
} // end namespace

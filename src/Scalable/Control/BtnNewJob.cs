/*
 * A 200 by 112 unanchored button that loads its active and selected pictures and shows the
 * localized "New Job" text, not centered but placed at an X offset of 50.
 */
namespace AlraLio.UI.Scalable.Control
{
   using System.ComponentModel;
   using System.Resources;

   using AlraLio.Localization;

   /// <summary>
   /// Summary description for BtnNewJob.
   /// </summary>
   public class BtnNewJob : ScalableButton
   {
      public BtnNewJob()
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
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnNewJob));
         this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
         this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
         this.m_pictureboxActive.Name = "m_pictureboxActive";
         this.m_pictureboxInactive.Location = new System.Drawing.Point(178, 17);
         this.m_pictureboxInactive.Name = "m_pictureboxInactive";
         this.m_pictureboxSelected.Anchor = System.Windows.Forms.AnchorStyles.None;
         this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
         this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
         this.m_pictureboxSelected.Name = "m_pictureboxSelected";
         this.Anchor = System.Windows.Forms.AnchorStyles.None;
         this.CausesValidation = false;
         this.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.Size = new System.Drawing.Size(200, 112);
         this.Text = ResourceBundleAlraLioUI.GetResourceBundleAlraLioUI().GetString("New Job");
         this.TextCentered = false;
         this.TextXOffset = 50;
      }  // end InitializeComponent
   } // end class
} // end namespace

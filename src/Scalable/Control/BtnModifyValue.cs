namespace AlraLio.UI.Scalable.Control
{
   using System.ComponentModel;
   using System.Resources;

   /// <summary>
   /// Summary description for BtnModifyValue.
   /// </summary>
   public class BtnModifyValue : ScalableButton
   {
      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnModifyValue));
         this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
         this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
         this.m_pictureboxActive.Name = "m_pictureboxActive";
         this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
         this.m_pictureboxInactive.Location = new System.Drawing.Point(178, 17);
         this.m_pictureboxInactive.Name = "m_pictureboxInactive";
         this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
         this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
         this.m_pictureboxSelected.Name = "m_pictureboxSelected";
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="BtnModifyValue"/> class.
      /// </summary>
      public BtnModifyValue()
      {
         // InitializeComponent has to run first, because Init works from the three images assigned
         // by the designer.
         this.InitializeComponent();
         this.Init();
      }
   } // end class
} // end namespace

/*
 * Swaps this measure button's pictures among six sets of three states: a normal and a
 * continuous-measurement set for each of the View, Cap and Diagnose application types. The
 * designer code loads every variant into a picture box. ScaleWithoutLocationChange turns those
 * into scaled images kept in fields, and SetButtons or SetCMButtons passes one set to the
 * inherited image setters. The image fields stay null until ScaleWithoutLocationChange has run, so
 * it must come before InitIcons or SetContinuousMeasurement.
 */
namespace AlraLio.UI.Scalable.Control
{
   using System;
   using System.ComponentModel;
   using System.Diagnostics.CodeAnalysis;
   using System.Drawing;
   using System.Windows.Forms;

   using AlraLio.Localization;
   using AlraLio.Utility;
   using AlraLio.Utility.Application;

   using EApplicationType = AlraLio.Utility.Application.EApplicationType;

   [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling",
   Justification = "Windows Design code.")]
   public class BtnMeasure : ScalableButton
   {
      /// <summary>
      /// This and the other picture box fields only carry images loaded by InitializeComponent;
      /// ScaleWithoutLocationChange reads nothing from them but Image.
      /// </summary>
      private PictureBox m_pb_cm_Selected;
      private PictureBox m_pb_cm_Inactive;
      private PictureBox m_pb_cm_Active;
      /// <summary>
      /// Copies of the base button's own images, used as the normal View set by SetButtons.
      /// </summary>
      private Image m_imgActive;
      private Image m_imgInactive;
      private Image m_imgSelected;
      /// <summary>
      /// This and the later image fields are written only in ScaleWithoutLocationChange, each from
      /// the picture box with the matching name.
      /// </summary>
      private Image m_imgCmActive;
      private Image m_imgCmInactive;
      private Image m_imgCmSelected;
      private PictureBox m_pb_cm_cap_Active;
      private PictureBox m_pb_cm_cap_Inactive;
      private PictureBox m_pb_cm_cap_Selected;
      private PictureBox m_pb_cap_Active;
      private PictureBox m_pb_cap_Inactive;
      private PictureBox m_pb_cap_Selected;
      private Image m_imgCapActive;
      private Image m_imgCapInactive;
      private Image m_imgCapSelected;
      private Image m_imgCmCapActive;
      private Image m_imgCmCapInactive;
      private Image m_imgCmCapSelected;
      private PictureBox m_exact_Selected;
      private PictureBox m_exact_Active;
      private PictureBox m_exact_Inactive;
      private PictureBox m_exact_cm_Active;
      private PictureBox m_exact_cm_Selected;
      private PictureBox m_exact_cm_Inactive;
      private Image m_imgExactActive;
      private Image m_imgExactInactive;
      private Image m_imgExactSelected;
      private Image m_imgCmExactActive;
      private Image m_imgCmExactInactive;
      private Image m_imgCmExactSelected;
      /// <summary>
      /// True while a continuous-measurement set is shown; SetContinuousMeasurement compares
      /// against it and does nothing when the flag is unchanged.
      /// </summary>
      private bool m_currentCMState;

      [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling",
      Justification = "Windows Design code.")]
      public BtnMeasure()
      {
         this.InitializeComponent();
         // Init from ScalableButton runs only after InitializeComponent has created the picture
         // boxes and loaded their images.
         this.Init();
         this.m_currentCMState = false;
      }

      /// <summary>
      /// Rebuilds every picture set; nothing else in this class refreshes the sets, so they reflect
      /// only the latest call.
      /// </summary>
      public override void ScaleWithoutLocationChange()
      {
         // The base call comes first, so the clones below copy the base images as they stand after
         // it.
         base.ScaleWithoutLocationChange();

         // Cloned, so the View set has its own Image objects apart from the base fields the
         // setters later change.
         this.m_imgActive = (Image)this.m_ActiveImage.Clone();
         this.m_imgInactive = (Image)this.m_InactiveImage.Clone();
         this.m_imgSelected = (Image)this.m_SelectedImage.Clone();

         // Each set passes its own nested marker type, together with the designer picture and the
         // state that picture stands for.
         this.m_imgCmActive = GetScaleImage(typeof(BtnMeasureType), m_pb_cm_Active.Image, ScalableControl.EState.Active);
         this.m_imgCmInactive = GetScaleImage(typeof(BtnMeasureType), m_pb_cm_Inactive.Image, ScalableControl.EState.Inactive);
         this.m_imgCmSelected = GetScaleImage(typeof(BtnMeasureType), m_pb_cm_Selected.Image, ScalableControl.EState.Selected);

         this.m_imgCapActive = GetScaleImage(typeof(BtnCapMeasureType), m_pb_cap_Active.Image, ScalableControl.EState.Active);
         this.m_imgCapInactive = GetScaleImage(typeof(BtnCapMeasureType), m_pb_cap_Inactive.Image, ScalableControl.EState.Inactive);
         this.m_imgCapSelected = GetScaleImage(typeof(BtnCapMeasureType), m_pb_cap_Selected.Image, ScalableControl.EState.Selected);

         this.m_imgCmCapActive = GetScaleImage(typeof(BtnCapCMMeasureType), m_pb_cm_cap_Active.Image, ScalableControl.EState.Active);
         this.m_imgCmCapInactive = GetScaleImage(typeof(BtnCapCMMeasureType), m_pb_cm_cap_Inactive.Image, ScalableControl.EState.Inactive);
         this.m_imgCmCapSelected = GetScaleImage(typeof(BtnCapCMMeasureType), m_pb_cm_cap_Selected.Image, ScalableControl.EState.Selected);

         this.m_imgExactActive = GetScaleImage(typeof(BtnZoneControlMeasureType), m_exact_Active.Image, ScalableControl.EState.Active);
         this.m_imgExactInactive = GetScaleImage(typeof(BtnZoneControlMeasureType), m_exact_Inactive.Image, ScalableControl.EState.Inactive);
         this.m_imgExactSelected = GetScaleImage(typeof(BtnZoneControlMeasureType), m_exact_Selected.Image, ScalableControl.EState.Selected);

         this.m_imgCmExactActive = GetScaleImage(typeof(BtnZoneControlCMMeasureType), m_exact_cm_Active.Image, ScalableControl.EState.Active);
         this.m_imgCmExactInactive = GetScaleImage(typeof(BtnZoneControlCMMeasureType), m_exact_cm_Inactive.Image, ScalableControl.EState.Inactive);
         this.m_imgCmExactSelected = GetScaleImage(typeof(BtnZoneControlCMMeasureType), m_exact_cm_Selected.Image, ScalableControl.EState.Selected);
      }

      #region private methods

      /// <summary>
      /// Empty classes used only as distinct Type arguments to GetScaleImage, one per picture set.
      /// </summary>
      private class BtnMeasureType
      {
      }

      private class BtnCapMeasureType
      {
      }

      private class BtnCapCMMeasureType
      {
      }

      private class BtnZoneControlMeasureType
      {
      }

      private class BtnZoneControlCMMeasureType
      {
      }

      /// <summary>
      /// View maps to the continuous View set, Cap to the continuous Cap set, Diagnose to the
      /// continuous exact set.
      /// </summary>
      private void SetCMButtons(EApplicationType applicationType)
      {
         switch (applicationType)
         {
            case EApplicationType.View:
               this.SetActiveImage(this.m_imgCmActive);
               this.SetInactiveImage(this.m_imgCmInactive);
               this.SetSelectedImage(this.m_imgCmSelected);
               break;

            case EApplicationType.Cap:
               this.SetActiveImage(this.m_imgCmCapActive);
               this.SetInactiveImage(this.m_imgCmCapInactive);
               this.SetSelectedImage(this.m_imgCmCapSelected);
               break;

            case EApplicationType.Diagnose:
               this.SetActiveImage(this.m_imgCmExactActive);
               this.SetInactiveImage(this.m_imgCmExactInactive);
               this.SetSelectedImage(this.m_imgCmExactSelected);
               break;

            // Other application types throw before any setter runs, so the button keeps its
            // current pictures.
            default:
               throw new ArgumentOutOfRangeException(string.Format("ApplicationType [{0}] is not supported", applicationType));
         }
      }

      /// <summary>
      /// Shows the normal pictures for the given mode. View uses the saved base pictures here,
      /// while Cap and Diagnose use their own picture sets.
      /// </summary>
      private void SetButtons(EApplicationType applicationType)
      {
         switch (applicationType)
         {
            case EApplicationType.View:
               this.SetActiveImage(this.m_imgActive);
               this.SetInactiveImage(this.m_imgInactive);
               this.SetSelectedImage(this.m_imgSelected);
               break;

            case EApplicationType.Cap:
               this.SetActiveImage(this.m_imgCapActive);
               this.SetInactiveImage(this.m_imgCapInactive);
               this.SetSelectedImage(this.m_imgCapSelected);
               break;

            case EApplicationType.Diagnose:
               this.SetActiveImage(this.m_imgExactActive);
               this.SetInactiveImage(this.m_imgExactInactive);
               this.SetSelectedImage(this.m_imgExactSelected);
               break;

            default:
               throw new ArgumentOutOfRangeException(string.Format("ApplicationType [{0}] is not supported", applicationType));
         }
      }

      #endregion

      #region public methods

      /// <summary>
      /// m_currentCMState is left as it is, so SetContinuousMeasurement still compares against the
      /// last flag it was given.
      /// </summary>
      public void InitIcons(EApplicationType applicationType)
      {
         this.SetButtons(applicationType);
         this.Invalidate();
      }

      /// <summary>
      /// Example: from false, (true, Cap) shows the continuous Cap set and stores true; a following
      /// (true, View) does nothing, since only the flag is compared, not the application type.
      /// </summary>
      public void SetContinuousMeasurement(bool bOn, EApplicationType applicationType)
      {
         if (bOn != this.m_currentCMState)
         {
            if (bOn)
            {
               this.SetCMButtons(applicationType);
            }
            else
            {
               this.SetButtons(applicationType);
            }

            this.Invalidate();
            // Stored after the swap, so if the swap throws for an unsupported type the state stays
            // as it was.
            this.m_currentCMState = bOn;
         }
      }
      #endregion

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BtnMeasure));
         this.m_pb_cm_Selected = new System.Windows.Forms.PictureBox();
         this.m_pb_cm_Inactive = new System.Windows.Forms.PictureBox();
         this.m_pb_cm_Active = new System.Windows.Forms.PictureBox();
         this.m_pb_cm_cap_Active = new System.Windows.Forms.PictureBox();
         this.m_pb_cm_cap_Inactive = new System.Windows.Forms.PictureBox();
         this.m_pb_cm_cap_Selected = new System.Windows.Forms.PictureBox();
         this.m_pb_cap_Active = new System.Windows.Forms.PictureBox();
         this.m_pb_cap_Inactive = new System.Windows.Forms.PictureBox();
         this.m_pb_cap_Selected = new System.Windows.Forms.PictureBox();
         this.m_exact_Selected = new System.Windows.Forms.PictureBox();
         this.m_exact_Active = new System.Windows.Forms.PictureBox();
         this.m_exact_Inactive = new System.Windows.Forms.PictureBox();
         this.m_exact_cm_Active = new System.Windows.Forms.PictureBox();
         this.m_exact_cm_Selected = new System.Windows.Forms.PictureBox();
         this.m_exact_cm_Inactive = new System.Windows.Forms.PictureBox();
         ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_pb_cm_Selected)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_pb_cm_Inactive)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_pb_cm_Active)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_pb_cm_cap_Active)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_pb_cm_cap_Inactive)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_pb_cm_cap_Selected)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_pb_cap_Active)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_pb_cap_Inactive)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_pb_cap_Selected)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_exact_Selected)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_exact_Active)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_exact_Inactive)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_exact_cm_Active)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_exact_cm_Selected)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_exact_cm_Inactive)).BeginInit();
         this.SuspendLayout();
         // 
         // m_pictureboxActive
         // 
         this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
         this.m_pictureboxActive.Location = new System.Drawing.Point(178, 17);
         // 
         // m_pictureboxInactive
         // 
         this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
         this.m_pictureboxInactive.Location = new System.Drawing.Point(154, 54);
         // 
         // m_pictureboxSelected
         // 
         this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
         this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
         // 
         // m_pb_cm_Selected
         // 
         this.m_pb_cm_Selected.Image = ((System.Drawing.Image)(resources.GetObject("m_pb_cm_Selected.Image")));
         this.m_pb_cm_Selected.Location = new System.Drawing.Point(486, 17);
         this.m_pb_cm_Selected.Name = "m_pb_cm_Selected";
         this.m_pb_cm_Selected.Size = new System.Drawing.Size(100, 50);
         this.m_pb_cm_Selected.TabIndex = 0;
         this.m_pb_cm_Selected.TabStop = false;
         // 
         // m_pb_cm_Inactive
         // 
         this.m_pb_cm_Inactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pb_cm_Inactive.Image")));
         this.m_pb_cm_Inactive.Location = new System.Drawing.Point(635, 17);
         this.m_pb_cm_Inactive.Name = "m_pb_cm_Inactive";
         this.m_pb_cm_Inactive.Size = new System.Drawing.Size(100, 50);
         this.m_pb_cm_Inactive.TabIndex = 0;
         this.m_pb_cm_Inactive.TabStop = false;
         // 
         // m_pb_cm_Active
         // 
         this.m_pb_cm_Active.Image = ((System.Drawing.Image)(resources.GetObject("m_pb_cm_Active.Image")));
         this.m_pb_cm_Active.Location = new System.Drawing.Point(17, 54);
         this.m_pb_cm_Active.Name = "m_pb_cm_Active";
         this.m_pb_cm_Active.Size = new System.Drawing.Size(100, 50);
         this.m_pb_cm_Active.TabIndex = 0;
         this.m_pb_cm_Active.TabStop = false;
         // 
         // m_pb_cm_cap_Active
         // 
         this.m_pb_cm_cap_Active.Image = ((System.Drawing.Image)(resources.GetObject("m_pb_cm_cap_Active.Image")));
         this.m_pb_cm_cap_Active.Location = new System.Drawing.Point(17, 54);
         this.m_pb_cm_cap_Active.Name = "m_pb_cm_cap_Active";
         this.m_pb_cm_cap_Active.Size = new System.Drawing.Size(100, 50);
         this.m_pb_cm_cap_Active.TabIndex = 0;
         this.m_pb_cm_cap_Active.TabStop = false;
         // 
         // m_pb_cm_cap_Inactive
         // 
         this.m_pb_cm_cap_Inactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pb_cm_cap_Inactive.Image")));
         this.m_pb_cm_cap_Inactive.Location = new System.Drawing.Point(17, 54);
         this.m_pb_cm_cap_Inactive.Name = "m_pb_cm_cap_Inactive";
         this.m_pb_cm_cap_Inactive.Size = new System.Drawing.Size(100, 50);
         this.m_pb_cm_cap_Inactive.TabIndex = 0;
         this.m_pb_cm_cap_Inactive.TabStop = false;
         // 
         // m_pb_cm_cap_Selected
         // 
         this.m_pb_cm_cap_Selected.Image = ((System.Drawing.Image)(resources.GetObject("m_pb_cm_cap_Selected.Image")));
         this.m_pb_cm_cap_Selected.Location = new System.Drawing.Point(17, 54);
         this.m_pb_cm_cap_Selected.Name = "m_pb_cm_cap_Selected";
         this.m_pb_cm_cap_Selected.Size = new System.Drawing.Size(100, 50);
         this.m_pb_cm_cap_Selected.TabIndex = 0;
         this.m_pb_cm_cap_Selected.TabStop = false;
         // 
         // m_pb_cap_Active
         // 
         this.m_pb_cap_Active.Image = ((System.Drawing.Image)(resources.GetObject("m_pb_cap_Active.Image")));
         this.m_pb_cap_Active.Location = new System.Drawing.Point(17, 54);
         this.m_pb_cap_Active.Name = "m_pb_cap_Active";
         this.m_pb_cap_Active.Size = new System.Drawing.Size(100, 50);
         this.m_pb_cap_Active.TabIndex = 0;
         this.m_pb_cap_Active.TabStop = false;
         // 
         // m_pb_cap_Inactive
         // 
         this.m_pb_cap_Inactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pb_cap_Inactive.Image")));
         this.m_pb_cap_Inactive.Location = new System.Drawing.Point(17, 54);
         this.m_pb_cap_Inactive.Name = "m_pb_cap_Inactive";
         this.m_pb_cap_Inactive.Size = new System.Drawing.Size(100, 50);
         this.m_pb_cap_Inactive.TabIndex = 0;
         this.m_pb_cap_Inactive.TabStop = false;
         // 
         // m_pb_cap_Selected
         // 
         this.m_pb_cap_Selected.Image = ((System.Drawing.Image)(resources.GetObject("m_pb_cap_Selected.Image")));
         this.m_pb_cap_Selected.Location = new System.Drawing.Point(17, 54);
         this.m_pb_cap_Selected.Name = "m_pb_cap_Selected";
         this.m_pb_cap_Selected.Size = new System.Drawing.Size(100, 50);
         this.m_pb_cap_Selected.TabIndex = 0;
         this.m_pb_cap_Selected.TabStop = false;
         // 
         // m_exact_Selected
         // 
         this.m_exact_Selected.Anchor = System.Windows.Forms.AnchorStyles.None;
         this.m_exact_Selected.Image = ((System.Drawing.Image)(resources.GetObject("m_exact_Selected.Image")));
         this.m_exact_Selected.Location = new System.Drawing.Point(17, 54);
         this.m_exact_Selected.Name = "m_exact_Selected";
         this.m_exact_Selected.Size = new System.Drawing.Size(100, 50);
         this.m_exact_Selected.TabIndex = 0;
         this.m_exact_Selected.TabStop = false;
         // 
         // m_exact_Active
         // 
         this.m_exact_Active.Image = ((System.Drawing.Image)(resources.GetObject("m_exact_Active.Image")));
         this.m_exact_Active.Location = new System.Drawing.Point(17, 54);
         this.m_exact_Active.Name = "m_exact_Active";
         this.m_exact_Active.Size = new System.Drawing.Size(100, 50);
         this.m_exact_Active.TabIndex = 0;
         this.m_exact_Active.TabStop = false;
         // 
         // m_exact_Inactive
         // 
         this.m_exact_Inactive.Image = ((System.Drawing.Image)(resources.GetObject("m_exact_Inactive.Image")));
         this.m_exact_Inactive.Location = new System.Drawing.Point(17, 54);
         this.m_exact_Inactive.Name = "m_exact_Inactive";
         this.m_exact_Inactive.Size = new System.Drawing.Size(100, 50);
         this.m_exact_Inactive.TabIndex = 0;
         this.m_exact_Inactive.TabStop = false;
         // 
         // m_exact_cm_Active
         // 
         this.m_exact_cm_Active.Image = ((System.Drawing.Image)(resources.GetObject("m_exact_cm_Active.Image")));
         this.m_exact_cm_Active.Location = new System.Drawing.Point(17, 54);
         this.m_exact_cm_Active.Name = "m_exact_cm_Active";
         this.m_exact_cm_Active.Size = new System.Drawing.Size(100, 50);
         this.m_exact_cm_Active.TabIndex = 0;
         this.m_exact_cm_Active.TabStop = false;
         // 
         // m_exact_cm_Selected
         // 
         this.m_exact_cm_Selected.Image = ((System.Drawing.Image)(resources.GetObject("m_exact_cm_Selected.Image")));
         this.m_exact_cm_Selected.Location = new System.Drawing.Point(17, 54);
         this.m_exact_cm_Selected.Name = "m_exact_cm_Selected";
         this.m_exact_cm_Selected.Size = new System.Drawing.Size(100, 50);
         this.m_exact_cm_Selected.TabIndex = 0;
         this.m_exact_cm_Selected.TabStop = false;
         // 
         // m_exact_cm_Inactive
         // 
         this.m_exact_cm_Inactive.Anchor = System.Windows.Forms.AnchorStyles.None;
         this.m_exact_cm_Inactive.Image = ((System.Drawing.Image)(resources.GetObject("m_exact_cm_Inactive.Image")));
         this.m_exact_cm_Inactive.Location = new System.Drawing.Point(17, 54);
         this.m_exact_cm_Inactive.Name = "m_exact_cm_Inactive";
         this.m_exact_cm_Inactive.Size = new System.Drawing.Size(100, 50);
         this.m_exact_cm_Inactive.TabIndex = 0;
         this.m_exact_cm_Inactive.TabStop = false;
         // 
         // BtnMeasure
         // 
         this.Size = new System.Drawing.Size(200, 112);
         ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_pb_cm_Selected)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_pb_cm_Inactive)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_pb_cm_Active)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_pb_cm_cap_Active)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_pb_cm_cap_Inactive)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_pb_cm_cap_Selected)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_pb_cap_Active)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_pb_cap_Inactive)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_pb_cap_Selected)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_exact_Selected)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_exact_Active)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_exact_Inactive)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_exact_cm_Active)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_exact_cm_Selected)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_exact_cm_Inactive)).EndInit();
         this.ResumeLayout(false);

      }
      #endregion
   }
}

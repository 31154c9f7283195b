/*
 * Shows a message, an optional picture and an OK button as a dialog built on DlgTemplate.
 * Constructors call InitializeComponent and then Init, which sets the text, title and Cancel
 * default. Init then places the image through SetImage, forces the message to top-left alignment
 * and calls AdjustFormToUsersResolution last. SetImage routes its work through
 * SynchronizedInvokeHelper.ExecuteOnCreateThread, so it can also be called later from another
 * thread. An OK click sets DialogResult to OK and closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.Scalable.Control;
using AlraLio.Utility;

namespace AlraLio.UI.Scalable.Form
{
   public class DlgMessageBoxWithImage : DlgTemplate
   {
      #region VARIABLES
      //------------------------------------------------------------
      private global::AlraLio.UI.Scalable.Control.BtnKeyDoubleWidthGray m_btnOK;
      /// <summary>
      /// SetImage fills and centres this box in the gap above the message.
      /// </summary>
      private ScalablePictureBox m_pctrBox;
      /// <summary>
      /// Its top edge (Location.Y) is the lower limit used to centre the picture.
      /// </summary>
      private ScalableLabel m_Message;
      //------------------------------------------------------------
      #endregion

      #region CONSTRUCTORS
      //----------------------------------------------------------------------
      public DlgMessageBoxWithImage()
      {
         //------------------
         InitializeComponent();
         //------------------
         Init("", "", null);
         //------------------
      }

      public DlgMessageBoxWithImage(string strMessage)
      {
         //------------------
         InitializeComponent();
         //------------------
         Init(strMessage, "", null);
         //------------------
      }

      public DlgMessageBoxWithImage(string strMessage, string strTitle)
      {
         InitializeComponent();
         Init(strMessage, strTitle, null);
      }

      /// <summary>
      /// The image may be null, in which case the picture box keeps whatever the designer resources
      /// gave it.
      /// </summary>
      public DlgMessageBoxWithImage(string strMessage, string strTitle, Image image)
      {
         InitializeComponent();
         Init(strMessage, strTitle, image);
      }
      //----------------------------------------------------------------------
      #endregion

      #region METHODS
      //----------------------------------------------------------------------
      public void SetImage(Image image)
      {
         //------------------         
         SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(delegate
         {
            // A null image is skipped entirely, so a picture shown earlier stays in place.
            if (image != null)
            {
               //------------------   
               m_pctrBox.Image = image;
               //------------------   
               // locate the image
               //------------------   
               int x = (int)(this.Width / 2.0 - m_pctrBox.Width / 2.0);
               int bottomBorder = GetTopBorderHeight();
               // The box is centred in the gap between the top border and the message. For
               // example, border 60, message Y 300 and box height 100 give y = 60 + (240/2 − 50) =
               // 130, so the box spans 130–230 around the midpoint 180. With width 640 and box
               // width 200, x is 220.
               int y = bottomBorder + (int)((m_Message.Location.Y - bottomBorder) / 2.0 -  (m_pctrBox.Height / 2.0));
               m_pctrBox.Location = new Point(x, y);
               //-------------------
            }
         }));
         //------------------
      }

      /// <summary>
      /// Protected so derived dialogs can call it again with new content.
      /// </summary>
      protected void Init(string strMessage, string strTitle, Image image)
      {
         //------------------
         m_Message.Text = strMessage;
         TitleText = strTitle;
         // Cancel stays the result unless the OK handler replaces it.
         DialogResult = DialogResult.Cancel;
         //------------------
         // set the picture
         //------------------
         SetImage(image);
         //------------------
         // set alignment of text
         //------------------
         m_Message.TextAlign = ContentAlignment.TopLeft;
         //------------------ 
         // All other ui elements should be located relative to these two members
         // so calling adjust form to user at the end
         //------------------ 
        AdjustFormToUsersResolution();
        //------------------ 
      }

      //----------------------------------------------------------------------
      #endregion

      #region Windows Form Designer generated code

      private void InitializeComponent()
      {
         ComponentResourceManager resource = new ComponentResourceManager(typeof(DlgMessageBoxWithImage));
         //------------------
         m_Message = new ScalableLabel();
         m_btnOK = new global::AlraLio.UI.Scalable.Control.BtnKeyDoubleWidthGray();
         m_pctrBox = new global::AlraLio.UI.Scalable.Control.ScalablePictureBox();
         ((System.ComponentModel.ISupportInitialize)(m_pctrBox)).BeginInit();
         this.SuspendLayout();
         //
         // m_lblClose
         //
         resource.ApplyResources(m_lblClose, "m_lblClose");
         //
         // m_btnClose
         //
         resource.ApplyResources(m_btnClose, "m_btnClose");
         //
         // m_btnCancel
         //
         resource.ApplyResources(m_btnCancel, "m_btnCancel");
         //
         // m_lblCancel
         //
         resource.ApplyResources(m_lblCancel, "m_lblCancel");
         //
         // m_Message
         //
         resource.ApplyResources(this.m_Message, "m_Message");
         this.m_Message.BackColor = System.Drawing.Color.Transparent;
         this.m_Message.BorderColor = System.Drawing.Color.Red;
         this.m_Message.CausesValidation = false;
         this.m_Message.ForeColor = System.Drawing.Color.Black;
         this.m_Message.Name = "m_Message";
         this.m_Message.PaintBorder = false;
         this.m_Message.AlraLioFontSize = EFontSize.SIZE_16;
         this.m_Message.AlraLioFontType = EFontType.SYSTEM;
         //
         // m_btnOK
         //
         resource.ApplyResources(this.m_btnOK, "m_btnOK");
         this.m_btnOK.BackColor = System.Drawing.Color.Transparent;
         this.m_btnOK.Icon = null;
         this.m_btnOK.IconLocation = new System.Drawing.Point(0, 0);
         this.m_btnOK.IconSize = new System.Drawing.Size(0, 0);
         this.m_btnOK.InActive = false;
         this.m_btnOK.Name = "m_btnOK";
         this.m_btnOK.Selected = false;
         this.m_btnOK.TextVerticalCentered = true;
         this.m_btnOK.TransparentColor = Color.FromArgb(((Int32)(255)), ((Int32)(0)), ((Int32)(0)));
         this.m_btnOK.AlraLioFontSize = EFontSize.SIZE_18;
         this.m_btnOK.AlraLioFontStyle = EFontStyle.BOLD;
         this.m_btnOK.AlraLioFontType = EFontType.USER;
         this.m_btnOK.Click += new System.EventHandler(this.m_btnOK_Click);
         //
         // m_pctrBox
         //
         resource.ApplyResources(m_pctrBox, "m_pctrBox");
         this.m_pctrBox.Name = "m_pctrBox";
         this.m_pctrBox.TabStop = false;
         this.m_pctrBox.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
         //
         // DlgMessageBoxWithImage
         //
         resource.ApplyResources(this, "$this");
         this.Controls.Add(this.m_pctrBox);
         this.Controls.Add(this.m_btnOK);
         this.Controls.Add(this.m_Message);
         this.Name = "DlgMessageBoxWithImage";
         this.SizeOfDialog = new System.Drawing.Size(640, 640);
         this.Load += new System.EventHandler(this.DlgMessageBox_Load);
         this.Controls.SetChildIndex(this.m_btnClose, 0);
         this.Controls.SetChildIndex(this.m_lblClose, 0);
         this.Controls.SetChildIndex(this.m_btnCancel, 0);
         this.Controls.SetChildIndex(this.m_lblCancel, 0);
         this.Controls.SetChildIndex(this.m_Message, 0);
         this.Controls.SetChildIndex(this.m_btnOK, 0);
         this.Controls.SetChildIndex(this.m_pctrBox, 0);
         ((System.ComponentModel.ISupportInitialize)(m_pctrBox)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
        
      } 
      #endregion

      #region EVENT HANDLERS
      //----------------------------------------------------------------------
      private void m_btnOK_Click(object sender, EventArgs e)
      {
         //------------------------------
         DialogResult = DialogResult.OK;
         // DialogResult is set before Close, so a modal caller sees OK.
         Close();
         //------------------------------
      }

      private void DlgMessageBox_Load(object sender, EventArgs e)
      {
         // Clears the selected look each time the form loads.
         m_btnOK.Selected = false;
      }
      //----------------------------------------------------------------------
      #endregion
   }   
}

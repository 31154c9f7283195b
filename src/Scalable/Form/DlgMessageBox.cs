/*
 * Shows a message with an OK button as a dialog built on DlgTemplate. Each constructor runs the
 * designer setup first, because Init writes into controls that InitializeComponent creates. Init
 * then sets the message and title, presets DialogResult to Cancel and finally calls
 * AdjustFormToUsersResolution. Only the OK click changes the result to OK before closing.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI.Scalable.Form
{
   /// <summary>
   /// Class for Message dialog, which displays message with one dialog
   /// </summary>
   public class DlgMessageBox : DlgTemplate
   {
      #region MEMBER VARIABLES
      //----------------------------------------------------------------------
      private global::AlraLio.UI.Scalable.Control.BtnKeyDoubleWidthGray m_btnOK;
      /// <summary>
      /// Holds the body text; Init overwrites the resource text with the caller's message.
      /// </summary>
      private global::AlraLio.UI.Scalable.Control.ScalableLabel m_Message;
      //---------------------------------------------------------------------- 
      #endregion

      #region CONSTRUCTORS
      //----------------------------------------------------------------------
      public DlgMessageBox()
      {
         //---------------------
         InitializeComponent();
         // With no arguments, the message and title are both empty strings.
         Init("", "");
         //---------------------
      }

      public DlgMessageBox(string strMessage)
      {
         //---------------------
         InitializeComponent();
         Init(strMessage, "");
         //---------------------
      }

      public DlgMessageBox(string strMessage, string strTitle)
      {
         //---------------------
         InitializeComponent();
         Init(strMessage, strTitle);
         //---------------------
      } 
      //----------------------------------------------------------------------
      #endregion

      #region METHODS
      //----------------------------------------------------------------------
      protected void Init(string strMessage, string strTitle)
      {
         //------------------------------
         m_Message.Text = strMessage;
         TitleText = strTitle;
         // Cancel is the default, so closing by any path that sets no result of its own returns
         // Cancel to the caller.
         DialogResult = DialogResult.Cancel;
         //------------------------------
         AdjustFormToUsersResolution();
         //------------------------------
      }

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
         // Clears the selected look each time the form loads, even though the designer already
         // sets it to false.
         m_btnOK.Selected = false;
      }

      //----------------------------------------------------------------------
      #endregion

      #region Windows Form Designer generated code

      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DlgMessageBox));
         //------------------------------
         m_Message = new global::AlraLio.UI.Scalable.Control.ScalableLabel();
         m_btnOK = new global::AlraLio.UI.Scalable.Control.BtnKeyDoubleWidthGray();
         this.SuspendLayout();
         //
         // m_lblClose
         //
         this.m_lblClose.Location = ((Point)(resources.GetObject("m_lblClose.Location")));
         this.m_lblClose.Name = "m_lblClose";
         //
         // m_btnClose
         //
         this.m_btnClose.Location = ((Point)(resources.GetObject("m_btnClose.Location")));
         this.m_btnClose.Name = "m_btnClose";
         //
         // m_Message
         //
         this.m_Message.AccessibleDescription = resources.GetString("m_Message.AccessibleDescription");
         this.m_Message.AccessibleName = resources.GetString("m_Message.AccessibleName");
         this.m_Message.Anchor = ((AnchorStyles)(resources.GetObject("m_Message.Anchor")));
         this.m_Message.AutoSize = ((Boolean)(resources.GetObject("m_Message.AutoSize")));
         this.m_Message.BackColor = System.Drawing.Color.Transparent;
         this.m_Message.BorderColor = System.Drawing.Color.Red;
         this.m_Message.CausesValidation = false;
         this.m_Message.Dock = ((DockStyle)(resources.GetObject("m_Message.Dock")));
         this.m_Message.Enabled = ((Boolean)(resources.GetObject("m_Message.Enabled")));
         this.m_Message.Font = ((Font)(resources.GetObject("m_Message.Font")));
         this.m_Message.ForeColor = System.Drawing.Color.Black;
         this.m_Message.Image = ((Image)(resources.GetObject("m_Message.Image")));
         this.m_Message.ImageAlign = ((ContentAlignment)(resources.GetObject("m_Message.ImageAlign")));
         this.m_Message.ImageIndex = ((Int32)(resources.GetObject("m_Message.ImageIndex")));
         this.m_Message.ImeMode = ((ImeMode)(resources.GetObject("m_Message.ImeMode")));
         this.m_Message.Location = ((Point)(resources.GetObject("m_Message.Location")));
         this.m_Message.Name = "m_Message";
         this.m_Message.PaintBorder = false;
         this.m_Message.RightToLeft = ((RightToLeft)(resources.GetObject("m_Message.RightToLeft")));
         this.m_Message.Size = ((Size)(resources.GetObject("m_Message.Size")));
         this.m_Message.TabIndex = ((Int32)(resources.GetObject("m_Message.TabIndex")));
         this.m_Message.Text = resources.GetString("m_Message.Text");
         this.m_Message.TextAlign = ((ContentAlignment)(resources.GetObject("m_Message.TextAlign")));
         this.m_Message.Visible = ((Boolean)(resources.GetObject("m_Message.Visible")));
         this.m_Message.AlraLioFontSize = EFontSize.SIZE_16;
         this.m_Message.AlraLioFontType = EFontType.SYSTEM;
         //
         // m_btnOK
         //
         this.m_btnOK.AccessibleDescription = resources.GetString("m_btnOK.AccessibleDescription");
         this.m_btnOK.AccessibleName = resources.GetString("m_btnOK.AccessibleName");
         this.m_btnOK.Anchor = ((AnchorStyles)(resources.GetObject("m_btnOK.Anchor")));
         this.m_btnOK.BackColor = System.Drawing.Color.Transparent;
         this.m_btnOK.BackgroundImage = ((Image)(resources.GetObject("m_btnOK.BackgroundImage")));
         this.m_btnOK.Dock = ((DockStyle)(resources.GetObject("m_btnOK.Dock")));
         this.m_btnOK.Enabled = ((Boolean)(resources.GetObject("m_btnOK.Enabled")));
         this.m_btnOK.Font = ((Font)(resources.GetObject("m_btnOK.Font")));
         this.m_btnOK.Icon = null;
         this.m_btnOK.IconLocation = new Point(0, 0);
         this.m_btnOK.IconSize = new Size(0, 0);
         this.m_btnOK.ImeMode = ((ImeMode)(resources.GetObject("m_btnOK.ImeMode")));
         this.m_btnOK.InActive = false;
         this.m_btnOK.Location = ((Point)(resources.GetObject("m_btnOK.Location")));
         this.m_btnOK.Name = "m_btnOK";
         this.m_btnOK.RightToLeft = ((RightToLeft)(resources.GetObject("m_btnOK.RightToLeft")));
         this.m_btnOK.Selected = false;
         this.m_btnOK.Size = ((Size)(resources.GetObject("m_btnOK.Size")));
         this.m_btnOK.TabIndex = ((Int32)(resources.GetObject("m_btnOK.TabIndex")));
         this.m_btnOK.Text = resources.GetString("m_btnOK.Text");
         this.m_btnOK.TextCentered = ((Boolean)(resources.GetObject("m_btnOK.TextCentered")));
         this.m_btnOK.TextXOffset = ((Int32)(resources.GetObject("m_btnOK.TextXOffset")));
         this.m_btnOK.TransparentColor = Color.FromArgb(((Int32)(255)), ((Int32)(0)), ((Int32)(0)));
         this.m_btnOK.Visible = ((Boolean)(resources.GetObject("m_btnOK.Visible")));
         this.m_btnOK.AlraLioFontSize = EFontSize.SIZE_18;
         this.m_btnOK.AlraLioFontStyle = EFontStyle.BOLD;
         this.m_btnOK.AlraLioFontType = EFontType.USER;
         this.m_btnOK.Click += new System.EventHandler(this.m_btnOK_Click);
         //
         // DlgMessageBox
         //
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((Boolean)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
         this.ClientSize = ((Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.m_btnOK);
         this.Controls.Add(this.m_Message);
         this.Enabled = ((Boolean)(resources.GetObject("$this.Enabled")));
         this.Font = ((Font)(resources.GetObject("$this.Font")));
         this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((Point)(resources.GetObject("$this.Location")));
         this.MaximumSize = ((Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimumSize = ((Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "DlgMessageBox";
         this.RightToLeft = ((RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.SizeOfDialog = new System.Drawing.Size(640, 480);
         this.StartPosition = ((FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.TitleText = "";
         this.Load += new System.EventHandler(this.DlgMessageBox_Load);
         this.Controls.SetChildIndex(this.m_btnClose, 0);
         this.Controls.SetChildIndex(this.m_lblClose, 0);
         this.Controls.SetChildIndex(this.m_Message, 0);
         this.Controls.SetChildIndex(this.m_btnOK, 0);
         this.ResumeLayout(false);
         //------------------------------
      }

      #endregion
   }
}

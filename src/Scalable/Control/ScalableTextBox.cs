using System.Drawing;
using AlraLio.Localization;
using AlraLio.UI.Scalable;
using AlraLio.UI.VirtualKeyboard;

namespace AlraLio.UI.Scalable.Control
{
   /// <summary>
   /// A scalable control.  Will shrink and grow to the target's screen resolution
   /// </summary>
   public class ScalableTextBox : System.Windows.Forms.TextBox, IScalable
   {
      #region Members
      /// <summary>
      /// Base point for Scale. It stays (0,0) until SaveCurrentLocationAsOriginal is called.
      /// </summary>
      private Point m_originalLocation;
      protected EFontSize m_EFontSize;
      protected EFontType m_EFontType;
      protected EFontStyle m_EFontStyle;
      protected bool m_bIgnoreClick;
      #endregion Members

      #region Constructors and Destructors
      /// <summary>
      /// Default constructor
      /// </summary>
      public ScalableTextBox()
      {
         m_bIgnoreClick = false;
      }
      #endregion Constructors and Destructors

      #region public IScalable methods
      /// <summary>
      /// Scales the control from its original location to the current target resolution
      /// </summary>
      public void Scale()
      {
         // Location is always recomputed from the saved original, so repeated calls do not drift.
         // ClientSize is scaled from its current value, so every call scales the size again.
         Location = ScreenResolution.GetAdjustedLocation(GetOriginalLocation());
         ClientSize = ScreenResolution.GetAdjustedSize(ClientSize.Width, ClientSize.Height);
      }

      /// <summary>
      /// Gets the controls original location
      /// </summary>
      /// <returns>Original location</returns>
      public Point GetOriginalLocation()
      {
         return m_originalLocation;
      }

      /// <summary>
      /// Sets the controls current location as the original location
      /// </summary>
      public void SaveCurrentLocationAsOriginal()
      {
         m_originalLocation = new Point(Location.X, Location.Y);
      }
      #endregion public IScalable methods

      #region protected methods
      /// <summary>
      /// Handles the control's OnClick event
      /// </summary>
      /// <param name="e">event args</param>
      protected override void OnClick(System.EventArgs e)
      {
         // Tapping opens the input dialog unless IgnoreClick is set. A null result leaves Text
         // unchanged, while an empty string clears it.
         if (!IgnoreClick)
         {
            string strText = GetInput();
            
            if (strText != null)
            {
               Text = strText;
            }
         }
      }

      /// <summary>
      /// Gets user input
      /// </summary>
      /// <returns>user input</returns>
      protected virtual string GetInput()
      {
         // The keyboard starts from the current text, password character and MaxLength. ShowDialog
         // blocks until the dialog closes. Subclasses override this method to obtain input another
         // way.
         IDlgVirtualKeyboard d = (new VirtualKeyboardFactory()).CreateVirtualKeyboard();
         d.PasswordChar = this.PasswordChar;
         d.MaxCharsAllowed = this.MaxLength;
         d.SetValue(this.Text);
         d.ShowDialog();
         return d.GetValue();
      }
      #endregion protected methods

      #region public properties
      /// <summary>
      /// Get/Set the control font
      /// </summary>
      [System.ComponentModel.Description("not used"),
      System.ComponentModel.Category("Layout"),
      System.ComponentModel.Browsable(false)]
      public new Font Font
      {
         get
         {
            return base.Font;
         }
         set
         {
            base.Font = value;
         }
      }

      /// <summary>
      /// Get/Set if the click event should be ignored.  I.E does not pop up virtual keyboard
      /// </summary>
      public virtual bool IgnoreClick
      {
         get
         {
            return m_bIgnoreClick;
         }
         set
         {
            m_bIgnoreClick = value;
         }
      }

      /// <summary>
      /// Gets the controls font
      /// </summary>
      [
      System.ComponentModel.Description("The font for the button text"),
      System.ComponentModel.Category("Font"), 
      System.ComponentModel.ReadOnly(true),
      System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint)
      ]
      public virtual Font AlraLioFont
      {
         get
         {
            // Same object as Font. Setting it bypasses the size, type and style fields, which are
            // not updated to match.
            return Font;
         }
         set
         {
            Font = value;
         }
      }

      /// <summary>
      /// Get/Set the control font size
      /// </summary>
      [
      System.ComponentModel.Description("The font size for the button text"),
      System.ComponentModel.Category("Font"),
      System.ComponentModel.ReadOnly(false),
      System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint)
      ]
      public virtual EFontSize AlraLioFontSize
      {
         get
         {
            return m_EFontSize;
         }
         set
         {
            // Each of the three font setters stores its value and then rebuilds Font from all
            // three current fields. Setting them one at a time therefore creates an intermediate
            // font at each step.
            m_EFontSize = value;
            Font = ScalableFontFactory.CreateFont(this.AlraLioFontType, this.AlraLioFontSize, this.AlraLioFontStyle);
        }
      }

      /// <summary>
      /// Get/Set the control font type
      /// </summary>
      [
      System.ComponentModel.Description("The font type for the button text"),
      System.ComponentModel.Category("Font"),
      System.ComponentModel.DefaultValue(EFontType.USER),
      System.ComponentModel.ReadOnly(false),
      System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint)
      ]
      public virtual EFontType AlraLioFontType
      {
         get
         {
            return m_EFontType;
         }
         set
         {
            m_EFontType = value;
            Font = ScalableFontFactory.CreateFont(this.AlraLioFontType, this.AlraLioFontSize, this.AlraLioFontStyle);
         }
      }

      /// <summary>
      /// Get/Set the control font style
      /// </summary>
      [
         System.ComponentModel.Description("The font style for the button text"),
         System.ComponentModel.Category("Font"),
         System.ComponentModel.DefaultValue(EFontStyle.BOLD),
         System.ComponentModel.ReadOnly(false),
         System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint)
      ]
      public virtual EFontStyle AlraLioFontStyle
      {
         get
         {
            return m_EFontStyle;
         }
         set
         {
            m_EFontStyle = value;
            Font = ScalableFontFactory.CreateFont(this.AlraLioFontType, this.AlraLioFontSize, this.AlraLioFontStyle);
         }
      }
      #endregion public properties
   }
}

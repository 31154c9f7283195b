namespace AlraLio.UI.BravoTia
{
    using System;
    using AlraLio.UI.Scalable.Form;

    /// <summary>
    /// Use this interface when you want the form to receive actions from outside like the parent thread.
    /// So the parent thread uses these events and behaves accordingly.
    /// </summary>
    public interface IFrmTemplate
    {
        /// <summary>
        /// The form raises these events and the parent decides what to do, so the form itself takes
        /// no action on close, help or info.
        /// </summary>
        event Action CloseAction;
        event Action HelpAction;
        event Action InfoAction;

        bool CloseVisible 
        { 
            get; 
            set; 
        }

        bool HelpVisible 
        { 
            get; 
            set; 
        }

        bool InfoVisible 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Supplies the form to show in response to the info action.
        /// </summary>
        void SetAboutBox(ScalableForm frmAbout);
    }
}

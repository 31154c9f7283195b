/*
 * Delete button that asks for confirmation before raising DeleteButtonClickedAndApproved. A click
 * on an inactive button stops in OnClick, so no handler runs and no dialog opens. Otherwise the
 * Click handler opens a modal Yes/No dialog with localized text, clears Selected, and raises the
 * event only on Yes.
 */
using System;
using System.Resources;
using System.Text;
using AlraLio.Localization;
using System.Windows.Forms;
using AlraLio.UI.BravoTia.Dialogs;

namespace AlraLio.UI.Scalable.Control
{
    public class BtnDeleteWithValidation : BtnDelete
    {
        public delegate void DeleteButtonClickedAndApprovedDelegate();
        public event DeleteButtonClickedAndApprovedDelegate DeleteButtonClickedAndApproved;

        public BtnDeleteWithValidation()
        {
            // BtnDelete's constructor has already run its own setup and Init; this call swaps in
            // this class's images and subscribes the confirmation handler, and then Init runs a
            // second time.
            InitializeComponent();
            Init();
        }

        protected override void OnClick(EventArgs e)
        {
            if (EControlState == EState.Inactive)
            {
                // Returning before base.OnClick keeps the Click event from being raised, so
                // OnDeleteButtonWithValidationClicked never runs.
                return;
            }
            base.OnClick(e);
        }

        protected void OnDeleteButtonWithValidationClicked(Object sender, EventArgs e)
        {
            AlraLio.UI.Scalable.Form.DlgDecisionBox dlg = AlraLio.UI.Scalable.Form.DlgDecisionBox.CreateDecisionBoxYesNo(
                ResourceBundleAlraLioUI.GetResourceBundleAlraLioUI().GetString("Are You sure you would like to permanently delete this item?"),
                ResourceBundleAlraLioUI.GetResourceBundleAlraLioUI().GetString("Confirm Delete"), false);

            DialogResult answer = dlg.ShowDialog();

            // Selected is cleared whatever the answer, including No or a closed dialog.
            Selected = false;
            if (answer == DialogResult.Yes)
            {
                OnDeleteButtonClickedAndApproved();
            }
        }

        private void OnDeleteButtonClickedAndApproved()
        {
            // With no subscribers the event is null and nothing is invoked.
            if (DeleteButtonClickedAndApproved != null)
            {
                DeleteButtonClickedAndApproved.Invoke();
            }
        }

        private void InitializeComponent()
        {
            ResourceManager rm = new ResourceManager(typeof(BtnDeleteWithValidation));
            this.m_pictureboxActive.Image = ((global::System.Drawing.Image)(rm.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new global::System.Drawing.Point(18 + 319, 17);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            this.m_pictureboxInactive.Image = ((global::System.Drawing.Image)(rm.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            this.m_pictureboxSelected.Image = ((global::System.Drawing.Image)(rm.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
            this.Click += new EventHandler(this.OnDeleteButtonWithValidationClicked);
        }
    }
}

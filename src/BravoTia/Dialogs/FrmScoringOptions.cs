/*
 * Lets the user pick a scoring preset and the individual measurements it covers, with every choice
 * held only as checkbox state on the form. Each bool property reads and writes one checkbox's
 * IsChecked, so the controls are the single store of this state. The three preset checkboxes raise
 * handlers that uncheck the other two presets. When a preset becomes checked, a routine then sets,
 * clears, enables or disables the measurement checkboxes. The Yes and Cancel buttons set
 * DialogResult and close the form.
 */
using System;
using System.Windows.Forms;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.BravoTia.Buttons;
using AlraLio.UI.BravoTia.Dialogs;

namespace AlraLio.UI.BravoTia.Dialogs
{
    public partial class FrmScoringOptions : AlraLio.UI.Scalable.Form.DlgTemplate
    {
        /// <summary>
        /// Wraps the preset checkbox; the other presets' handlers set this to false, which is how
        /// the three presets exclude one another.
        /// </summary>
        bool ISOScoring
        {
            get { return _chkbxISOScoring.IsChecked; }
            set { _chkbxISOScoring.IsChecked = value; }
        }
        bool G7Scoring
        {
            get { return _chkbxG7Scoring.IsChecked; }
            set { _chkbxG7Scoring.IsChecked = value; }
        }
        bool CustomScoring
        {
            get { return _chkbxCustomScoring.IsChecked; }
            set { _chkbxCustomScoring.IsChecked = value; }
        }
        bool PaperDE
        {
            get {return _chkbxPaperDE.IsChecked; }
            set { _chkbxPaperDE.IsChecked = value; }
        }
        bool PaperWhiteness
        {
            get { return _chkbxPaperWhiteness.IsChecked; }
            set { _chkbxPaperWhiteness.IsChecked = value; }
        }
        bool SolidColorDensity
        {
            get { return _chkbxSolidColorDensity.IsChecked; }
            set { _chkbxSolidColorDensity.IsChecked = value; }
        }
        bool SolidColorDE
        {
            get { return _chkbxSolidColorDE.IsChecked; }
            set { _chkbxSolidColorDE.IsChecked = value; }
        }
        bool TVI
        {
            get { return _chkbxTVI.IsChecked; }
            set { _chkbxTVI.IsChecked = value; }
        }
        bool SCTV
        {
            get { return _chkbxSCTV.IsChecked; }
            set { _chkbxSCTV.IsChecked = value; }
        }
        bool Tint25
        {
            get { return _chkbxTint25.IsChecked; }
            set { _chkbxTint25.IsChecked = value; }
        }
        bool Tint50
        {
            get { return _chkbxTint50.IsChecked; }
            set { _chkbxTint50.IsChecked = value; }
        }
        bool Tint75
        {
            get { return _chkbxTint75.IsChecked; }
            set { _chkbxTint75.IsChecked = value; }
        }
        bool OverprintDensity
        {
            get { return _chkbxOverprintDensity.IsChecked; }
            set { _chkbxOverprintDensity.IsChecked = value; }
        }
        bool GBCMYDE
        {
            get { return _chkbxGBCMYDE.IsChecked; }
            set { _chkbxGBCMYDE.IsChecked = value; }
        }
        bool GBCMYdCh
        {
            get { return _chkbxGBCMYdCh.IsChecked; }
            set { _chkbxGBCMYdCh.IsChecked = value; }
        }
        bool GBCMYdL
        {
            get { return _chkbxGBCMYdL.IsChecked; }
            set { _chkbxGBCMYdL.IsChecked = value; }
        }
        bool GBKDE
        {
            get { return _chkbxGBKDE.IsChecked; }
            set { _chkbxGBKDE.IsChecked = value; }
        }
        bool GBKdL
        {
            get { return _chkbxGBKdL.IsChecked; }
            set { _chkbxGBKdL.IsChecked = value; }
        }
        bool GBHighlight
        {
            get { return _chkbxGBHighlight.IsChecked; }
            set { _chkbxGBHighlight.IsChecked = value; }
        }
        bool GBShadow
        {
            get { return _chkbxGBShadow.IsChecked; }
            set { _chkbxGBShadow.IsChecked = value; }
        }
        bool GBMidtone
        {
            get { return _chkbxGBMidtone.IsChecked; }
            set { _chkbxGBMidtone.IsChecked = value; }
        }
        bool GBSolid
        {
            get { return _chkbxGBSolid.IsChecked; }
            set { _chkbxGBSolid.IsChecked = value; }
        }

        /// <summary>
        /// InitializeComponent must run first, because Init and every property work on controls it
        /// creates.
        /// </summary>
        public FrmScoringOptions ()
        {
            InitializeComponent();
            Init(string.Empty, string.Empty);
        }
        /// <summary>
        /// Checks the seven gray-balance boxes for CMY dCh and dL, K dL and the highlight, shadow,
        /// midtone and solid levels. It clears the paper, solid, tint, TVI, SCTV and overprint
        /// boxes, then disables only the seven checked ones so they stay on. GBCMYDE and GBKDE keep
        /// both their state and their enabled flag, and the cleared boxes are left enabled.
        /// </summary>
        private void DisableCheckboxesForISOScoring ()
        {
            GBCMYdCh = true;
            GBCMYdL = true;
            GBKdL = true;
            GBHighlight = true;
            GBShadow = true;
            GBMidtone = true;
            GBSolid = true;

            PaperDE = false;
            PaperWhiteness = false;
            SolidColorDensity = false;
            SolidColorDE = false;
            Tint25 = false;
            Tint50 = false;
            Tint75 = false;
            TVI = false;
            SCTV = false;
            OverprintDensity = false;
            _chkbxGBCMYdCh.Enabled = false;
            _chkbxGBCMYdL.Enabled = false;
            _chkbxGBKdL.Enabled = false;
            _chkbxGBHighlight.Enabled = false;
            _chkbxGBShadow.Enabled = false;
            _chkbxGBMidtone.Enabled = false;
            _chkbxGBSolid.Enabled = false;
        }
        /// <summary>
        /// Sets the same boxes to the same states as DisableCheckboxesForISOScoring, so choosing
        /// ISO or G7 yields an identical selection.
        /// </summary>
        private void DisableCheckboxesForG7Scoring()
        {
            GBCMYdCh = true;
            GBCMYdL = true;
            GBKdL = true;
            GBHighlight = true;
            GBShadow = true;
            GBMidtone = true;
            GBSolid = true;

            PaperDE = false;
            PaperWhiteness = false;
            SolidColorDensity = false;
            SolidColorDE = false;
            Tint25 = false;
            Tint50 = false;
            Tint75 = false;
            TVI = false;
            SCTV = false;
            OverprintDensity = false;
            _chkbxGBCMYdCh.Enabled = false;
            _chkbxGBCMYdL.Enabled = false;
            _chkbxGBKdL.Enabled = false;
            _chkbxGBHighlight.Enabled = false;
            _chkbxGBShadow.Enabled = false;
            _chkbxGBMidtone.Enabled = false;
            _chkbxGBSolid.Enabled = false;
        }
        /// <summary>
        /// Re-enables all nineteen measurement boxes, including the seven that the ISO and G7
        /// routines disable. It then clears every one, so Custom starts from an empty selection
        /// that the user fills in.
        /// </summary>
        private void EnableCheckboxesForCustomScoring ()
        {
            _chkbxPaperDE.Enabled = true;
            _chkbxPaperWhiteness.Enabled = true;
            _chkbxSolidColorDensity.Enabled = true;
            _chkbxSolidColorDE.Enabled = true;
            _chkbxTint25.Enabled = true;
            _chkbxTint50.Enabled = true;
            _chkbxTint75.Enabled = true;
            _chkbxTVI.Enabled = true;
            _chkbxSCTV.Enabled = true;
            _chkbxOverprintDensity.Enabled = true;
            _chkbxGBCMYDE.Enabled = true;
            _chkbxGBKDE.Enabled = true;
            _chkbxGBCMYdCh.Enabled = true;
            _chkbxGBCMYdL.Enabled = true;
            _chkbxGBKdL.Enabled = true;
            _chkbxGBHighlight.Enabled = true;
            _chkbxGBShadow.Enabled = true;
            _chkbxGBMidtone.Enabled = true;
            _chkbxGBSolid.Enabled = true;

            PaperDE = false;
            PaperWhiteness = false;
            SolidColorDensity = false;
            SolidColorDE = false;
            Tint25 = false;
            Tint50 = false;
            Tint75 = false;
            TVI = false;
            SCTV = false;
            OverprintDensity = false;
            GBCMYDE = false;
            GBKDE = false;
            GBCMYdCh = false;
            GBCMYdL = false;
            GBKdL = false;
            GBHighlight = false;
            GBShadow = false;
            GBMidtone = false;
            GBSolid = false;
        }
        /// <summary>
        /// Bound to the Yes button in the designer; setting DialogResult before Close gives a modal
        /// caller Yes as the ShowDialog result.
        /// </summary>
        void OnYesClicked(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            Close();
        }
        void OnNoClicked(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }
        /// <summary>
        /// Bound to the Cancel button; it reports Cancel in the same way.
        /// </summary>
        void OnCancelClicked(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Unchecks the other two presets whatever isChecked is, so unchecking ISO leaves no preset
        /// chosen. The measurement boxes change only when ISO becomes checked; unchecking it leaves
        /// them as they were, including any disabled ones.
        /// </summary>
        void OnISOScoringCheckboxChanged(bool isChecked)
        {
            G7Scoring = false;
            CustomScoring = false;

            if (isChecked)
            {
                DisableCheckboxesForISOScoring();
            }
        }
        void OnG7ScoringCheckboxChanged(bool isChecked)
        {
            ISOScoring = false;
            CustomScoring = false;

            // Tests the G7 box through its property, that is, its state when the handler runs,
            // rather than the isChecked argument.
            if (G7Scoring)
            {
                DisableCheckboxesForG7Scoring();
            }
        }
        void OnCustomScoringCheckboxChanged(bool isChecked)
        {
            ISOScoring = false;
            G7Scoring = false;

            // Only checking Custom re-enables boxes, so after ISO or G7 the disabled gray-balance
            // boxes stay locked until Custom is chosen.
            if (isChecked)
            {
                EnableCheckboxesForCustomScoring();
            }
        }
        /// <summary>
        /// Method used to initialize the title of the form.
        /// </summary>
        private void Init(string strMessage, string strTitle)
		{
			// The constructor passes an empty string, so the dialog shows no title text unless
			// TitleText is set later.
			TitleText = strTitle;
			AdjustFormToUsersResolution();
		}
    }
}

/*
 * Implements a vertical toolbar of six buttons. Each button's click is re-raised as a toolbar
 * event, with the toolbar as sender. For each button the toolbar exposes a status that recolours
 * it, its visibility, its text, and an order that places it at a multiple of 43 pixels from the
 * top. The status setters share one colour mapping, and none of them touches the other buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TelreDor.UI.Core.Controls.Base;
using EA = System.EventArgs;

namespace TelreDor.UI.Core.Controls
{
    public partial class QuotedServiceToolbar : UserControl
    {
        /// <summary>
        /// Status fields start at PartStatus's default value, and buttons keep their designer
        /// colours until a status setter runs.
        /// </summary>
        private PartStatus _partStatus;
        private PartStatus _partnerStatus;
        private PartStatus _additional1Status;
        private PartStatus _additional2Status;
        private PartStatus _clientStatus;
        private PartStatus _quotaInformationStatus;

        public QuotedServiceToolbar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised only from the matching button's click handler.
        /// </summary>
        public event EventHandler btnServiceClick;
        public event EventHandler btnPartnerClick;
        public event EventHandler btnAdditional1Click;
        public event EventHandler btnAdditional2Click;
        public event EventHandler btnClientClick;
        public event EventHandler btnQuotaInformationClick;

        /// <summary>
        /// Active gives blue on light blue. Complete gives blue on the default back colour. Ready
        /// sets only red text, so Active then Ready leaves red on light blue. Any other value is
        /// stored without recolouring.
        /// </summary>
        public PartStatus btnServiceStatus
        {
            get { return _partStatus; }
            set
            {
                _partStatus = value;
                switch (value)
                {
                    case PartStatus.Active:
                        btnService.ForeColor = Color.Blue;
                        btnService.BackColor = Color.LightBlue;
                        break;
                    case PartStatus.Complete:
                        btnService.ForeColor = Color.Blue;
                        btnService.BackColor = Control.DefaultBackColor;
                        break;
                    case PartStatus.Ready:
                        btnService.ForeColor = Color.Red;
                        break;
                }
            }
        }       
        /// <summary>
        /// Same colour mapping as btnServiceStatus, applied to the partner button.
        /// </summary>
        public PartStatus btnPartnerStatus
        {
            get { return _partnerStatus; }
            set
            {
                _partnerStatus = value;
                switch (value)
                {
                    case PartStatus.Active:
                        btnPartner.ForeColor = Color.Blue;
                        btnPartner.BackColor = Color.LightBlue;
                        break;
                    case PartStatus.Complete:
                        btnPartner.ForeColor = Color.Blue;
                        btnPartner.BackColor = Control.DefaultBackColor;
                        break;
                    case PartStatus.Ready:
                        btnPartner.ForeColor = Color.Red;
                        break;
                }
            }
        }
        /// <summary>
        /// Same colour mapping as btnServiceStatus, for the first additional button.
        /// </summary>
        public PartStatus btnAdditional1Status
        {
            get { return _additional1Status; }
            set
            {
                _additional1Status = value;
                switch (value)
                {
                    case PartStatus.Active:
                        btnAdditional1.ForeColor = Color.Blue;
                        btnAdditional1.BackColor = Color.LightBlue;
                        break;
                    case PartStatus.Complete:
                        btnAdditional1.ForeColor = Color.Blue;
                        btnAdditional1.BackColor = Control.DefaultBackColor;
                        break;
                    case PartStatus.Ready:
                        btnAdditional1.ForeColor = Color.Red;
                        break;
                }
            }
        }
        /// <summary>
        /// Same colour mapping as btnServiceStatus, for the second additional button.
        /// </summary>
        public PartStatus btnAdditional2Status
        {
            get { return _additional2Status; }
            set
            {
                _additional2Status = value;
                switch (value)
                {
                    case PartStatus.Active:
                        btnAdditional2.ForeColor = Color.Blue;
                        btnAdditional2.BackColor = Color.LightBlue;
                        break;
                    case PartStatus.Complete:
                        btnAdditional2.ForeColor = Color.Blue;
                        btnAdditional2.BackColor = Control.DefaultBackColor;
                        break;
                    case PartStatus.Ready:
                        btnAdditional2.ForeColor = Color.Red;
                        break;
                }
            }
        }
        /// <summary>
        /// Same colour mapping as btnServiceStatus, for the client button.
        /// </summary>
        public PartStatus btnClientStatus
        {
            get { return _clientStatus; }
            set
            {
                _clientStatus = value;
                switch (value)
                {
                    case PartStatus.Active:
                        btnClient.ForeColor = Color.Blue;
                        btnClient.BackColor = Color.LightBlue;
                        break;
                    case PartStatus.Complete:
                        btnClient.ForeColor = Color.Blue;
                        btnClient.BackColor = Control.DefaultBackColor;
                        break;
                    case PartStatus.Ready:
                        btnClient.ForeColor = Color.Red;
                        break;
                }
            }
        }
        /// <summary>
        /// Same colour mapping as btnServiceStatus, for the quota information button.
        /// </summary>
        public PartStatus btnQuotaInformationStatus
        {
            get { return _quotaInformationStatus; }
            set
            {
                _quotaInformationStatus = value;
                switch (value)
                {
                    case PartStatus.Active:
                        btnQuotaInformation.ForeColor = Color.Blue;
                        btnQuotaInformation.BackColor = Color.LightBlue;
                        break;
                    case PartStatus.Complete:
                        btnQuotaInformation.ForeColor = Color.Blue;
                        btnQuotaInformation.BackColor = Control.DefaultBackColor;
                        break;
                    case PartStatus.Ready:
                        btnQuotaInformation.ForeColor = Color.Red;
                        break;
                }
            }
        }

        /// <summary>
        /// Hiding a button leaves its slot empty, because the other buttons keep their Top
        /// positions.
        /// </summary>
        public bool btnServiceVisible { get { return btnService.Visible; } set { btnService.Visible = value; } }
        public bool btnPartnerVisible { get { return btnPartner.Visible; } set { btnPartner.Visible = value; } }
        public bool btnAdditional1Visible { get { return btnAdditional1.Visible; } set { btnAdditional1.Visible = value; } }
        public bool btnAdditional2Visible { get { return btnAdditional2.Visible; } set { btnAdditional2.Visible = value; } }
        public bool btnClientVisible { get { return btnClient.Visible; } set { btnClient.Visible = value; } }
        public bool btnQuotaInformationVisible { get { return btnQuotaInformation.Visible; } set { btnQuotaInformation.Visible = value; } }

        /// <summary>
        /// Order 3 sets Top to 129. Reading divides with integer division, so a Top of 100 reads as
        /// order 2. Duplicate orders are not checked, so two buttons can overlap.
        /// </summary>
        public int btnServiceOrder { get { return btnService.Top / 43; } set { btnService.Top = 43 * value; } }
        public int btnPartnerOrder { get { return btnPartner.Top / 43; } set { btnPartner.Top = 43 * value; } }
        public int btnAdditional1Order { get { return btnAdditional1.Top / 43; } set { btnAdditional1.Top = 43 * value; } }
        public int btnAdditional2Order { get { return btnAdditional2.Top / 43; } set { btnAdditional2.Top = 43 * value; } }
        public int btnClientOrder { get { return btnClient.Top / 43; } set { btnClient.Top = 43 * value; } }
        public int btnQuotaInformationOrder { get { return btnQuotaInformation.Top / 43; } set { btnQuotaInformation.Top = 43 * value; } }

        /// <summary>
        /// Text passes straight through to the button.
        /// </summary>
        public string btnServiceText { get { return btnService.Text; } set { btnService.Text = value; } }
        public string btnPartnerText { get { return btnPartner.Text; } set { btnPartner.Text = value; } }
        public string btnAdditional1Text { get { return btnAdditional1.Text; } set { btnAdditional1.Text = value; } }
        public string btnAdditional2Text { get { return btnAdditional2.Text; } set { btnAdditional2.Text = value; } }
        public string btnClientText { get { return btnClient.Text; } set { btnClient.Text = value; } }
        public string btnQuotaInformationText { get { return btnQuotaInformation.Text; } set { btnQuotaInformation.Text = value; } }

        /// <summary>
        /// Subscribers receive the toolbar as sender with EventArgs.Empty, not the inner button or
        /// its arguments.
        /// </summary>
        private void btnService_Click(object sender, EA e)
        {
            if (btnServiceClick != null)
                btnServiceClick(this, EA.Empty);
        }
        private void btnPartner_Click(object sender, EA e)
        {
            if (btnPartnerClick != null)
                btnPartnerClick(this, EA.Empty);
        }
        private void btnAdditional1_Click(object sender, EA e)
        {
            if (btnAdditional1Click != null)
                btnAdditional1Click(this, EA.Empty);
        }
        private void btnAdditional2_Click(object sender, EA e)
        {
            if (btnAdditional2Click != null)
                btnAdditional2Click(this, EA.Empty);
        }
        private void btnClient_Click(object sender, EA e)
        {
            if (btnClientClick != null)
                btnClientClick(this, EA.Empty);
        }


        /// <summary>
        /// Re-raises the quota information click in the same way as the other buttons.
        /// </summary>
        private void btnQuotaInformation_Click_1(object sender, EventArgs e)
        {
            if (btnQuotaInformationClick != null)
                btnQuotaInformationClick(this, EA.Empty);
        }
    }
}

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Atom.Core;
    using Atom.Core.DataManager;
    using Common;
    using Common.Core.Parameters;
    using UI.Core.Controls.Base;
    using UI.Core.Forms;
    using UI.Core.Forms.WinForm.Views;
    using WCFServer.Constants;
    using WCFServer.DAL;
    using WCFServer.DataContracts;
    using Interfaces = TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Interfaces;

    public partial class ParentMemberView : ParentBindingView, Interfaces.IMemberView
    {
        private const string NotNullValidationMessage = "Данное поле не может быть пустым";

        private T_ParticipantAgreement _participantAgreement;
        private bool _isQuickly;
        private bool _isExcludedDebtErrorShow;
        private List<object> _mtbTypes;
        private FormParameterList _parameterList;
    }
}

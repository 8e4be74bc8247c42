using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.Common.Core.Interfaces
{
    public interface IControlView
    {
        string Name { get;  }

        void InitializeParams(FormParameterList parameterList);

        void RefreshView();

        void InitData();

        /// <summary>
        /// Формы не удалось Dispose-нуть, поэтому приходится склеивать костылем
        /// </summary>
        bool IsDisposed { get;  }

        FormParameterList ResultParams { get; }
    }
}

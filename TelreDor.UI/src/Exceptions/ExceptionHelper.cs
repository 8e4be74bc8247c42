/*
 * Routes exceptions by type. A ServiceException goes to HandleService. Any other exception shows a
 * generic error message to the user and is passed to DataAccess.HandleClientException, with both
 * services obtained from the presenter set through SetPresenter.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Windows.Forms;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Helpers;


namespace TelreDor.UI.Exceptions
{
    public class ExceptionHelper : IAdapter
    {
        private IMainPresenter _presenter;

        /// <summary>
        /// Throws NullReferenceException when no presenter has been set, so SetPresenter must run
        /// before DataAccess is used.
        /// </summary>
        public DataAccess DataAccess
        {
            get {
                if (_presenter == null)
                {
                    throw new NullReferenceException();
                }

                return _presenter.ProvideSingleService<DataAccess>();
            }
        }

        public void Handle(Exception ex)
        {
            if (ex is ServiceException)
            {
                HandleService((ServiceException)ex);
            }
            else
            {                
                // The user sees this message before reporting starts, so it is shown even if
                // reporting later fails.
                ProvidePresenter().ProvideSingleService<MessageHelper>().Error("В приложении произошла ошибка, обратитесь в службу поддержки");
                HandleClient(ex);
            }
        }

        public void HandleService(ServiceException exception)
        {

        }

        /// <summary>
        /// Every failure while reporting is swallowed, including the missing-presenter exception
        /// from DataAccess, so HandleClient itself does not throw.
        /// </summary>
        public void HandleClient(Exception exception)
        {
            try
            {
                DataAccess.HandleClientException(exception);
            }
            catch
            {
            }
        }

        private void LogToFile(Exception ex)
        {
            try
            {
                var file = new FileInfo(Application.ExecutablePath);
                var filePath = Path.Combine(file.DirectoryName, "ExceptionLog.txt");
                var stream = new StreamWriter(filePath, true);
                stream.WriteLine(DateTime.Now + ": " + ex.Message);
                stream.Close();
            }
            catch
            {
            }
        }

        public void SetPresenter(IMainPresenter presenter)
        {
            _presenter = presenter;
        }

        public bool IsSingle
        {
            get { return true; }
        }

        public IMainPresenter ProvidePresenter()
        {
            return _presenter;
        }

        public void Dispose()
        {            
        }
    }
}

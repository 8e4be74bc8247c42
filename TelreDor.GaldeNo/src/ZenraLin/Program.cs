/*
 * Entry point of the client. It sets up Windows Forms, stops and/or starts the upload manager
 * according to client settings, checks the version through the presenter and, unless an update was
 * accepted, runs the login form as the main window. One static MainPresenter serves both Main and
 * the thread-exception handler, so they share the same service factory.
 */
using System;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.UI.Exceptions;
using TelreDor.UI.Helpers;

namespace TelreDor.ZenraLin
{
    static class Program
    {
        private static MainPresenter presenter = new MainPresenter();

        /// <summary>
        /// Initializes the application: initializes gui and environment
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += Application_ThreadException;

            //Если выбрано то завершаем запущенные процессы загрузчика
            if (ClientSettings.IsUploadManagerDeactivated || ClientSettings.IsUploadManagerRestartOnClientLogon)
            {
                UploadManagerHelper.UploadManagerKill();
            }

            //Если не отключен можно запустить(в некоторых случаях загрузка может быть выключена)
            if (!ClientSettings.IsUploadManagerDeactivated)
            {
                presenter.StartTransferManager();
            }

            try
            {
                // VersionEqual returns false when an update was started, and the application then
                // ends without logging in.
                if (presenter.VersionEqual())
                {
                    Application.Run(presenter.LogIn() as Form);
                }
            }
            catch (NullReferenceException ex)
            {
                // Exceptions from the version check or from creating the login form are caught
                // here by kind and shown together with their stack trace.
                presenter.ProvideSingleService<MessageHelper>().Error($"Ошибка чтения, обратитесь к администратору для получения прав: {ex.Message}\n\n{ex.StackTrace}");
            }
            catch (System.IO.IOException ex)
            {
                presenter.ProvideSingleService<MessageHelper>().Error($"Ошибка записи, обратитесь к администратору для получения прав: {ex.Message}\n\n{ex.StackTrace}");
            }
            catch (Exception ex)
            {
                presenter.ProvideSingleService<MessageHelper>().Error($"В процессе обновления произошла ошибка, обратитесь к администратору: {ex.Message}\n\n{ex.StackTrace}");
            }
        }

        /// <summary>
        /// Exceptions raised on the UI thread while the message loop runs are passed to
        /// ExceptionHelper.
        /// </summary>
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            presenter.ProvideSingleService<ExceptionHelper>().Handle(e.Exception);
        }
    }
}

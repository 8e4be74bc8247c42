/*
 * Acts as the client's central presenter. It checks the installed version against the server's
 * VersionNumber parameter, launches the upload and update helper executables, opens the login form
 * and then opens other forms by key. A form is found by looking up its key in a list of system
 * objects fetched from DataAccess on first use, after a permission check through
 * UserContextService, and is created from the class named in that entry inside the named DLL. All
 * services, DataAccess included, come from one ProvideFactory that is created lazily by
 * ProvideSingleService or ProvideSponsor and then shared. Show and both ShowDialog overloads wrap
 * form creation in ShowProgress/HideProgress and turn failures into message boxes instead of
 * letting exceptions escape.
 */
using System;
using System.Reflection;
using System.Configuration;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI;
using TelreDor.UI.Core.Components;
using TelreDor.UI.Exceptions;
using TelreDor.UI.Helpers;
using TelreDor.GaldeNo.Properties;
using TelreDor.WCFServer.DAL;
using TelreDor.Common.Core.Enums;

namespace TelreDor.ZenraLin
{
    /// <summary>
    /// Implements IMainPresenter for the forms it opens, each of which receives this instance as
    /// its Presenter parameter, and IProvider for service lookup.
    /// </summary>
    public class MainPresenter : IMainPresenter, IProvider
    {
        /// <summary>
        /// Form and report system objects, loaded once by GetViewType and reused afterwards; null
        /// until the first form is opened by key.
        /// </summary>
        private List<T_SYS_Objects> _clientForms;
        /// <summary>
        /// Created on demand by ProvideSingleService or ProvideSponsor with this presenter as
        /// owner; InitAndRefreshView uses it directly, relying on ShowProgress having already
        /// created it.
        /// </summary>
        private ProvideFactory _factoryProvide;

        /// <summary>
        /// Resolved on every access through ProvideSingleService, so its first use in VersionEqual
        /// at startup also creates the factory.
        /// </summary>
        private DataAccess DataAccess { get { return ProvideSingleService<DataAccess>(); } }
        /// <summary>
        /// Домен для загрузки сборок
        /// </summary>
        private AppDomain _domain;

        /// <summary>
        /// Запуск загрузчика файлов
        /// </summary>
        public void StartTransferManager()
        {
            //По умолчанию загрузчик вынесен в отдельное приложение, но его запуск можно в последствии перенести очень просто в реализацию, как было раньше
            var uploadManagerPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UploadManager.exe");
            // Started as a separate process without waiting for it; Program calls this only when
            // the upload manager is not deactivated.
            Process.Start(uploadManagerPath);
        }
        /// <summary>
        /// Проверка версии приложения
        /// </summary>
        /// <returns>true если ОК</returns>
        public bool VersionEqual()
        {
            // Removes the temporary launcher copy that UpdateLauncher.Execute creates and runs
            // during an update, so it does not remain once the client starts again.
            var old = AppDomain.CurrentDomain.BaseDirectory + "\\UpdateLauncher_tmp.exe";
            if (File.Exists(old))
                File.Delete(old);

            // A missing VersionNumber parameter leaves serverVersion at 0.0, so the comparison
            // below finds a difference and the user is asked to update.
            var clientVersion = DataAccess.GetParametrBySysName("VersionNumber");
            var currentApVersion = new Version(Application.ProductVersion);
            Version serverVersion = new Version();

            if (clientVersion != null)
            {
                serverVersion = new Version(clientVersion.Value);
            }
            if (currentApVersion != serverVersion)
            {
                if (ProvideSingleService<MessageHelper>().Question("Версия программы изменилась, скачать новую версию?") == DialogResult.Yes)
                {
                    UpdateLauncher.Execute(currentApVersion, serverVersion,
                               ClientSettings.IsQuicklyClient,
                               ClientSettings.IsDeleteXml);
                    // Returns false only when the user accepted the update; Program then skips the
                    // login form and Main returns. Declining falls through to true.
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Запуск процесса обновления
        /// </summary>
        /// <returns></returns>
        public bool StartUpdate()
        {
            var versionNumber = DataAccess.GetParametrBySysName("VersionNumber");
            if ((versionNumber == null) || String.IsNullOrEmpty(versionNumber.Value) || (new Version(versionNumber.Value) > new Version(Application.ProductVersion)))
            {
                var desiredVersion = "Last";
                if ((versionNumber != null) && (!String.IsNullOrEmpty(versionNumber.Value)))
                    desiredVersion = versionNumber.Value;
                var fileName = string.Format("{0}UpdateLauncher.exe", AppDomain.CurrentDomain.BaseDirectory);
                string argument = String.Format("\\update \\fromPath={0} \\toPath={1} \\versionNumber={2}",
                                                  ConfigurationSettings.AppSettings["UpdatePath"],
                                                  AppDomain.CurrentDomain.BaseDirectory,
                                                  desiredVersion);
                // Unlike UpdateLauncher.Execute, this runs UpdateLauncher.exe directly rather than
                // a temporary copy, and it passes the base directory as toPath.
                Process.Start(fileName, argument);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Открыть форму входа пользователя
        /// </summary>
        public IView LogIn()
        {
            // The login assembly goes through the same GetAssembly path as other forms; the
            // quick-client setting chooses which of two login form classes is created.
            var logonDll = GetAssembly("Authorization.dll");
            Type formType = null;
            if (ClientSettings.IsQuicklyClient)
            {
                //Если быстрый клиент, заменяем форму входа, на соответствующую
                formType = logonDll.GetType("TelreDor.LORREVIA.FormPlugins.Core.Authorization.FRMQuicklyLogon");
            }
            else
                formType = logonDll.GetType("TelreDor.LORREVIA.FormPlugins.Core.Authorization.FRMLogon");

            // A missing type, or a class that does not implement IView, ends in
            // NullReferenceException, which Program's NullReferenceException handler reports.
            if (formType == null)
                throw new NullReferenceException("Тип формы авторизации не найден");

            var view = logonDll.CreateInstance(formType.FullName) as IView;
            if (view == null)
                throw new NullReferenceException(String.Format("Форма {0} не найдена", "Вход пользователя"));
            // The login form receives this presenter as its Presenter parameter and is shown
            // before being returned; Program passes the returned view to Application.Run as the
            // main form.
            view.InitializeParams(
                new FormParameterList { new Parameter("Presenter", this) });
            view.ShowView();
            return view;
        }

        /// <summary>
        /// Получить данные о системной форме по её ключу
        /// </summary>
        /// <param name="formKey">ключ формы</param>
        private T_SYS_Objects GetByFormKey(string formKey)
        {
            // A linear search that returns the first entry whose ObjectName equals formKey under
            // case-sensitive string equality, or null when none matches.
            foreach (var clientForm in _clientForms)
                if (clientForm.ObjectName == formKey)
                    return clientForm;
            return null;
        }

        /// <summary>
        /// Получение сборки, из которой будет браться форма
        /// </summary>
        /// <param name="dllName"></param>
        /// <returns></returns>
        private Assembly GetAssembly(string dllName)
        {
            // The DLL name is appended directly to BaseDirectory, so dllName is a file name
            // relative to the application folder.
            string assemblyFileName = String.Format("{0}{1}",
                                                         AppDomain.CurrentDomain.BaseDirectory, dllName);
            try
            {
                // The separate domain is created once and kept for the presenter's lifetime; it
                // uses the application's base directory and has shadow copying enabled by the last
                // argument.
                if (_domain == null)
                {
                    _domain = AppDomain.CreateDomain("#LORREVIA", new System.Security.Policy.Evidence(),
                                                      AppDomain.CurrentDomain.BaseDirectory, string.Empty,
                                                      true);
                }
                var assemblies = _domain.GetAssemblies();
                // Takes an assembly the domain already reports with exactly this full path;
                // otherwise loads the file with the domain's evidence.
                var assembly = assemblies.FirstOrDefault(p => p.Location == assemblyFileName);
                if (assembly == null)
                    assembly = Assembly.LoadFrom(assemblyFileName, _domain.Evidence);
                //Это делается для того чтобы удалялась "грязная" память
                GC.Collect();
                return assembly;
            }
            catch (Exception ex)
            {
                // Every failure is rethrown as ArgumentOutOfRangeException: a missing file gets a
                // not-found message, and any other error carries the original message.
                if (!File.Exists(assemblyFileName))
                    throw new ArgumentOutOfRangeException(String.Format(
                        "Путь до файла '{0}' не найден", dllName));
                throw new ArgumentOutOfRangeException(String.Format(
                    "Ошибка при загрузке сборки '{0}':{1}", dllName, ex.Message));
            }
        }

        /// <summary>
        /// Получить тип формы
        /// </summary>
        /// <param name="formKey">Ключ формы для которой нужен тип</param>
        private Type GetViewType(string formKey)
        {
            // The first call loads the form list and, if client settings are not initialized yet,
            // initializes them through DataAccess; later calls reuse the cached list. A null list
            // throws and leaves _clientForms null, so the load is tried again on the next call.
            if (_clientForms == null)
            {
                _clientForms = DataAccess.GetFormAndReportSysObjects();
                if (_clientForms == null)
                    throw new NullReferenceException();
                //Если настройки не были проинициализированы проиницилизируем и установим флаг
                if (!ClientSettings.IsSettingsInitialize)
                {
                    DataAccess.SettingsInitialize();
                }
            }

            //Получение сборки
            var obj = _clientForms.FirstOrDefault(p => p.ObjectName == formKey);
            if (obj != null)
            {
                var assemblyForm = GetAssembly(obj.DllName);
                // CodeClassName must be the full type name inside DllName; a missing entry and a
                // missing type both end in the same not-found exception below.
                var type = assemblyForm.GetType(obj.CodeClassName);
                if (type != null) return type;
            }
            throw new ArgumentOutOfRangeException(String.Format("Форма '{0}' не найдена.",
                                                              formKey));
        }

        /// <summary>
        /// Усстановка параметров и перерисовка формы(если она была уже создана)
        /// </summary>
        /// <param name="parameterList">Список параметров</param>
        /// <param name="type">Тип формы</param>
        /// <returns></returns>
        private IView InitAndRefreshView(FormParameterList parameterList, Type type)
        {
            IView view = null;
            // A null type means the form is opened by key: the key is read from FormKey, access is
            // checked, and the type is resolved through the form list. A type passed in by the
            // generic ShowDialog skips both the permission check and the lookup.
            if (type == null)
            {
                var formKeyParam = parameterList["FormKey"];
                if (formKeyParam == null) //Если формы не найдены значит не заружен словарь форм
                //(Представитель обязательно падст форму в словарь с ключом FormKey иначе ничего не судет)
                    throw new NullReferenceException();
                string formKey = formKeyParam.Parse<string>();

                // Callers run ShowProgress first, which goes through ProvideSingleService and has
                // therefore already created _factoryProvide. A Denied permission throws
                // SecurityException, which Show and ShowDialog turn into a message.
                if (_factoryProvide.ProvideSingleService<UserContextService>().GetPermissionForForm(formKey) ==
                    PermissionValue.Denied)
                    throw new SecurityException(string.Format("Доступ к форме '{0}' запрещён", formKey));

                // Replaces the value of the Presenter entry in the caller's list with this
                // presenter.
                parameterList["Presenter"].Value = this;
                type = GetViewType(formKey);
            }
            // The form type needs a public parameterless constructor for Activator.CreateInstance.
            view = (IView)Activator.CreateInstance(type);
            if (view == null)
                throw new NullReferenceException("Форма не найдена, обратитесь к администратору");

            // Parameters are set before InitData, so loading the data can use them.
            view.InitializeParams(parameterList); //Установление параметров формы
            view.InitData();                      //Установка данных формы
            return view;
        }

        #region Реализация IMainPresenter

        /// <summary>
        /// Показыает форму по ключу, с передачей ей праметров
        /// </summary>
        /// <param name="parameterList">Список параметров</param>
        public IView Show(FormParameterList parameterList)
        {
            try
            {
                IView view = null;
                try
                {
                    // Show reports failures itself and then returns null instead of a view;
                    // HideProgress in finally runs whether or not the form opened.
                    ShowProgress();
                    view = InitAndRefreshView(parameterList, null);
                    view.ShowView();
                }
                catch (Exception e)
                {
                    ProvideSingleService<MessageHelper>().Error(String.Format("Ошибка{0}", e.Message));
                }
                finally
                {
                    HideProgress();
                }
                return view;
            }
            catch (Exception ex)
            {
                ProvideSingleService<MessageHelper>().Warning(ex.Message);
                return null;
            }
        }

        public FormParameterList ShowDialog(FormParameterList parameterList)
        {
            try
            {
                IView view;//View которое будет показываться

                try
                {
                    // The progress bar is hidden before the modal dialog opens, so it is not left
                    // running while ShowViewDialog blocks.
                    ShowProgress();
                    view = InitAndRefreshView(parameterList, null);
                }
                finally
                {
                    HideProgress();
                }

                view.ShowViewDialog();
                // Returns the form's own result list. On failure, the input list comes back
                // instead with DialogResult set to Cancel, so callers can check that entry either
                // way.
                return view.ResultParams;
            }
            catch (Exception ex)
            {
                ProvideSingleService<MessageHelper>().Warning("Права доступа", ex.Message);
                parameterList["DialogResult"].Value = DialogResult.Cancel;
                return parameterList;
            }
        }
        public FormParameterList ShowDialog<TFormType>(FormParameterList parameterList) where TFormType : IView
        {
            try
            {
                IView view;//View которое будет показываться
                try
                {
                    ShowProgress();
                    // The Presenter entry is added only when absent, because InitAndRefreshView
                    // does not set it when a type is given.
                    if (!parameterList.ContainsKey("Presenter"))
                        parameterList.Add(new Parameter() { Name = "Presenter", Value = this });
                    view = InitAndRefreshView(parameterList, typeof(TFormType));
                }
                finally
                {
                    HideProgress();
                }
                view.ShowViewDialog();
                return view.ResultParams;
            }
            catch (Exception ex)
            {
                ProvideSingleService<MessageHelper>().Warning("Права доступа", ex.Message);
                parameterList["DialogResult"].Value = DialogResult.Cancel;
                return parameterList;
            }
        }

        /// <summary>
        /// Показать прогрессбар
        /// </summary>
        public void ShowProgress()
        {
            ShowProgress("Инициализация");
        }
        /// <summary>
        /// Показать прогрессбар
        /// </summary>
        /// <param name="message">Сообщение, показываемое при работе</param>
        public void ShowProgress(string message)
        {
            // Any running indicator is stopped before starting again with the new message, so
            // consecutive calls pair one Stop with each Start.
            HideProgress();
            ProvideSingleService<ProgressBarHandle>().Start(message);
        }
        /// <summary>
        /// Скрыть прогрессбар
        /// </summary>
        public void HideProgress()
        {
            ProvideSingleService<ProgressBarHandle>().Stop();
        }

        #endregion

        #region Реализация IProvider

        /// <summary>
        /// Создание и вызов сервиса
        /// </summary>
        /// <typeparam name="TService">Имя сервиса</typeparam>
        /// <returns></returns>
        public TService ProvideSingleService<TService>()
            where TService : IAdapter, new()
        {
            //Если еще не создан создаем фабрику
            if (_factoryProvide == null)
                _factoryProvide = new ProvideFactory(this);
            // Every service request, including the DataAccess property, goes through this single
            // factory created with this presenter.
            return _factoryProvide.ProvideSingleService<TService>();
        }

        /// <summary>
        /// Создание и вызов спонсора(Создает локальную копию сервиса и раздает другим объектам, для кэширования)
        /// </summary>
        /// <typeparam name="TService">Имя сервиса(спонсора)</typeparam>
        /// <returns>Спонсор</returns>
        public Sponsor<TService> ProvideSponsor<TService>()
                                                 where TService : IAdapter, new()
        {
            //Если еще не создан создаем фабрику
            if (_factoryProvide == null)
                _factoryProvide = new ProvideFactory(this);
            // Uses the same lazily created factory as ProvideSingleService.
            return _factoryProvide.ProvideSponsor<TService>();
        }

        #endregion
    }
}

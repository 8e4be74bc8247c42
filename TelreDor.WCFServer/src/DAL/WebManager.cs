/*
 * Serves the web-facing operations of the server, each over its own data context opened in a using
 * block. It creates or updates login records for EP users and lists EP users whose logins a remote
 * source does not return. It looks up members and their applications, and offers the categories
 * and services an applicant may choose. It validates and saves new applications, with an optional
 * new member form, and returns paged and full member details. Most methods report problems through
 * result objects with codes or messages; GetMemberFullInfo passes exceptions to ExceptionHelper
 * and rethrows, and the list methods let them propagate. Several queries filter on fixed values
 * such as PeriodId 2, group Id 32 and SRO ids 15 and 18.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common;
using TelreDor.WCFServer.DataContracts.Web;
using TelreDor.WCFServer.Exceptions;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DAL.Enums;
using System.Data.Linq;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Менеджер веб-методов
    /// </summary>
    public class WebManager : BaseDataManager<StateEntity, StateEntity>
    {
        /// <summary>
        /// По умолчанию
        /// </summary>
        /// <param name="userContext">Контекст юзера</param>
        public WebManager(UserContext userContext)
            : base(userContext)
        {
        }

        /// <summary>
        /// Обновление пары логин-пароль для ЭП Юзера
        /// </summary>
        /// <param name="login">Логин</param>
        /// <param name="passwordHash">Хэш пароля SHA1</param>
        /// <param name="userContext">Контекст юзера</param>
        /// <returns>Результат операции</returns>
        public V_WebOperationResult UpdateEPUserLoginPasswordPair(string login, string passwordHash, UserContext userContext)
        {
            // The result starts with ErrorIsException false and becomes true only in the catch
            // block, so callers can tell a refused request from a thrown error by this flag.
            V_WebOperationResult result = new V_WebOperationResult { ErrorIsException = false };

            // A null or empty login or hash is refused before any database access; whitespace-only
            // strings still pass this check and reach the query.
            if (String.IsNullOrEmpty(login) || String.IsNullOrEmpty(passwordHash))
            {
                result.Success = false;
                result.Message = "Поля не заполнены";
                return result;
            }

            try
            {
                // The context is disposed when the using block ends, including on the early
                // returns inside it.
                using (var ctx = CreateDataContext(true))
                {
                    // Users are matched by exact Login and the first match is taken, so if several
                    // rows share a login only one of them is changed.
                    T_User user = (from p in ctx.T_User where p.Login == login select p).FirstOrDefault();
                    // Group 32 is looked up on every call and must exist: without it neither a new
                    // user nor a password change is saved, and the method returns a failure naming
                    // that id.
                    T_Group epGroup = ctx.T_Group.FirstOrDefault(p => p.Id == 32);
                    if (epGroup != null)
                    {
                        // When no user has this login, a new organization-flagged user is built;
                        // its Name and Login are both the login, the given hash becomes Password
                        // and the caller's UserId is recorded as the changer.
                        if (user == null)
                        {
                            user = new T_User() { IsOrganization = true, Name = login, Password = passwordHash, Login = login, WorkStartedDate = DateTime.Now, IsBlocked = false, ChangeUserId = userContext.UserId };
                            // The user and its membership row in group 32 are both queued before
                            // the single submit, so they are written together. The membership
                            // refers to the user object rather than an Id, because the Id exists
                            // only after the insert.
                            ctx.T_User.InsertOnSubmit(user);
                            ctx.T_UserGroup.InsertOnSubmit(new T_UserGroup() { T_User = user, T_Group = epGroup, ChangeUserId = userContext.UserId });
                            ctx.SubmitChangesAndProcessConflicts();
                            result.Message = String.Format("Пользователь {0} успешно создан в ЭП", login);
                        }
                        else
                        {
                            // An existing login that is not flagged as an organization is left
                            // untouched, so only accounts with IsOrganization set can have their
                            // password replaced here.
                            if (!user.IsOrganization)
                            {
                                result.Success = false;
                                result.Message = "Данная учетная запись не является учетной записью пользователя ЭП.";
                                return result;
                            }
                            // Only Password changes on an existing user; name, block state and
                            // group membership stay as they are.
                            user.Password = passwordHash;
                            ctx.SubmitChangesAndProcessConflicts();
                            result.Message = String.Format("Пользователь {0} успешно создан в ЭП", login);
                        }
                    }
                    else
                    {
                        result.Success = false;
                        result.Message = String.Format("Пользователь {0} не создан. Нет группы с ИД = 32", login);
                        return result;
                    }
                    // Success is set only after one of the two branches has submitted without
                    // throwing; every failure path above returns before this line.
                    result.Success = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, the submit's included, becomes a failed result carrying only the
                // exception message, so the caller never receives the exception itself.
                result.ErrorIsException = true;
                result.Success = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Получить список пользователей ЭП, логинов которых нет в удаленной базе
        /// </summary>
        /// <returns></returns>
        public List<V_EPUserResult> GetAllEPUsers()
        {
            // Returns each organization account whose login the remote source lacks, together with
            // the stored password hash.
            using (var ctx = CreateDataContext(false))
            {
                // The remote logins are loaded into memory first. The query below uses this list
                // with Contains, which LINQ to SQL sends as an IN list of parameters, so the SQL
                // statement grows with the list.
                List<string> existsLogin = ctx.F_selectloginsfromremote().Select(p => p.Login).ToList();
                var users = from u in ctx.T_User
                            where u.IsOrganization && !existsLogin.Contains(u.Login)
                            select new V_EPUserResult
                            {
                                // Login fills both UserName and INN, so the caller gets the login
                                // back in two fields; users with IsOrganization false are excluded
                                // by the where clause.
                                UserName = u.Login,
                                PasswordHash = u.Password,
                                INN = u.Login,
                                Email = u.Email
                            };
                // ToList runs the query before the context is disposed at the end of the using
                // block; returning the deferred query would fail once the context is gone.
                return users.ToList();
            }
        }
       
        /// <summary>
        /// Загрузка заявки по ид члена сро и номеру заявки
        /// </summary>
        /// <param name="sroMemberId">Ид члена СРО</param>
        /// <param name="appNumber">Номер заявки</param>
        /// <returns>Результиющий объект Заявки</returns>
        public V_EntryApplicationResult GetApplicationInfoById(int sroMemberId, int appNumber)
        {
            // Nothing is thrown to the caller. A missing member, a missing application and an
            // exception each come back as a V_EntryApplicationResult with a ResultCode and a
            // Message.
            try
            {
                using (var ctx = CreateDataContext(false))
                {
                    V_EntryApplicationResult result = new V_EntryApplicationResult();
                    T_SROMemberForm form = null;
                    T_EntryApplication app = null;
                    List<V_Service> services = null;

                    /*Получаем информацию о члене СРО*/
                    form = ctx.T_SROMemberForm.FirstOrDefault(p => p.Id == sroMemberId);
                    // The member is checked on its own before the application, so the message
                    // tells an unknown member apart from an unknown application.
                    if (form == null)
                    {
                        result.ResultCode = EntryApplicationErrorCodes.GeneralError;
                        result.Message = "Член СРО не найден.";
                        return result;
                    }

                    /*Получаем информацию о заявке*/
                    app = ctx.T_EntryApplication.FirstOrDefault(p => p.Id == appNumber && p.SROMemberId == sroMemberId);
                    // appNumber is compared with the application Id, not its Number field, and the
                    // application must also belong to sroMemberId. For example, appNumber 10 owned
                    // by member 4 is not found when sroMemberId is 5.
                    if (app == null)
                    {
                        result.ResultCode = EntryApplicationErrorCodes.GeneralError;
                        result.Message = "Заявки с таким номером не существует. Номер: " + appNumber;
                        return result;
                    }

                    /*Получаем информацию об услугах заявки (только выбранные)*/
                    services = ctx.T_EntryApplicationService.Where(c => c.T_EntryApplication.Id == app.Id && c.ServiceId != null).Select(p =>
                            new V_Service
                            {
                                Name = p.T_Service.FullName,
                                CategoryId = p.T_Service.T_ServiceCategory.Id,
                                CategoryName = p.T_Service.T_ServiceCategory.FullName,
                                Id = p.T_Service.Id,
                                Code = p.T_Service.Code,
                                Range = p.T_Service.Range
                            }).ToList();

                    /*Собираем объект-результат*/
                    result.Application = new V_EntryApplicationWeb
                    {
                        Id = app.Id,
                        ApplicantFIO = app.ApplicantFIO,
                        ApplicantPosition = app.ApplicantPosition,
                        ApplicantReason = app.ApplicantReason,
                        CompanyName = app.CompanyName,
                        Description = app.Description,
                        EntryApplicationDate = app.EntryApplicationDate,
                        Number = app.Number,
                        ProcessDate = app.ProcessDate,
                        SROId = app.SROId,
                        SROMemberId = app.SROMemberId,
                        Status = app.T_SYS_EntryApplicationStatus == null ? "не удалось загрузить" : app.T_SYS_EntryApplicationStatus.Value,
                        StatusId = (EntryApplicationStatus)(app.StatusId),
                        TypeId = (EntryApplicationTypes)app.TypeId
                    };
                    // Reaching this line means the member, the application and its services all
                    // loaded. The Status text above falls back to a fixed phrase when the status
                    // relation is null, and the enum casts pass any stored number through even
                    // when no enum member matches it.
                    result.ResultCode = EntryApplicationErrorCodes.Succeded;
                    // Services come only from application rows with a non-null ServiceId. Rows
                    // that name just a category are dropped, so an application with only
                    // whole-category selections returns an empty list.
                    result.Services = services;
                    return result;
                }
            }
            catch (Exception e)
            {
                // The message joins the exception's message, source and stack trace with no
                // separator. The code ExceptionOccured distinguishes it from the GeneralError
                // lookups above.
                return new V_EntryApplicationResult
                {
                    ResultCode = EntryApplicationErrorCodes.ExceptionOccured,
                    Message = e.Message + e.Source + e.StackTrace
                };
            }
        }

        /// <summary>
        /// Получить список заявок участника по идентификатору
        /// </summary>
        /// <param name="sroMemberId">Идентификатор</param>
        /// <returns>Результирующий объект со списком заявок</returns>
        public List<V_EntryApplicationWeb> GetApplicationsByMemberId(int sroMemberId)
        {
            using (var ctx = CreateDataContext(false))
            {
                // The member form is loaded only to choose between the two outcomes below; none of
                // its data is used.
                var form = ctx.T_SROMemberForm.FirstOrDefault(p => p.Id == sroMemberId);

                // An unknown member id gives null, while a known member with no applications gives
                // an empty list, so callers must handle both.
                if (form != null)
                {
                    // Unlike GetApplicationInfoById, StatusId is not filled in here, and Status is
                    // read straight from the status relation with no fallback text.
                    return ctx.T_EntryApplication.Where(c => c.SROMemberId == sroMemberId).Select(p => new V_EntryApplicationWeb
                    {
                        Id = p.Id,
                        ApplicantFIO = p.ApplicantFIO,
                        ApplicantPosition = p.ApplicantPosition,
                        ApplicantReason = p.ApplicantReason,
                        CompanyName = p.CompanyName,
                        Description = p.Description,
                        EntryApplicationDate = p.EntryApplicationDate,
                        Number = p.Number,
                        ProcessDate = p.ProcessDate,
                        SROId = p.SROId,
                        SROMemberId = p.SROMemberId,
                        Status = p.T_SYS_EntryApplicationStatus.Value,
                        TypeId = (EntryApplicationTypes)(p.TypeId)
                    }).ToList();
                }

                // Reached only when no member form has the given Id.
                return null;
            }
        }

        /// <summary>
        /// Проверка на существование члена сро в базе
        /// </summary>
        /// <param name="inn">ИНН члена сро</param>
        /// <returns>Результат проверки</returns>
        public V_NewMemberCheckResult CheckMemberExistence(string inn)
        {
            using (var ctx = CreateDataContext(false))
            {
                V_NewMemberCheckResult result = new V_NewMemberCheckResult();
                // This first round trip only tests existence. Any positive count sets
                // MemberAlreadyExists; for example, two forms with the same INN still give true.
                result.MemberAlreadyExists = ctx.T_SROMemberForm.Count(p => p.INN == inn) > 0;

                if (result.MemberAlreadyExists)
                {
                    // A second query fetches the first form with that INN to return its Id; if
                    // that query finds nothing, SroMemberId stays null. When no member exists,
                    // SroMemberId is never assigned and keeps its default.
                    var form = ctx.T_SROMemberForm.FirstOrDefault(p => p.INN == inn);
                    result.SroMemberId = form == null ? (int?)null : (int?)(form.Id);
                }

                return result;
            }
        }

        /// <summary>
        /// Получение списка разделов, в которых член может выполнять работы (для заявок на вступление)
        /// </summary>
        /// <param name="sroId">Идентификатор СРО</param>
        /// <returns>Список разделов</returns>
        public List<V_ServiceCategory> GetServiceTypes(int sroId)
        {
            using (var ctx = CreateDataContext(false))
            {
                // Only the given SRO's categories with PeriodId 2 are offered; categories of other
                // periods are left out.
                return ctx.T_ServiceCategory.Where(p => p.CompanyId == sroId && p.PeriodId == 2)
                    .Select(p => new V_ServiceCategory { Id = p.Id, Name = p.FullName, Range = p.Range, Code = p.Code }).ToList();
            }
        }

        /// <summary>
        /// Получение списка услуг по типу раздела
        /// </summary>
        /// <param name="sroId">Идентификатор СРО</param>
        /// <param name="seviceCategoryId">Идентификатор раздела</param>
        /// <param name="memberFormId">Идентификатор члена СРО</param>
        /// <param name="applicationTypeId">Тип заявки</param>
        /// <returns>Список услуг</returns>
        public List<V_Service> GetServicesByType(int sroId, int? seviceCategoryId, int? memberFormId, EntryApplicationTypes? applicationTypeId)
        {
            using (var ctx = CreateDataContext(false))
            {
                // Starts from all services and narrows them in exactly one of three ways below,
                // chosen by application type, member and category.
                IQueryable<T_Service> services = ctx.T_Service;

                // Only a non-Entry application with a known member takes its services from
                // EntryApplicationManager, and then seviceCategoryId is ignored. An Entry
                // application, or a null memberFormId, uses the category or SRO filter instead.
                if (applicationTypeId != null && applicationTypeId != EntryApplicationTypes.Entry && memberFormId != null)
                {
                    var manager = new EntryApplicationManager(UserContext);

                    // The manager's result is read into memory and wrapped back as an IQueryable,
                    // so the final Select and ToList run in memory over the loaded services rather
                    // than as SQL.
                    services = manager.GetEntryApplicationServicesByCompany(memberFormId.Value, sroId, (int)applicationTypeId.Value, 2).AsEnumerable().Select(p => p.T_Service).AsQueryable<T_Service>();
                }
                else if (seviceCategoryId == null)
                {
                    // With no category given, every service of the SRO is returned, across all its
                    // categories.
                    services = services.Where(p => p.CompanyId == sroId);
                }
                else
                {
                    // With a category given, sroId is not applied; the category alone decides
                    // which services are returned.
                    services = services.Where(p => p.ServiceCategoryId == seviceCategoryId);
                }

                // CategoryId comes from each service's own ServiceCategoryId, not from the
                // requested category.
                return services.Select(p => new V_Service { CategoryId = p.ServiceCategoryId, Id = p.Id, Name = p.FullName, Range = p.Range, Code = p.Code }).ToList();
            }
        }

        /// <summary>
        /// Отправка заявки в базу
        /// </summary>
        /// <param name="application">Заявка</param>
        /// <param name="memberInfo">Информация об организации</param>
        /// <param name="services">Список работ</param>
        /// <param name="licenses">Список лицензий</param>
        /// <returns>Результат операции</returns>
        public V_EntryApplicationResult SendApplication(V_EntryApplicationWeb application, V_SROMemberFormWeb memberInfo, List<V_Service> services, List<V_License> licenses)
        {
            // Every outcome, validation failure or exception, comes back as a
            // V_EntryApplicationResult. Queued inserts are written only by the single submit near
            // the end, so an early return leaves them unsaved.
            try
            {
                using (var ctx = CreateDataContext())
                {
                    /*Результирующий объект*/
                    var result = new V_EntryApplicationResult();

                    /*Проверка правильности параметров*/
                    T_SROMemberForm form = null;
                    // A null application is rejected before anything else, because every later
                    // step reads its fields.
                    if (application == null)
                    {
                        result.ResultCode = EntryApplicationErrorCodes.GeneralError;
                        result.Message = "Нет заявки.";
                        return result;
                    }

                    /*Если вместе с заявкой пришла информация об организации - создаем новый объект навигационного свойства*/
                    if (memberInfo == null)
                    {
                        if (application != null)
                        {
                            // Without memberInfo, the form must already exist under
                            // application.SROMemberId; a null or unknown id leaves form null, and
                            // the method fails below.
                            form = ctx.T_SROMemberForm.FirstOrDefault(p => p.Id == application.SROMemberId);
                        }
                    }
                    else
                    {
                        // With memberInfo, a new form is always built from it, even if a form with
                        // the same INN already exists. Its CreationDate and Description are set
                        // here rather than taken from the input.
                        form = new T_SROMemberForm
                        {
                            Name = memberInfo.Name,
                            ShortName = memberInfo.ShortName,
                            FullName = memberInfo.FullName,
                            JurAddress = memberInfo.JurAddress,
                            FactAddress = memberInfo.FactAddress,
                            INN = memberInfo.INN,
                            KPP = memberInfo.KPP,
                            OGRN = memberInfo.OGRN,
                            OGRNDate = memberInfo.OGRNDate,
                            BIK = memberInfo.BIK,
                            BankName = memberInfo.BankName,
                            CashDesk = memberInfo.CashDesk,
                            BankAccount = memberInfo.BankAccount,
                            DirectorSurname = memberInfo.DirectorSurname,
                            DirectorName = memberInfo.DirectorName,
                            DirectorMiddleName = memberInfo.DirectorMiddleName,
                            DirectorPost = memberInfo.DirectorPost,
                            DirectorPhone = memberInfo.DirectorPhone,
                            DirectorEmai = memberInfo.DirectorEmail,
                            DirectorWebSite = memberInfo.DirectorWebSite,
                            BussinessOrganizationId = memberInfo.BussinessOrganizationId,
                            Representative = memberInfo.Representative,
                            RepresentativePhone = memberInfo.RepresentativePhone,
                            RepresentativeEmail = memberInfo.RepresentativeEmail,
                            CreationDate = DateTime.Now,
                            Description = "Заведено на сайте",
                            
                            /*Адреса*/
                            City = memberInfo.City,
                            CityJur = memberInfo.CityJur,
                            District = memberInfo.District,
                            DistrictJur = memberInfo.DistrictJur,
                            HouseBuilding = memberInfo.HouseBuilding,
                            HouseBuildingJur = memberInfo.HouseBuildingJur,
                            HouseFlat = memberInfo.HouseFlat,
                            HouseFlatJur = memberInfo.HouseFlatJur,
                            HouseNumber = memberInfo.HouseNumber,
                            HouseNumberJur = memberInfo.HouseNumberJur,
                            PostIndex = memberInfo.PostIndex,
                            PostIndexJur = memberInfo.PostIndexJur,
                            RegionName = memberInfo.RegionName,
                            RegionNameJur = memberInfo.RegionNameJur,
                            Settlement = memberInfo.Settlement,
                            SettlementJur = memberInfo.SettlementJur,
                            Street = memberInfo.Street,
                            StreetJur = memberInfo.StreetJur
                        };

                        // The new form is queued through T_IUD_SROMemberForm. It and everything
                        // attached to it below are inserted by the one submit at the end.
                        ctx.T_IUD_SROMemberForm.InsertOnSubmit(form);
                    }

                    // This check matters only on the lookup path, since a form built from
                    // memberInfo is never null.
                    if (form == null)
                    {
                        result.ResultCode = EntryApplicationErrorCodes.GeneralError;
                        result.Message = "Нет данных об организации.";
                        return result;
                    }

                    // Every type except Exclude needs at least one service; a null list and an
                    // empty list get the same ServicesNotFound result. A null TypeId also differs
                    // from Exclude, so it goes through this check too.
                    if (application.TypeId != EntryApplicationTypes.Exclude)            
                    {
                        if (services == null)
                        {
                            result.ResultCode = EntryApplicationErrorCodes.ServicesNotFound;
                            result.Message = "Не выбраны работы.";
                            return result;
                        }
                        else
                        {
                            if (services.Count == 0)
                            {
                                result.ResultCode = EntryApplicationErrorCodes.ServicesNotFound;
                                result.Message = "Не выбраны работы.";
                                return result;
                            }
                        }                                        
                    }

                    // A null TypeId fails here even when services were sent. With a null TypeId
                    // and no services, the check above has already returned.
                    if(application.TypeId == null)
                    {
                        result.ResultCode = EntryApplicationErrorCodes.ServicesNotFound;
                        result.Message = "Не выбраны работы.";
                        return result;
                    }

                    /*Проверяем, подавал ли юзер заявку в указанный филиал*/
                    if (application.TypeId == EntryApplicationTypes.Entry)
                    {
                        // For an entry application, any earlier application with TypeId 1 for the
                        // same member id and SRO id makes the new one a duplicate.
                        int count = ctx.T_EntryApplication.Count(p => p.SROMemberId == application.SROMemberId && p.SROId == application.SROId && p.TypeId == 1);

                        if (count > 0)
                        {
                            result.ResultCode = EntryApplicationErrorCodes.GeneralError;
                            result.Message = "Заявка на вступление в данное СРО уже подавалась.";
                            return result;
                        }
                    }
                    else
                    {
                        // Every other type requires an earlier application with TypeId 1 for the
                        // same member and SRO. fellow is that application, and fellowId is its
                        // MemberFellowId, read by a separate query.
                        T_EntryApplication fellow = ctx.T_EntryApplication.FirstOrDefault(p => p.SROMemberId == application.SROMemberId && p.SROId == application.SROId && p.TypeId == 1);
                        // FirstOrDefault over the nullable column gives null both when no such
                        // application exists and when the first one has no MemberFellowId.
                        int? fellowId = ctx.T_EntryApplication.Where(p => p.SROMemberId == application.SROMemberId && p.SROId == application.SROId && p.TypeId == 1).Select(c => c.MemberFellowId).FirstOrDefault();
                        /*Для прочих заявок проверяем членство организации в выбранном СРО*/
                        if (application.SROMemberId == null || fellow == null)
                        {
                            result.ResultCode = EntryApplicationErrorCodes.GeneralError;
                            result.Message = "Нет анкетных данных. Попробуйте подать заявку на вступление";
                            return result;
                        }
                        // An entry application that exists but has no MemberFellowId still blocks
                        // extension, reduction and exclusion requests.
                        if (fellowId == null)
                        {
                            result.ResultCode = EntryApplicationErrorCodes.GeneralError;
                            result.Message = "Заявки на расширение и сокращение допуска, а также на исключение из членов СРО могут быть отправлены только действительными членами соответствующего СРО";
                            return result;
                        }
                    }
                    /*Формируем объект (навигационное свойство) заявки*/
                    T_EntryApplication app = new T_EntryApplication
                    {
                        Number = Convert.ToString(MainDataManager.GetNextIdentity(ctx, "EntryApplicationNumberIdentity")),
                        RegistrationDate = DateTime.Now,
                        ApplicantFIO = application.ApplicantFIO,
                        ApplicantPosition = application.ApplicantPosition,
                        ApplicantReason = application.ApplicantReason,
                        Description = "Заведено на сайте",
                        EntryApplicationDate = application.EntryApplicationDate,
                        SROId = application.SROId,
                        ReceiveUserId = UserContext.UserId,
                        StatusId = 1,
                        PeriodId = 2,
                        TypeId = (int)(application.TypeId.Value)
                    };

                    //Параметры соответствия
                    var agreements = SROMemberManager.GetParameterAgreements(ctx, app.Id);
                    // The application above takes its Number from the
                    // EntryApplicationNumberIdentity counter, fixed StatusId 1 and PeriodId 2, and
                    // the manager's user as receiver. The agreements are attached to its
                    // collection, so the submit inserts them with it.
                    app.T_EntryApplicationParameterAgreement.AddRange(agreements);
                    
                    /*Создание нового навигационного свойства СРО членства */
                    app.T_P_EntryApplication.Add(new T_P_EntryApplication
                    {                        
                        CompanyId = app.SROId
                    });

                    /*Если пришли данные о лицензиях и у члена СРО их нет - сохраняем лицензии*/
                    if (form.T_SROMemberLicence.Count == 0 && licenses != null)
                    {
                        // Licences are added only when the form has none yet; if the form already
                        // has any licence, the sent list is ignored. Each licence Type is cast to
                        // the stored integer TypeId.
                        form.T_SROMemberLicence.AddRange(licenses.Select(p => new T_SROMemberLicence { TypeId = (int)(p.Type), Number = p.Number, IssuedBy = p.GivenBy, IssueDate = p.Date }));
                    }

                    // Adding the application to the form's collection links the two, so the submit
                    // fills in the application's member reference for both a new and an existing
                    // form.
                    form.T_EntryApplication.Add(app);

                    // Here services is null only for an Exclude application, and then no service
                    // rows are added. Otherwise each chosen service becomes an applied row
                    // carrying its category and id.
                    if (services != null)
                        app.T_EntryApplicationService.AddRange(services.Select(p => new T_EntryApplicationService { Applicated = true, CategoryId = p.CategoryId, ServiceId = p.Id }));


                    // This is the single save point: the new form if any, the application,
                    // agreements, SRO link, licences and services are written together. After it,
                    // generated Ids such as app.Id and form.Id can be read.
                    ctx.SubmitChangesAndProcessConflicts();
                    
                    // Status is reported as the fixed text for a new application rather than read
                    // from the status table, and CompanyName echoes the input rather than a stored
                    // value.
                    result.Application = new V_EntryApplicationWeb
                    {
                        Id = app.Id,
                        ApplicantFIO = app.ApplicantFIO,
                        ApplicantPosition = app.ApplicantPosition,
                        ApplicantReason = app.ApplicantReason,
                        CompanyName = application.CompanyName,
                        Description = app.Description,
                        EntryApplicationDate = app.EntryApplicationDate,
                        Number = app.Number,
                        ProcessDate = app.ProcessDate,
                        SROId = app.SROId,
                        SROMemberId = app.SROMemberId,
                        Status = "Создана",
                        StatusId = (EntryApplicationStatus)(app.StatusId),
                        TypeId = (EntryApplicationTypes)(app.TypeId)
                    };

                    // The member data is echoed from the form as saved or loaded. A null OGRNDate
                    // becomes the current time, and CreationDate and Description are set fresh
                    // rather than copied from the form.
                    result.MemberInfo = new V_SROMemberFormWeb
                    {
                        Name = form.Name,
                        ShortName = form.ShortName,
                        FullName = form.FullName,
                        JurAddress = form.JurAddress,
                        FactAddress = form.FactAddress,
                        INN = form.INN,
                        KPP = form.KPP,
                        OGRN = form.OGRN,
                        OGRNDate = form.OGRNDate ?? DateTime.Now,
                        BIK = form.BIK,
                        BankName = form.BankName,
                        CashDesk = form.CashDesk,
                        BankAccount = form.BankAccount,
                        DirectorSurname = form.DirectorSurname,
                        DirectorName = form.DirectorName,
                        DirectorMiddleName = form.DirectorMiddleName,
                        DirectorPost = form.DirectorPost,
                        DirectorPhone = form.DirectorPhone,
                        DirectorEmail = form.DirectorEmai,
                        DirectorWebSite = form.DirectorWebSite,
                        BussinessOrganizationId = form.BussinessOrganizationId,
                        Representative = form.Representative,
                        RepresentativePhone = form.RepresentativePhone,
                        RepresentativeEmail = form.RepresentativeEmail,                        
                        CreationDate = DateTime.Now,
                        Description = "Заведено на сайте",

                        /*Адреса*/
                        City = form.City,
                        CityJur = form.CityJur,
                        District = form.District,
                        DistrictJur = form.DistrictJur,
                        HouseBuilding = form.HouseBuilding,
                        HouseBuildingJur = form.HouseBuildingJur,
                        HouseFlat = form.HouseFlat,
                        HouseFlatJur = form.HouseFlatJur,
                        HouseNumber = form.HouseNumber,
                        HouseNumberJur = form.HouseNumberJur,
                        PostIndex = form.PostIndex,
                        PostIndexJur = form.PostIndexJur,
                        RegionName = form.RegionName,
                        RegionNameJur = form.RegionNameJur,
                        Settlement = form.Settlement,
                        SettlementJur = form.SettlementJur,
                        Street = form.Street,
                        StreetJur = form.StreetJur
                    };

                    // Id is assigned after the initializer, from form.Id as set by the submit.
                    result.MemberInfo.Id = form.Id;

                    result.ResultCode = EntryApplicationErrorCodes.Succeded;
                    return result;
                }
            }
            catch (Exception e)
            {
                // Any exception, including one from the identity counter or the submit, is
                // returned as ExceptionOccured, with its message, source and stack trace joined
                // into Message.
                return new V_EntryApplicationResult
                {
                    Message = e.Message + " Источник: " + e.Source + " Стек вызова: " + e.StackTrace,
                    ResultCode = EntryApplicationErrorCodes.ExceptionOccured
                };
            }
        }

        /// <summary>
        ///  Получить постраничный список кратких сведений о членах СРО
        /// </summary>
        /// <param name="sroTypeId">Тип СРО</param>
        /// <param name="pageNumber">Номер страницы</param>
        /// <param name="pageSize">Количество элементов на странице</param>
        /// <param name="direction">Порядок сортировки</param>
        /// <param name="orderColumnName">Сортироваться по колонке</param>
        /// <param name="filterColumnName">Фильтровать по колонке</param>
        /// <param name="filterValue">Параметры фильтрации</param>
        /// <returns></returns>
        public V_WebResult<V_MemberInfoShort> SelectMemberInfoShort(int? sroTypeId, int pageNumber, int pageSize, OrderDirection direction, string orderColumnName, string filterColumnName, string filterValue)
        {
            // Paging, sorting and filtering are done entirely by the stored procedure. direction
            // is passed as its enum name, and the column names and filter value go through
            // unchanged.
            using (var ctx = CreateDataContext())
            {
                var results = ctx.Sp_selectmemberinfoshort(sroTypeId, pageNumber, pageSize, direction.ToString(), orderColumnName, filterColumnName, filterValue).ToList();
                // In each row, a missing Id becomes 0 and a missing SROTypeId becomes 1.
                V_WebResult<V_MemberInfoShort> webResult = new V_WebResult<V_MemberInfoShort>(pageNumber, pageSize, results.Select(p => new V_MemberInfoShort
                {
                    Adress = p.Adress,
                    CertificateDate = p.CertificateDate,
                    CertificateNumber = p.CertificateNumber,
                    DecisionDate = p.DecisionDate,
                    DecisionStatus = p.DecisionStatus,
                    Id = p.Id ?? 0,
                    INN = p.INN,
                    MemberFellowNumber = p.MemberFellowNumber,
                    MemberFullName = p.MemberFullName,
                    MemberName = p.MemberName,
                    OGRN = p.OGRN,
                    SROName = p.SROName,
                    SROTypeId = p.SROTypeId ?? 1
                }).ToList());

                // The total is taken from the first row as PageItemIdAsc + PageItemIdDesc - 1. For
                // example, 21 and 30 give 50, which equals the row count when the two numbers give
                // the row's position from each end of the filtered set. Missing values count as 0,
                // and an empty page gives 0.
                webResult.TotalCount = results.Count != 0 ? results.First().PageItemIdAsc.GetValueOrDefault() + results.First().PageItemIdDesc.GetValueOrDefault() - 1 : 0;

                return webResult;
            }
        }

        /// <summary>
        /// Получить полную информацию о члене СРО
        /// </summary>
        /// <param name="memberId">Id записи члена СРО</param>
        public V_MemberInfoFull GetMemberFullInfo(int memberId)
        {
            try
            {
                using (var ctx = CreateDataContext())
                {
                    V_MemberInfoFull info;

                    // Fellows are joined to their member forms and matched by fellow Id, so
                    // memberId is a member fellow Id, not a form Id. Adress takes the legal
                    // address, and SROTypeId maps SROId 15 to 1, 18 to 2 and any other to 3.
                    info = (from fellow in ctx.T_MemberFellow
                                  join form in ctx.T_SROMemberForm on fellow.SROMemberFormId equals form.Id
                                  where fellow.Id == memberId
                                  select new V_MemberInfoFull
                                  {
                                      Adress = form.JurAddress,

                                      CertificateDate = fellow.CertificateDate,
                                      CertificateNumber = fellow.CertificateNumber,
                                      DecisionDate = (DateTime?) fellow.DecisionDate,
                                      DecisionStatus = fellow.T_SYS_DecisionType.Name,
                                      Id = fellow.Id, 
                                      INN = form.INN,
                                      MemberFellowNumber = fellow.Number,
                                      MemberFullName = form.FullName,
                                      MemberName = form.ShortName,
                                      OGRN = form.OGRN,
                                      SROName = fellow.T_Company.ShortName,
                                      SROTypeId = fellow.SROId == 15 ? 1 : fellow.SROId == 18 ? 2 : 3
                                  }).FirstOrDefault();
                    // Services are the fellow's rows in PeriodId 2 categories with at least one of
                    // the four approval flags true. They are found by memberId alone, not through
                    // the fellow row loaded above.
                    info.ServiceList = (from service in ctx.T_MemberFellowService join category in ctx.T_ServiceCategory on service.CategoryId equals category.Id
                        where category.PeriodId == 2 && service.MemberFellowId == memberId && (service.Approved == true || service.ApprovedDangerous == true || service.ApprovedUnique == true || service.ApprovedAtom == true)
                        select new V_Service
                        {
                            // A row with no ServiceId stands for a whole category, so its code,
                            // name and range come from the category; otherwise they come from the
                            // service. Id is the fellow-service row Id, not the service Id, and
                            // rows are ordered by Range.
                            CategoryId = service.CategoryId,
                            CategoryName = category.FullName,
                            Id = service.Id,
                            Code = service.ServiceId == null ? category.Code : service.T_Service.Code,
                            Name = service.ServiceId == null ? category.FullName : service.T_Service.FullName,
                            Range = service.ServiceId == null ? category.Range : service.T_Service.Range
                        }).OrderBy(x => x.Range).ToList();
                    
                    return info;
                }
            }
            catch (Exception ex)
            {
                // ExceptionHelper.Handle receives the exception first; throw without an argument
                // then rethrows it with its original stack trace, so callers still get it.
                ExceptionHelper.Handle(ex);
                throw;
            }
        }

        /// <summary>
        /// Получить список членов СРО на получение кабинета участнка
        /// </summary>
        /// <returns></returns>
        public List<V_AccountMemberInfo> GetListOfMembers()
        {
            // Builds one entry for every member fellow, with no filter. Email, INN and short name
            // come from the member form of the fellow's first linked application.
            using (var ctx = CreateDataContext())
            {
                return ctx.T_MemberFellow
                    .Select(p => new V_AccountMemberInfo
                    {
                        MemberForm = new V_SROMemberFormWeb
                        {
                            RepresentativeEmail = p.T_EntryApplication.First().T_SROMemberForm.RepresentativeEmail,
                            INN = p.T_EntryApplication.First().T_SROMemberForm.INN,
                            ShortName = p.T_EntryApplication.First().T_SROMemberForm.ShortName
                        }
                    })
                    .ToList();
            }
        }
    }
}

/*
 * Checks a login and password hash, then stores the session's user context, permissions, report
 * object names and server clock offset in the shared UserContextService, and reads the user's
 * menu. Every data call gives ExecuteMethod two lambdas, one through the authorization service
 * client and one through a local manager, and ExecuteMethod decides which one runs.
 */
using System;
using System.Collections.Generic;
using TelreDor.Common;
using TelreDor.UI.Core.Components;
using WCFInstance.ServiceReference.AuthorizationService;
using TelreDor.WCFServer.DAL;

namespace TelreDor.LORREVIA.FormPlugins.Core.Authorization {
    public class DataAccess : BaseDataAccess {

        public string Login { get; set; }

        public string HashPassword { get; set; }

        /// <summary>
        /// Проверка логина и пароля, при успехе - установка контекста пользователя
        /// </summary>
        public bool Authentication() {
            // The local branch builds its manager from the inherited UserContext, because the new
            // context exists only once this call returns.
            var userContext = ExecuteMethod(() => GetClient<AuthorizationServiceClient>().LogIn(Login, HashPassword),
                                            () => new AuthorizationManager(UserContext).LogIn(Login, HashPassword));
            if (!userContext.AuthSuccess)
                return false;

            // The calls after login pass the freshly returned userContext, not the inherited
            // property.
            var permissions = ExecuteMethod(() => GetClient<AuthorizationServiceClient>().GetPermissions(userContext),
                                            () => new AuthorizationManager(userContext).GetPermissions(userContext));
            var reportsForms = ExecuteMethod(() => GetClient<AuthorizationServiceClient>().GetReportsObjectNames(userContext),
                                             () => new AuthorizationManager(userContext).GetReportsObjectNames());
            var serverDate = ExecuteMethod(() => GetClient<AuthorizationServiceClient>().GetServerDate(userContext),
                                           () => new MainDataManager(userContext).GetServerDate());

            // The offset is server time minus local time, so a server at 10:00:05 and a local
            // clock at 10:00:00 give +5 seconds.
            ProvideSingleService<UserContextService>().Init(userContext, permissions, reportsForms, serverDate - DateTime.Now);
            return true;
        }

        internal List<T_SYS_Menu> GetMenu() {
            return ExecuteMethod(() => GetClient<AuthorizationServiceClient>().GetMenu(UserContext),
                                 () => new MainDataManager(UserContext).GetMenu());
        }
    }
}

/*
 * Per-session service base that wraps each operation in a permission check. RunService returns a
 * ServiceResult carrying either the function's value or an error message, logging any exception it
 * catches. The streaming variants instead throw SecurityException on denial and binary-serialize
 * the value into a memory stream rewound to position 0. Overloads without a form name read
 * FormName.
 */
using System;
using System.Linq;
using TelreDor.Common;
using System.ServiceModel;
using TelreDor.Common.Core.Enums;
using TelreDor.WCFServer.Exceptions;
using System.Transactions;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.WCFServer.Helpers
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession)]
    public class ServiceBase
    {
        /// <summary>
        /// Fallback text for failures that match neither message test in RunService; it is public,
        /// so an instance can replace it.
        /// </summary>
        public string ErrorMessage { get; set; }
        public ServiceBase()
        {
            ErrorMessage = "При обработке запроса на сервере произошла ошибка, подробности в файле ошибок";
        }
        protected string FormName { get; set; }
        #region Streaming

        private System.IO.Stream ConvertToStream<T>(Func<T> function)
        {
            return ConvertToMemoryStream(function);
        }

        private System.IO.MemoryStream ConvertToMemoryStream<T>(Func<T> function)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            formatter.Serialize(ms, function.Invoke());

            // Rewinds so a reader of the returned stream gets the whole serialized payload instead
            // of reading from its end.
            ms.Seek(0, System.IO.SeekOrigin.Begin);
            return ms;
        }

        private static bool HasAccess(UserContext userContext, string formName, PermissionValue permissionValue)
        {
            // A right is requested only with a non-empty form name and a level above None; an
            // empty form name asks for nothing at any level.
            bool rightAsked = !string.IsNullOrEmpty(formName) && permissionValue > PermissionValue.None;
            // Anonymous callers, meaning a null context or UserId 0, pass only when no right is
            // requested.
            if (userContext == null || userContext.UserId == 0)
                return !rightAsked;
            DAL.AuthorizationManager manager = new DAL.AuthorizationManager(userContext);
            PermissionValue granted;
            // Credentials are re-verified on every call. Permissions are fetched only after login
            // succeeds and only when a right is requested. A form missing from the permissions is
            // denied, and a granted level at or above the requested one passes.
            return manager.LogIn(userContext.Login, userContext.Password).AuthSuccess &&
                (!rightAsked || manager.GetPermissions(userContext).TryGetValue(formName, out granted) && granted >= permissionValue);
        }

        private void CheckStreamingAccess(UserContext userContext, PermissionValue permissionValue)
        {
            if (!HasAccess(userContext, FormName, permissionValue))
                throw new System.Security.SecurityException("У пользователя недостаточно прав доступа");
        }

        /// <summary>
        /// Unlike RunService, a denial or any exception from func or serialization reaches the
        /// caller uncaught.
        /// </summary>
        protected System.IO.MemoryStream RunMemoryStreaming<T>(UserContext userContext, PermissionValue permissionValue, Func<T> func)
        {
            CheckStreamingAccess(userContext, permissionValue);
            return ConvertToMemoryStream(func);
        }

        protected System.IO.Stream RunStreaming<T>(UserContext userContext, PermissionValue permissionValue, Func<T> func)
        {
            CheckStreamingAccess(userContext, permissionValue);
            return ConvertToStream(func);
        }
        #endregion

        protected ServiceResult<T> RunService<T>(UserContext userContext, PermissionValue permissionValue, Func<T> func)
        {
            return RunService(userContext, FormName, permissionValue, func);
        }

        protected ServiceResult<T> RunService<T>(UserContext userContext, string formName, PermissionValue permissionValue, Func<T> func)
        {
            ServiceResult<T> res = new ServiceResult<T>();
            try
            {
                if (HasAccess(userContext, formName, permissionValue))
                {
                    res.Result = func.Invoke();
                }
                else
                {
                    res.IsSuccess = false;
                    res.ErrorMessage = "У пользователя недостаточно прав доступа";
                }
            }
            catch (System.Security.SecurityException sex)
            {
                res.ErrorMessage = sex.Message;
                res.IsSuccess = false;
                // A null context is replaced by an empty one, so the handler always receives a
                // context.
                ExceptionHelper.Handle(sex, userContext ?? new UserContext());
            }
            catch (Exception ex)
            {
                // Exception text is matched by substring. A message containing both DELETE and
                // REFERENCE is reported as a value still in use, and one containing the
                // unique-index phrase as a duplicate key.
                if (ex.Message.Contains("DELETE") && ex.Message.Contains("REFERENCE"))
                {
                    res.ErrorMessage = "Невозможно удалить значение, так как оно используется в системе";
                }
                else if (ex.Message.Contains("уникальным индексом"))
                {
                    res.ErrorMessage = "Невозможно вставить повторяющуюся ключевую строку!";
                }
                else
                {
                    res.ErrorMessage = ErrorMessage;
                }

                res.IsSuccess = false;
                ExceptionHelper.Handle(ex, userContext ?? new UserContext());
            }

            return res;
        }
    }
}

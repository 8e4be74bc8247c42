/*
 * Writes exception text to a log4net logger at Info level, tagged with a user id. Every overload
 * ends in the three-string Handle, which uses "0" when no user context is given.
 */
using System;
using System.Data.SqlClient;
using log4net;
using TelreDor.Common;

namespace TelreDor.WCFServer.Exceptions
{
    public class ExceptionHelper
    {
        public static readonly ILog logger;


        #region const

        #endregion

        /// <summary>
        /// Runs once before the class is first used and configures log4net from XML configuration.
        /// </summary>
        static ExceptionHelper()
        {
            logger = LogManager.GetLogger(typeof(ExceptionHelper));
            log4net.Config.XmlConfigurator.Configure();
        }

        public static void Handle(Exception e, UserContext userContext)
        {
            Handle(userContext.UserId.ToString(), e.Message, e.StackTrace);
        }

        public static void Handle(Exception e)
        {
            Handle("0", e.Message, e.StackTrace);
        }

        public static void Handle(string message, string stackTrace, UserContext userContext)
        {
            Handle(userContext.UserId.ToString(), message, stackTrace);
        }

        public static void Handle(string message, string stackTrace)
        {
            Handle("0", message, stackTrace);
        }

        public static void Handle(string userId, string message, string stackTrace)
        {
            // ThreadContext properties stay on the current thread, so later log calls on that
            // thread carry this value until it is replaced.
            log4net.ThreadContext.Properties["UserId"] = userId;
            log4net.ThreadContext.Properties["Logger"] = userId;

            logger.Info(string.Format("{0}\n{1}", message, stackTrace));
        }
    }
}

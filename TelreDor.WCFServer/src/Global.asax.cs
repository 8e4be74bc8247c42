/*
 * Hooks the ASP.NET application events; Application_Start is the only handler with a body, and the
 * rest are empty.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Linq;
using System.Collections.Generic;

using TelreDor.Common.Consts;
using System.Reflection;
using TelreDor.Common;
using TelreDor.WCFServer.DAL;


namespace TelreDor.WCFServer
{
    public class Global : System.Web.HttpApplication
    {

        protected void Application_Start(object sender, EventArgs e)
        {
            // On start, opens a data context with a new UserContext and compares the values of the
            // public static fields of FormKeys with the ObjectName values stored in T_SYS_Objects.
            using (MainDataClassesDataContext d = new MainDataClassesDataContext(new UserContext()))
            {
                //хешируем, кого не хватает
                Dictionary<string, int> sysObj = new Dictionary<string, int>();
                foreach (FieldInfo f in typeof(FormKeys).GetFields(BindingFlags.Static | BindingFlags.Public))
                {
                    // Each field value is cast to string, so a field of another type would throw
                    // here; a value seen twice is kept once.
                    string s = (string)f.GetValue(null);
                    if (!sysObj.ContainsKey(s))
                        sysObj.Add(s, 0);
                }
                // Removing each stored name leaves in sysObj only the keys that have no matching
                // system object.
                foreach (T_SYS_Objects s in d.T_SYS_Objects.ToList())
                    sysObj.Remove(s.ObjectName);
            }
        }

        protected void Session_Start(object sender, EventArgs e)
        {

        }

        protected void Application_BeginRequest(object sender, EventArgs e)
        {

        }

        protected void Application_AuthenticateRequest(object sender, EventArgs e)
        {

        }

        protected void Application_Error(object sender, EventArgs e)
        {

        }

        protected void Session_End(object sender, EventArgs e)
        {

        }

        protected void Application_End(object sender, EventArgs e)
        {

        }
    }
}

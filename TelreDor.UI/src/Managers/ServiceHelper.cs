/*
 * Relabels any object by reflection. When an id is given, every public property named Text or
 * HeaderText is set to a name from SRONameHelper: the experience name in one method, and in the
 * other the service group name with isShortName and isOS passed through. A null id leaves the
 * object untouched.
 */
using System.Reflection;
using TelreDor.WCFServer.Helpers;

namespace TelreDor.UI.Managers
{
    public static class ServiceHelper
    {
        public static void OSOSRExperienceChange(object ctrl, int? sroId)
        {
            if(sroId.HasValue)
            {
                PropertyInfo[] props = ctrl.GetType().GetProperties();
                foreach(PropertyInfo p in props)
                {
                    // Matching by name alone lets both a Control (Text) and a grid column
                    // (HeaderText) work. The property must be writable, or SetValue throws.
                    if (p.Name == "Text" || p.Name == "HeaderText")
                    {
                        p.SetValue(ctrl, SRONameHelper.GetExperienceName(sroId ?? 15), null);
                    }
                }
            }
        }

        public static void OSOSRHeaderChange(object ctrl, int? sroId, bool isShortName, bool isOS)
        {
            if (sroId.HasValue)
            {
                PropertyInfo[] props = ctrl.GetType().GetProperties();
                foreach (PropertyInfo p in props)
                {
                    if (p.Name == "Text" || p.Name == "HeaderText")
                    {
                        p.SetValue(ctrl, SRONameHelper.GetServiceGroupName(sroId ?? 15, isShortName, isOS), null);
                    }
                }
            }
        }
    }
}

using System;
using System.Linq;
using IXVIRO.VIS.Utils;
using System.Xml.Serialization;

namespace IXVIRO.VIS.Utils
{
    public class SecurityContext
    {

        private const string BypassAuthCheckKey = "BypassAuthorizationCheck";
        /// <summary>
        /// Null means not set; the getter then reads the value from config.
        /// </summary>
        private Nullable<bool> bypass = null;

        // Operation being handled by fenixWCF, set indirectly by DomainBase.ExecuteValidate
        public string OperationName { get; set; }

        // Flag used when authorization checks are to be performed by system services 
        public bool IsSystemServiceCall { get; set; }

        // Flag used to specify the user session if value is not set manually its value is taken from HTTP header.
        public string FenixUserSession { get; set; }      
        
        // If called with a specific runAsAccount in the URL - this is what is returned when calling IsUserInRole instead of groups assigned to the application pool
        public string RunningAsAccount { get; set; }

        // The user that is calling on behalf of a system service - only used in log text!
        public string FenixOriginalCaller { get; set; }

        // Property used to specify if authorization check should be bypassed or not, if set to true accessing a resource will
        // not raise an authorization exception, instead it will just silently bypass the check
        public bool BypassAuthCheck
        {
            get 
            {
                // Not set manually, read it from config
                if(!bypass.HasValue)
                {
                    // A missing key or non-boolean value returns false but leaves bypass null, so
                    // config is read again on each access.
                    try
                    {
                        // Once parsed, the value is kept on this instance until the setter or
                        // Clear changes it.
                        bypass = Boolean.Parse(AppConfigManager.AppConf_GetStringValue(BypassAuthCheckKey));
                    }
                    catch(Exception)
                    {
                        return false;
                    }
                }
                return bypass.Value;
            }
            set 
            {
                bypass = value;
            }
        }

        /// <summary>
        /// Resetting bypass to null makes the next read of BypassAuthCheck consult config again.
        /// OperationName becomes empty while the other strings become null.
        /// </summary>
        public void Clear()
        {
            OperationName = String.Empty;
            bypass = null;
            FenixUserSession = null;
            RunningAsAccount = null;
            FenixOriginalCaller = null;
        }

    }
}

/*
 * Reads named entries from the application's appSettings section through ConfigurationManager and
 * returns them as text, bool, int or a comma-split array. Every typed reader goes through
 * GetStringFromConfig, which throws when the key is absent, so ConfigExists is the only way to
 * test for a key without an exception. Parse failures are rethrown as a general Exception that
 * carries the key, the raw value and the inner message.
 */
using System;
using System.Configuration;
using IXVIRO.VIS.Utils;

namespace IXVIRO.VIS.Utils
{
    /// <summary>
    /// Use this class when handling settings in the config file
    /// </summary>
    public class AppConfigManager
    {
        /// <summary>
        /// Checks if a key exists in AppConfig
        /// </summary>
        /// <param name="configKey"></param>
        /// <returns></returns>
        public static bool ConfigExists(string configKey)
        {
            // A key that is present with an empty value still counts as existing; only null means
            // absent.
            return ConfigurationManager.AppSettings[configKey] != null;
        }

        private static string GetStringFromConfig(string configKey)
        {
            string confString = ConfigurationManager.AppSettings[configKey];

            // A missing key throws instead of returning null, so every public reader that goes
            // through here fails on a missing key.
            if (confString == null)
                throw new Exception(String.Format("Could not find configuration item '{0}' in config file",configKey));

            return confString;
        }

        private static string[] GetStringsFromConfig(string configKey)
        {
            string[] retVal = null;

            string confString = GetStringFromConfig(configKey);

            // An empty value returns null rather than an empty array; entries are not trimmed, so
            // "a, b" gives "a" and " b".
            if (confString != null && confString != String.Empty)
                retVal = confString.Split(new char[] { ',' } );

            return retVal;
        }
        
        /// <summary>
        /// Get boolean value from AppConfig
        /// </summary>
        /// <param name="configKey"></param>
        /// <returns></returns>
        public static bool AppConf_GetBoolValue(string configKey)
        {

            string confString = GetStringFromConfig(configKey);
            
            bool retVal = false;

            try
            {
                // Boolean.Parse accepts "true" or "false" in any letter case with surrounding
                // whitespace; values such as "1" or "yes" land in the catch.
                retVal = Boolean.Parse(confString);
            }
            catch(Exception ex)
            {
                // Only the message of the parse exception is kept; its type and stack trace are
                // not attached as an inner exception.
                throw new Exception (String.Format("Configuration item '{0}' in config file with value '{1}' does not seem to be a boolean value. Exception = {2}",
                                                        configKey,
                                                        confString,
                                                        ex.Message));
            }
            return retVal;
        }

        /// <summary>
        /// Get integer value from App.config
        /// </summary>
        /// <param name="configKey"></param>
        /// <returns></returns>
        public static int AppConf_GetIntValue(string configKey)
        {

            string confString = GetStringFromConfig(configKey);
            
            int retVal = 0;

            try
            {
                // Values outside the Int32 range, such as "3000000000", fail here just like
                // non-numeric text and are rethrown below.
                retVal = Int32.Parse(confString);
            }
            catch(Exception ex)
            {
                throw new Exception (String.Format("Configuration item '{0}' in config file with value '{1}' does not seem to be a Int32 value. Exception = {2}",
                                                        configKey,
                                                        confString,
                                                        ex.Message));
            }
            return retVal;
        }

        /// <summary>
        /// Get string value value from App.config
        /// </summary>
        /// <param name="configKey"></param>
        /// <returns></returns>
        public static string AppConf_GetStringValue(string configKey)
        {
            return GetStringFromConfig(configKey);                 
        }
       
        /// <summary>
        /// Get comma separated string values from App.config
        /// </summary>
        /// <param name="configKey"></param>
        /// <returns></returns>
        public static string[] AppConf_GetStringValues(string configKey)
        {
            return GetStringsFromConfig(configKey);
        } 
    }
}

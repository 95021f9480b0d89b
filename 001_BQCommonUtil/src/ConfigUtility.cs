/*
 * Loads a JSON config file once per process into a static JObject that subclasses read through the
 * protected field. The first construction that finds and parses the file sets a static flag, and
 * every later construction returns at once, whatever path it is given. A missing file or a parse
 * error leaves the flag false, so a later construction tries again.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using LogService;
using Serilog.Core;
using System.IO;


namespace BQCommonUtil
{
    public class ConfigUtility
    {
        static ConfigUtility()
        {
        }

        /// <summary>
        /// The eLogger field initializer runs before this body, so logging is available even on the
        /// early return paths.
        /// </summary>
        public ConfigUtility(string config_file_location=null)
        {
            // if the config file is parsed, never do it again, so we use a static variable to hold instance
            if(ConfigUtility._is_init_completed)
            {
                return;
            }
            try
            {
                if(!string.IsNullOrEmpty(config_file_location))
                {
                    // With no argument the default path is relative to the current working
                    // directory, not to the executable.
                    this._str_config_file_name = config_file_location;
                }

                if(!File.Exists(this._str_config_file_name))
                {
                    eLogger.Verbose("The config file: " + this._str_config_file_name + " does not exists.");
                    return;
                }
                using (StreamReader file = File.OpenText(this._str_config_file_name))
                {
                    // The cast throws if the file's root is a JSON array or value rather than an
                    // object; the catch below logs it and keeps the flag false.
                    ConfigUtility._obj_config_json = (JObject)JToken.ReadFrom(new JsonTextReader(file));
                }
                ConfigUtility._is_init_completed = true;
            }
            catch (Exception ex)
            {
                eLogger.Error(ex, "Can not parse " + this._str_config_file_name);
                ConfigUtility._is_init_completed = false;
            }
        }

        public Boolean is_init_completed()
        {
            return ConfigUtility._is_init_completed;
        }

        private string _str_config_file_name = @".\config\config.json";
        private Logger eLogger = LogService.LogManager.elogger;
        static protected JObject _obj_config_json = null;
        static private Boolean _is_init_completed = false;
    }
}

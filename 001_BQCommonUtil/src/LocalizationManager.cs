/*
 * Wraps one process-wide ResourceManager for localized strings. init must be called before
 * get_localized_string, as it sets both the resource manager and the logger.
 */
using System;
using System.Reflection;
using LogService;
using Serilog.Core;
using System.Resources;

namespace BQCommonUtil
{
    public class LocalizationManager
    {
        static LocalizationManager()
        {
            
        }

        public LocalizationManager()
        {
            
        }

        static private void _init()
        {
            LocalizationManager.eLogger = LogManager.elogger;
        }

        static public void init(string base_name, Assembly assembly)
        { 
            LocalizationManager._init();
            _loc_rm = new ResourceManager(base_name, assembly);
        }

        static public string get_localized_string(string str_index)
        {
            string str_data = string.Empty;
            try
            {
                // GetString returns null for a missing key; a missing resource set throws instead,
                // which is logged and gives an empty string.
                str_data = _loc_rm.GetString(str_index);
            }catch (Exception ex)
            {
                eLogger.Error(ex, ("Can not find the localized string with the index:[" + str_index + "]"));
            }
            
            return str_data;
        }
        static private ResourceManager _loc_rm = null;
        static private Logger eLogger = null;
    }
}

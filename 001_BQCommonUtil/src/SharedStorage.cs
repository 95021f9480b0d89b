/*
 * A process-wide key-value store that lets otherwise unrelated code share objects, such as the job
 * result that JobRunner writes. init must run before get_data or set_data, since the dictionary
 * starts null.
 */
using LogService;
using Serilog.Core;
using System;
using System.Collections.Generic;


namespace BQCommonUtil
{
    public  class SharedStorage
    {
        static SharedStorage()
        {
            
        }

        static public void init()
        {
            // Calling init again keeps the data already stored.
            if(null == SharedStorage._data_pool)
            {
                SharedStorage._data_pool = new Dictionary<string, object>();
            }
            SharedStorage.eLogger = LogManager.elogger;
        }

        static public  Object get_data(string key)
        {
            // A missing key and a key stored with null both return null.
            Object ret_data = null;
            if (SharedStorage._data_pool.ContainsKey(key))
            {
                ret_data = SharedStorage._data_pool[key];
            } 
            return ret_data;
        }

        static public void set_data(string key, object data)
        {
            // Setting an existing key replaces its value.
            SharedStorage._data_pool[key] = data;
        }

        private static Dictionary<string, Object> _data_pool = null;
        static private Logger eLogger = null;
    }
}

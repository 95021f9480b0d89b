/*
 * On init, runs a new BQBTPairInitTask once, synchronously and with no parameters, returning only
 * after execute finishes.
 */
using BQCommonUtil;
using LogService;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Serilog.Core;
using System.Runtime.CompilerServices;
using Windows.Devices.Bluetooth;
using Windows.Devices.Enumeration;

namespace AlleTec
{
    public class BQBTTaskRunner
    {
        static JObject ret_val = null;
        public static void init()
        {
            BQBTPairInitTask task = new BQBTPairInitTask();
            task.execute();
        }
    }
}

/*
 * Loads config\config.json from beside the executable and looks up a job's task list, and task and
 * work entries by name, in its job, task and work sections.
 */
namespace AlleTec
{
    using BQCommonUtil;
    using Newtonsoft.Json.Linq;
    using System;
    using System.IO;

    /// <summary>
    /// The jobs' config: config\config.json beside the executable, parsed once per process.
    /// </summary>
    public class BQBTConfig : ConfigUtility
    {
        /// <summary>
        /// The static getters read the _obj_config_json filled here, so an instance must be
        /// constructed before any of them is called.
        /// </summary>
        public BQBTConfig() : base(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config", "config.json"))
        {
        }

        public static JArray get_task_list(string job)
        {
            return (JArray)_obj_config_json["job"][job];
        }

        public static JObject get_task_config(string task)
        {
            return (JObject)_obj_config_json["task"][task];
        }

        public static JObject get_work_config(string work)
        {
            return (JObject)_obj_config_json["work"][work];
        }
    }
}

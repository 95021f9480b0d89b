/*
 * Keeps a static registry from factory name to TaskFactoryBase instance, used by JobRunner to find
 * the factory named in a task config. Each factory instance maps task names to types in
 * _task_class_dict, which a subclass must fill, and creates tasks by reflection.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using BQCommonUtil;
using LogService;
using Serilog.Core;

namespace BQCommonUtil
{
    public class TaskFactoryBase
    {
        static TaskFactoryBase()
        {

        }

        public TaskBase create_task(string task_name)
        {
            TaskBase task = null;
            try 
            {
                // Needs a public parameterless constructor on the mapped type; a missing name, a
                // null dictionary or a failed construction is logged and returns null.
                task = (TaskBase)Activator.CreateInstance(this._task_class_dict[task_name]);
            }
            catch( Exception ex)
            {
                this.eLogger.Error(ex, "Can not creat task:" + task_name);
            }
            
            return task;
        }

        public virtual void init(JObject param=null)
        {
            // The base version only logs an error; subclasses are expected to override it to set
            // up their task map.
            eLogger.Error("Can not call init in base classs.");
        }

        static public void register_task_factory(TaskFactoryBase task_factory, string task_factory_name)
        {
            if(TaskFactoryBase._task_factory_dict == null)
            {
                TaskFactoryBase._task_factory_dict = new Dictionary<string, TaskFactoryBase>();
            }
            // A later registration with the same name replaces the earlier factory.
            TaskFactoryBase._task_factory_dict[task_factory_name] = task_factory;
        }

        static public TaskFactoryBase get_task_factory(string task_factory_name)
        {
            TaskFactoryBase factory = null;
            try
            {
                // An unknown name, or a lookup before any registration while the dictionary is
                // still null, throws here and is swallowed, so the caller gets null.
                factory = TaskFactoryBase._task_factory_dict[task_factory_name];
            }
            catch (Exception)
            {

            }
            return factory;
        }
        protected Dictionary<string, Type> _task_class_dict = null;
        protected Logger eLogger = LogService.LogManager.elogger;
        protected JObject _config = null;
        protected JObject _ret_val = CommonUtility.init_result_json();
        static private Dictionary<string, TaskFactoryBase> _task_factory_dict = null;
    }
}

/*
 * Keeps a static registry from factory name to WorkFactoryBase instance, used by TaskBase to find
 * the factory named by a work's "factory" key. Each factory maps work names to types in
 * _work_class_dict, which a subclass must fill, and creates works by reflection, returning null
 * when that fails.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Serilog.Core;
using LogService;

namespace BQCommonUtil
{
    public class WorkFactoryBase
    {
        static WorkFactoryBase()
        {

        }

        public WorkBase create_work(string work_name)
        {
            WorkBase work = null;
            try
            {
                // The mapped type needs a public parameterless constructor; a missing name or a
                // failed construction is logged and null is returned, and TaskBase then fails when
                // it calls init on the null work.
                work = (WorkBase)Activator.CreateInstance(this._work_class_dict[work_name]);
            }
            catch (Exception ex)
            {
                this.eLogger.Error(ex, "Can not creat work:" + work_name);
            }
            return work;
        }

        public virtual void init(JObject param = null)
        {
            eLogger.Error("Can not call init in base classs.");
        }

        static public void register_work_factory(WorkFactoryBase work_factory, string work_factory_name)
        {
            if (WorkFactoryBase._work_factory_dict == null)
            {
                WorkFactoryBase._work_factory_dict = new Dictionary<string, WorkFactoryBase>();
            }
            // Registering a name again replaces the earlier factory.
            WorkFactoryBase._work_factory_dict[work_factory_name] = work_factory;
        }

        static public WorkFactoryBase get_work_factory(string work_factory_name)
        {
            WorkFactoryBase factory = null;
            try
            {
                // An unknown name, or any lookup before the first registration, throws here and is
                // swallowed, so the caller gets null.
                factory = WorkFactoryBase._work_factory_dict[work_factory_name];
            }
            catch (Exception)
            {

            }
            return factory;
        }
        protected Dictionary<string, Type> _work_class_dict = null;
        protected Logger eLogger = LogService.LogManager.elogger;
        protected JObject _ret_val = CommonUtility.init_result_json();
        static private Dictionary<string, WorkFactoryBase> _work_factory_dict = null;
    }
}

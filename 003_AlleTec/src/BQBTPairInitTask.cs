namespace AlleTec
{
    using BQCommonUtil;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// Run once at start by BQBTTaskRunner.init: loads the config and registers the task and work
    /// factories under the names the config uses.
    /// </summary>
    public class BQBTPairInitTask : BQBTTaskBase
    {
        public override JObject execute(JObject param = null)
        {
            _ret_val = CommonUtility.init_result_json();

            var config = new BQBTConfig();
            if (!config.is_init_completed())
            {
                CommonUtility.set_failure_reason(_ret_val, "Can not load the job config.");
                eLogger.Error("Can not load the job config.");
                return _ret_val;
            }

            var task_factory = new BQBTTaskFactory();
            task_factory.init();
            TaskFactoryBase.register_task_factory(task_factory, typeof(BQBTTaskFactory).Name);

            var work_factory = new BQBTWorkFactory();
            work_factory.init();
            WorkFactoryBase.register_work_factory(work_factory, typeof(BQBTWorkFactory).Name);

            CommonUtility.set_success(_ret_val);
            return _ret_val;
        }
    }
}

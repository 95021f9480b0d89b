namespace AlleTec
{
    using BQCommonUtil;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// Base of the AlleTec tasks: the works a task runs take their config from BQBTConfig.
    /// </summary>
    public class BQBTTaskBase : TaskBase
    {
        protected override JObject get_work_config(string work_name)
        {
            return BQBTConfig.get_work_config(work_name);
        }
    }
}

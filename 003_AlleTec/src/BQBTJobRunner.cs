namespace AlleTec
{
    using BQCommonUtil;
    using Newtonsoft.Json.Linq;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Runs a job of config.json by name. Messages of its works go to the form given to set_ui.
    /// </summary>
    public class BQBTJobRunner : JobRunner
    {
        private Form _ui = null;

        public void set_ui(Form form)
        {
            _ui = form;
        }

        public override List<string> get_task_list()
        {
            return BQBTConfig.get_task_list(job_name).ToObject<List<string>>();
        }

        public override JObject get_task_config(string task_name)
        {
            return BQBTConfig.get_task_config(task_name);
        }

        /// <summary>
        /// {"Message": "X", "Param": [a, b]} becomes update_ui(new object[] { "X", a, b }) on the
        /// form's UI thread; the work goes on without waiting for it.
        /// </summary>
        public override void update_info(object obj)
        {
            if (_ui == null)
            {
                return;
            }
            var info = (JObject)obj;
            var ui_param = new List<object> { info["Message"].ToString() };
            if (info["Param"] is JArray args)
            {
                ui_param.AddRange(args.Select(arg => ((JValue)arg).Value));
            }
            var update_ui = _ui.GetType().GetMethod("update_ui");
            _ui.BeginInvoke(new MethodInvoker(() => update_ui.Invoke(_ui, new object[] { ui_param.ToArray() })));
        }
    }
}

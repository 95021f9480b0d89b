/*
 * Defines the base work, the smallest unit in the job-task-work chain, and WorkItem, which pairs a
 * step delegate with its log messages. A subclass fills _work_item_list, and execute runs the
 * steps in order, each returning a new result object. init takes the config, takes the task's
 * progress callback and registers this work's stop delegate through the task. A stop request or a
 * failed step ends the run early.
 */
using LogService;
using Serilog.Core;
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace BQCommonUtil
{
    public delegate JObject d_work_item();
    /// <summary>
    /// Holds one step: the delegate that produces a result JObject and the messages logged before
    /// it, after success and after failure.
    /// </summary>
    public class WorkItem
    {
        public d_work_item dw { get; set; }
        public string str_before_msg { get; set; }
        public string str_success_msg { get; set; }
        public string str_failure_msg { get; set; }

        public WorkItem(d_work_item dt, string before_msg, string success_msg, string failure_msg)
        {
            this.dw = dt;
            this.str_before_msg = before_msg;
            this.str_success_msg = success_msg;
            this.str_failure_msg = failure_msg;
        }

    }

    public class WorkBase
    {
        public WorkBase()
        {
            // The delegate is stored once so init and unregister_stop_notifee use the same
            // instance when adding it to and removing it from the runner's stop list.
            this.pf_stop = new fp_stop(stop);
        }

        /// <summary>
        /// Forwards to the task's callback, which leads to the job runner's update_info; without a
        /// task nothing is sent.
        /// </summary>
        public void update_info(object obj)
        {
            if(this.pf_update_info!= null)
            {
                this.pf_update_info(obj);
            }
        }
        public virtual void init(JObject param = null, TaskBase task = null)
        {
            if(param != null)
            {
                // A null config keeps the one already held, so init can be called again just to
                // attach a task.
                this._config_json = param;
            }
            if(task != null)
            {
                this._task = task;
                this.pf_update_info = task.pf_update_info;
                task.register_stop_notifee(this.pf_stop); // work might need receive the stop message
            }
        }

        /// <summary>
        /// The param argument is not read: each step builds its own result, and the first step's
        /// result replaces the preset one.
        /// </summary>
        public virtual JObject execute(JObject param = null)
        {
            // To implement in child.
            if(this._is_stop_enabled)
            {
                CommonUtility.set_failure_reason(this._ret_val, "Stop.");
                return this._ret_val;
            }

            // Presetting failure means an empty step list returns a failed result with this
            // message.
            CommonUtility.set_failure_reason(this._ret_val, "Prepare to conduct work items.");
            
            // _work_item_list starts null, so a subclass must fill it before execute or the loop
            // throws.
            foreach (WorkItem item in this._work_item_list)
            {
                if (this._is_stop_enabled)
                {
                    CommonUtility.set_failure_reason(this._ret_val, "Stop.");
                    return this._ret_val;
                }
                eLogger.Information(item.str_before_msg);
                // Each step's return value replaces the whole result, so a later step does not see
                // fields an earlier one set unless it copies them.
                this._ret_val = item.dw();
                if (CommonUtility.is_ret_json_failed(this._ret_val))
                {
                    this.eLogger.Error(item.str_failure_msg + " with error msge:" + this._ret_val.ToString());
                    break;
                }
                else
                {
                    eLogger.Information(item.str_success_msg);
                }
            }
            return this._ret_val;
        }

        public virtual object stop(object obj)
        {
            this._is_stop_enabled = true;
            this.eLogger.Verbose("Base work:" + this.work_name + " stop is called.");
            return null;
        }

        virtual protected void update_failure_reason_with_stop()
        {
            CommonUtility.set_failure_reason(this._ret_val, "Stop.");
        }

        /// <summary>
        /// Sends {"Message":"Stop_by_user"} through update_info so the runner can report a user
        /// stop.
        /// </summary>
        virtual protected void update_stop_info()
        {
            JObject obj = new JObject();
            obj["Message"] = "Stop_by_user";
            this.update_info(obj);
        }

        public void unregister_stop_notifee()
        {
            if(this._task!= null)
            {
                this._task.unregister_stop_notifee(this.pf_stop);
            }
        }

        protected JObject _config_json = null;
        protected Logger eLogger = LogService.LogManager.elogger;
        protected JObject _ret_val = CommonUtility.init_result_json();

        public List<WorkItem> _work_item_list = null;
        public fp_stop pf_stop;
        public fp_update_info pf_update_info;
        public string work_name = string.Empty;

        private TaskBase        _task = null;
        protected Boolean       _is_stop_enabled = false;
    }
}

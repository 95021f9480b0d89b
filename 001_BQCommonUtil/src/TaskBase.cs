/*
 * Defines the delegate types and the base task that runs a list of works in order. init stores the
 * config and runner, takes the runner's progress callback and registers this task's stop handler
 * with the runner. execute reads the "work_run_list" names from the config, asks a subclass for
 * each work's config, creates the work through the WorkFactoryBase named by its "factory" key, and
 * passes the result object from one work to the next. A failed result or a stop request ends the
 * loop, and any exception is turned into a failure result.
 */
using Newtonsoft.Json.Linq;
using LogService;
using Serilog.Core;
using System;
using System.Collections.Generic;

namespace BQCommonUtil
{
    public delegate void fp_update_info(object obj);
    public delegate object fp_stop(object obj);
    public delegate void d_msg_fp(string level, string msg, Exception ex);
    public class TaskBase
    {

        public void register_stop_notifee(fp_stop pf_stop)
        {
            // Without a runner, registration is silently skipped, and works that register through
            // this task never receive stop requests.
            if(this._job_runner != null)
            {
                this._job_runner.register_stop_notifee(pf_stop);
            }
        }

        public void unregister_stop_notifee(fp_stop pf_stop)
        {
            if (this._job_runner != null)
            {
                this._job_runner.unregister_stop_notifee(pf_stop);
            }
        }

        public void reset()
        {
            this._is_stop_enabled = false;
        }

        /// <summary>
        /// Called through the runner's stop broadcast; it only sets the flag, which execute checks
        /// before starting the next work.
        /// </summary>
        public virtual object stop(object obj) // this will be called by job_runner directly
        {
            this._is_stop_enabled = true;
            return null;
        }

        protected virtual Boolean is_task_stop_now(JObject param)
        {
            CommonUtility.is_ret_json_failed(param);
            return false;
        }

        public virtual void init(JObject param = null, JobRunner job_runner = null)
        {
            this._config = param;
            this._job_runner = job_runner;
            // Works copy this callback in their own init, so progress they report reaches the
            // runner's update_info.
            this.pf_update_info = job_runner?.update_info_callback;
            this.register_stop_notifee(this.stop);
        }

        public virtual JObject execute(JObject param = null)
        {
            var item_name = string.Empty;
            // A null input starts from a fresh "Failure" result.
            this._ret_val = param ?? CommonUtility.init_result_json();
            try
            {
                foreach (var f in this._config["work_run_list"].ToObject<List<string>>())
                {
                    if(this._is_stop_enabled) // test before invoking a new task, no matter it is meaningful or not
                    {
                        break;
                    }
                    item_name = f;
                    this._ret_val["Data"]["work_name"] = item_name;
                    // The base get_work_config returns null, so without an override the "factory"
                    // lookup throws and the catch turns it into a failure result.
                    var j_work_config = this.get_work_config(f);
                    var work_factory = WorkFactoryBase.get_work_factory(j_work_config["factory"].ToString());
                    eLogger.Information( "Create work:[" + f + "]");
                    var work = work_factory.create_work(f);
                    this._current_work = work;
                    work.init(j_work_config, this);
                    work.work_name = f;
                    eLogger.Information( ("Execute work:[" + f + "]"));
                    this._ret_val = work.execute(this._ret_val);
                    if (CommonUtility.is_ret_json_failed(this._ret_val))
                    {
                        eLogger.Error(("Execute work:[" + f + "] failed with the message:" + this._ret_val.ToString()));
                        break;
                    }
                    else
                    {
                        eLogger.Verbose(("Execute work:[" + f + "] with ret:" + this._ret_val.ToString()));
                    }
                    // Only reached on success; a work that failed keeps its stop handler
                    // registered with the runner.
                    work.unregister_stop_notifee(); // not necessary to monitor the stop signal
                }
            }
            catch (Exception ex)
            {
                this.eLogger.Error(ex, "Task execution failed in the work:" + item_name);
                this.eLogger.Error("Current _ret_val is " + this._ret_val.ToString());
                // Keeps whatever Data the last work produced and records the exception message as
                // the error.
                CommonUtility.set_failure_reason(this._ret_val, ex.Message);
            }
            return this._ret_val;
        }

        protected virtual JObject get_work_config(string work_name)
        {
            return null;
        }

        protected virtual void show_error_notification(JObject ret_err)
        {
            
        }
        protected JObject _config = null;
        private Boolean _is_stop_enabled = false;
        private WorkBase _current_work = null;
        private JobRunner _job_runner = null;
        public fp_update_info pf_update_info;
        protected Logger eLogger = LogService.LogManager.elogger;
        protected JObject _ret_val = CommonUtility.init_result_json();
    }
}

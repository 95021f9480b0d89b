/*
 * Runs a job as an ordered series of tasks and carries one result JObject through them. A subclass
 * supplies the task names and each task's config; the config's "factory" value picks a registered
 * TaskFactoryBase that creates the task, and each task's output becomes the input of the next.
 * Stop requests set a flag checked before each task and are broadcast to handlers that tasks and
 * works register through this runner. The final result is stored in SharedStorage under
 * "Job_Result", so SharedStorage.init must run first.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using LogService;
using Serilog.Core;

namespace BQCommonUtil
{
    public class JobRunner
    {
        public JobRunner()
        {
            // Binding the callback to the virtual update_info lets a subclass override receive the
            // progress messages that tasks and works forward through it.
            this.update_info_callback = new fp_update_info(this.update_info);
            this.job_id = CommonUtility.get_new_guid();
            this.ret_val = CommonUtility.init_result_json();
        }

        public void register_stop_notifee(fp_stop pf_stop)
        {
            lock(this._lock_object)
            {
                this.send_stop_messag += pf_stop;
            }
            
        }

        public void unregister_stop_notifee(fp_stop pf_stop)
        {
            lock (this._lock_object)
            {
                this.send_stop_messag -= pf_stop;
            }
        }

        /// <summary>
        /// The flag is set before broadcasting so run stops at its next check even while the
        /// handlers are still running; it is never cleared here, so a later run call ends before
        /// its first task.
        /// </summary>
        public void stop(object obj = null)
        {
            this._is_stop_enabled = true; // set stop flag first
            this.broadcast_stop(obj);
        }

        /// <summary>
        /// The delegate is read again inside the lock, as a notifee may be removed after the first
        /// null check.
        /// </summary>
        public virtual void broadcast_stop(object obj = null)
        {
            if(this.send_stop_messag == null)
            {
                return;
            }
            lock(this._lock_object)
            {
                this.send_stop_messag?.Invoke(obj);
            }
        }

        public virtual void update_info(object obj)
        {
            
        }

        public virtual List<string> get_task_list()
        {
            return new List<string>();
        }

        public virtual JObject get_task_config(string task_name)
        {
            return null;
        }
        

        public JObject run()
        {
            // The result is rebuilt as "Failure", so an empty task list, or a stop before the
            // first task, returns a failed result.
            this.ret_val = CommonUtility.init_result_json();

            var task_list = this.get_task_list();
            foreach(var task_name in task_list)
            {
                if(this._is_stop_enabled)
                {
                    break;
                }
                this.ret_val["Data"]["task_name"] = task_name;
                var j_config = this.get_task_config(task_name);
                // Tasks whose config is null are skipped without changing the result.
                if(j_config == null)
                {
                    continue;
                }
                else
                {
                    // An unregistered factory name gives null here and the next call throws out of
                    // run, as nothing in this method catches it.
                    var task_factory= TaskFactoryBase.get_task_factory(j_config["factory"].ToString());
                    eLogger.Information("Create task:[" + task_name + "]");
                    var task = task_factory.create_task(task_name);
                    task.init(j_config, this);
                    eLogger.Information("Execute task:[" + task_name + "]");
                    // The task receives the current result and returns the one passed on, so data
                    // from earlier tasks can reach later ones.
                    this.ret_val = task.execute(this.ret_val);
                    eLogger.Information("Task:[" + task_name + "] completed.");
                    if(CommonUtility.is_ret_json_failed(this.ret_val ))
                    {
                        eLogger.Error(string.Format("Task execution failed with data:{0}", this.ret_val));
                        break;
                    }
                }
            }
            // Written whether the job succeeded, failed or was stopped.
            SharedStorage.set_data("Job_Result", this.ret_val);
            return this.ret_val;
        }

        public JObject get_job_result()
        {
            return this.ret_val;
        }
        protected Logger eLogger = LogService.LogManager.elogger;
        public string job_name = string.Empty;
        // used to identify the current job running by the job runner
        public string job_id = string.Empty;
        public JObject ret_val;
        protected Boolean _is_stop_enabled;
        public fp_update_info update_info_callback;

        private fp_stop         send_stop_messag;
        private object          _lock_object = new object();
    }
}

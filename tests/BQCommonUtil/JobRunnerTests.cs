/*
 * Exercises the job runner framework on an in-test config. A runner looks up a job's task list;
 * each task is built by a registered task factory and runs its works in order, and each work is
 * built by a registered work factory. One result object is handed from work to work, so the trace
 * it collects shows what ran. The tests cover full runs, stopping at the first failure, a task run
 * alone, work item logging, and stop before and during a run.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using BQCommonUtil;
using LogService;
using Newtonsoft.Json.Linq;
using Serilog;
using Serilog.Core;
using Serilog.Events;
using Xunit;

namespace Tests.BQCommonUtilTests
{
    public class JobRunnerTests
    {
        // The tiny config: job -> tasks, task -> factory and works, work -> factory.
        private static readonly JObject config = JObject.Parse(@"{
            'job': { 'Two': ['t1', 't2'], 'FailFirst': ['t_fail', 't2'], 'Wait': ['t_wait', 't2'] },
            'task': {
                't1': { 'factory': 'TestTaskFactory', 'work_run_list': ['a1', 'a2'] },
                't2': { 'factory': 'TestTaskFactory', 'work_run_list': ['a3'] },
                't_fail': { 'factory': 'TestTaskFactory', 'work_run_list': ['a1', 'fail', 'a2'] },
                't_wait': { 'factory': 'TestTaskFactory', 'work_run_list': ['a1', 'wait', 'a2'] }
            },
            'work': {
                'a1': { 'factory': 'TestWorkFactory' }, 'a2': { 'factory': 'TestWorkFactory' },
                'a3': { 'factory': 'TestWorkFactory' }, 'fail': { 'factory': 'TestWorkFactory' },
                'wait': { 'factory': 'TestWorkFactory' }
            }
        }");

        private class TestJobRunner : JobRunner
        {
            /// <summary>
            /// Reads the task list of the current job_name straight from the config above.
            /// </summary>
            public override List<string> get_task_list() => config["job"][job_name].ToObject<List<string>>();
            public override JObject get_task_config(string task_name) => (JObject)config["task"][task_name];
        }

        private class TestTask : TaskBase
        {
            protected override JObject get_work_config(string work_name) => (JObject)config["work"][work_name];
        }

        private class TestTaskFactory : TaskFactoryBase
        {
            public override void init(JObject param = null)
            {
                _task_class_dict = new Dictionary<string, System.Type>
                {
                    ["t1"] = typeof(TestTask), ["t2"] = typeof(TestTask),
                    ["t_fail"] = typeof(TestTask), ["t_wait"] = typeof(TestTask),
                };
            }
        }

        private class TestWorkFactory : WorkFactoryBase
        {
            public override void init(JObject param = null)
            {
                // fail and wait derive from TraceWork, so they appear in the trace before they
                // fail or block.
                _work_class_dict = new Dictionary<string, System.Type>
                {
                    ["a1"] = typeof(TraceWork), ["a2"] = typeof(TraceWork), ["a3"] = typeof(TraceWork),
                    ["fail"] = typeof(FailWork), ["wait"] = typeof(WaitWork),
                };
            }
        }

        /// <summary>
        /// Appends its name to Data.trace of the result it gets and passes that result on.
        /// </summary>
        private class TraceWork : WorkBase
        {
            public override JObject execute(JObject param = null)
            {
                // Taking param as its own result is what threads one object through all works and
                // tasks; the first work creates the trace array.
                _ret_val = param;
                if (_ret_val["Data"]["trace"] == null)
                {
                    _ret_val["Data"]["trace"] = new JArray();
                }
                ((JArray)_ret_val["Data"]["trace"]).Add(work_name);
                CommonUtility.set_success(_ret_val);
                return _ret_val;
            }
        }

        private class FailWork : TraceWork
        {
            public override JObject execute(JObject param = null)
            {
                base.execute(param);
                // Because the trace is written first, the failing work still appears in the trace
                // before the failure ends the run.
                CommonUtility.set_failure_reason(_ret_val, "failed on purpose");
                return _ret_val;
            }
        }

        /// <summary>
        /// Waits until stop (at most 10 seconds) and then fails with the stop reason.
        /// </summary>
        private class WaitWork : TraceWork
        {
            /// <summary>
            /// started is static so the test thread can wait on a work that the runner builds; the
            /// constructor resets it before each test.
            /// </summary>
            public static ManualResetEvent started = new ManualResetEvent(false);
            private ManualResetEvent _stop_event = new ManualResetEvent(false);

            public override object stop(object obj)
            {
                // Marks the work stopped and wakes execute, which is blocked on this event.
                _is_stop_enabled = true;
                _stop_event.Set();
                return null;
            }

            public override JObject execute(JObject param = null)
            {
                base.execute(param);
                started.Set();
                // If 10 seconds pass with no stop, the result keeps the success that TraceWork
                // set.
                if (_stop_event.WaitOne(10000))
                {
                    update_failure_reason_with_stop();
                }
                return _ret_val;
            }
        }

        public JobRunnerTests()
        {
            // Fresh shared storage for each test, then both factories registered under the names
            // used in the config's factory fields.
            SharedStorage.init();
            var task_factory = new TestTaskFactory();
            task_factory.init();
            TaskFactoryBase.register_task_factory(task_factory, "TestTaskFactory");
            var work_factory = new TestWorkFactory();
            work_factory.init();
            WorkFactoryBase.register_work_factory(work_factory, "TestWorkFactory");
            // started is static and would otherwise stay set from an earlier test.
            WaitWork.started.Reset();
        }

        /// <summary>
        /// A run that does no work leaves no trace key, and this gives an empty array in that case.
        /// </summary>
        private static string[] trace(JObject ret) => ret["Data"]["trace"]?.ToObject<string[]>() ?? new string[0];

        [Fact]
        public void result_passes_through_every_task_and_work_in_order()
        {
            var runner = new TestJobRunner { job_name = "Two" };
            var ret = runner.run();

            Assert.Equal("Success", ret["Result"].ToString());
            Assert.Equal(new[] { "a1", "a2", "a3" }, trace(ret));
            // The runner also puts the very same result object in shared storage under Job_Result.
            Assert.Same(ret, SharedStorage.get_data("Job_Result"));
        }

        [Fact]
        public void run_stops_at_the_first_failure()
        {
            var runner = new TestJobRunner { job_name = "FailFirst" };
            var ret = runner.run();

            Assert.Equal("Failure", ret["Result"].ToString());
            Assert.Equal("failed on purpose", ret["Error"].ToString());
            // a2 of t_fail and all of t2 never run, and the result names the task that failed.
            Assert.Equal(new[] { "a1", "fail" }, trace(ret));
            Assert.Equal("t_fail", ret["Data"]["task_name"].ToString());
        }

        [Fact]
        public void a_task_run_without_a_result_starts_a_fresh_one()
        {
            var task = new TestTask();
            task.init((JObject)config["task"]["t1"]);
            // No result is passed, so the task starts its own, and the trace holds only t1's
            // works.
            var ret = task.execute();

            Assert.Equal("Success", ret["Result"].ToString());
            Assert.Equal(new[] { "a1", "a2" }, trace(ret));
        }

        private class LineSink : List<string>, ILogEventSink
        {
            /// <summary>
            /// Adds each rendered log message to the same list the work item writes to, so the list
            /// shows the order of log lines and the step.
            /// </summary>
            public void Emit(LogEvent log_event) => Add(log_event.RenderMessage());
        }

        [Fact]
        public void a_work_logs_an_item_s_before_message_before_it_runs_and_its_failure_message_after()
        {
            var lines = new LineSink();
            var logger = LogManager.elogger;
            // LogManager.elogger is process-wide, so it is swapped for the test and restored in
            // finally.
            LogManager.elogger = new LoggerConfiguration().WriteTo.Sink(lines).CreateLogger();
            try
            {
                var work = new WorkBase();
                work._work_item_list = new List<WorkItem>
                {
                    new WorkItem(() => { lines.Add("step"); return CommonUtility.init_result_json(); }, "before", "success", "failure"),
                };
                work.execute();
            }
            finally
            {
                LogManager.elogger = logger;
            }

            Assert.Equal(new[] { "before", "step" }, lines.Take(2));
            Assert.StartsWith("failure with error msge:", lines[2]);
        }

        [Fact]
        public void stop_before_run_runs_no_work()
        {
            var runner = new TestJobRunner { job_name = "Two" };
            // Stopping before run is expected to give a failure with no work in the trace.
            runner.stop();
            var ret = runner.run();

            Assert.Equal("Failure", ret["Result"].ToString());
            Assert.Empty(trace(ret));
        }

        [Fact]
        public void stop_while_running_ends_the_waiting_work_and_the_job()
        {
            var runner = new TestJobRunner { job_name = "Wait" };
            var thread = new Thread(() => runner.run());
            thread.Start();
            // Waits until the blocking work has started, so that stop lands mid-run.
            Assert.True(WaitWork.started.WaitOne(5000));

            runner.stop();

            // Joining well within the work's 10 second wait shows that stop woke it; a2 and t2
            // never run.
            Assert.True(thread.Join(3000));
            Assert.Equal("Failure", runner.ret_val["Result"].ToString());
            Assert.Equal("Stop.", runner.ret_val["Error"].ToString());
            Assert.Equal(new[] { "a1", "wait" }, trace(runner.ret_val));
        }
    }
}

/*
 * Runs one LogManager setup chosen by the first argument, writes a line at each Serilog level from
 * Verbose to Error, then closes the matching way. It returns 1 if LogManager still reports a log
 * as initialized, else 0. run hosts this Main in a fresh domain built from the current domain's
 * setup and unloads it afterwards, so LogManager's static state starts empty for each test.
 */
using System;
using LogService;

namespace Tests.LogServiceTests
{
    /// <summary>
    /// LogManager finds its folders through the entry assembly, which the test host lacks, so the
    /// log tests run it as this program's entry point in a separate application domain.
    /// </summary>
    public static class LogProbe
    {
        public static int Main(string[] args)
        {
            // An unknown command matches no case and only reports the initialization state.
            switch (args[0])
            {
                case "log_init":
                    // The folder is optional; with only two arguments, null is passed.
                    LogManager.log_init(args[1], args.Length > 2 ? args[2] : null, "prog");
                    write_levels(LogManager.elogger);
                    LogManager.log_close();
                    break;
                case "log_init_2":
                    LogManager.log_init_2(args[1], args[2]);
                    write_levels(LogManager.elogger);
                    LogManager.log_close_2();
                    break;
                case "log_init_3":
                    LogManager.log_init_3(args[1]);
                    write_levels(LogManager.elogger);
                    LogManager.log_close_3();
                    break;
                case "local_log_init":
                    using (var logger = LogManager.local_log_init(args[1]))
                    {
                        write_levels(logger);
                    }
                    break;
            }
            return LogManager.is_log_initialized() ? 1 : 0;
        }

        private static void write_levels(Serilog.ILogger logger)
        {
            logger.Verbose("verbose line");
            logger.Debug("debug line");
            logger.Information("information line");
            logger.Warning("warning line");
            logger.Error("error line");
        }

        public static int run(params string[] args)
        {
            var domain = AppDomain.CreateDomain("log probe", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // ExecuteAssembly runs Main and hands back its return value; the finally block
                // unloads the domain even when Main throws.
                return domain.ExecuteAssembly(typeof(LogProbe).Assembly.Location, args);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }
}

/*
 * Sets up a process-wide Serilog logger that writes each event both to the console and to a
 * buffered rolling file, and exposes it through the static elogger field. Three init/close pairs
 * build the logger in different ways. The first takes a level name and an optional folder and file
 * name, rolls the file every minute, and also sets Serilog's global Log.Logger. The second names
 * the file after the entry executable and rolls daily. The third reads a JSON file merged over
 * built-in defaults. All pairs share is_Log_obj_initialized and initLock: a repeat log_init is
 * ignored, while log_init_2 and log_init_3 close the current logger and rebuild it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Web;
using Serilog;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Exceptions;
using Serilog.Sinks.File;

using Serilog.Sinks.SystemConsole.Themes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Serilog.Events;

/*
 Config Logger in C# by using SeriLogger

Step 1:
Using install SeriLog from NuGet packet
|-- Serilog
   |-- Serilog.Exceptions
     |-- Serilog.Sinks.Console
     |-- Serilog.Sinks.File

Step 2:
 create / edit Slog_config.json

 Json config info

 {
    "path": "", ==> Log file path,
    "file_name_prefix": "", ==> Prefix of log file name,
    "level": "", ==> warning, error, debug, etc (default: warning)
    "flush_interval": "" ==> Integer in second (default 5),
 }
*/

namespace LogService
{
    /// <summary>
    /// Holds only static members, so there is one logger setup per AppDomain.
    /// </summary>
    public class LogManager
    {
        /// <summary>
        /// Maps lowercase level names to Serilog levels. Every init path lowercases its input
        /// before the lookup and falls back to Information when the name is absent. For example,
        /// "Error" selects Error, while "trace" or "" gives Information.
        /// </summary>
        public static Dictionary<string, LogEventLevel> level_dict = new Dictionary<string, LogEventLevel>()
        {
          {"verbose",  LogEventLevel.Verbose},
          {"debug", LogEventLevel.Debug},
          {"information", LogEventLevel.Information},
          {"warning", LogEventLevel.Warning},
          {"error", LogEventLevel.Error},
          {"fatal", LogEventLevel.Fatal}
        };

        // Define a class level Boolean flag.
        private static bool is_Log_obj_initialized = false;

        // Define a object for synchronization.
        private static readonly object initLock = new object();


        /// <summary>
        /// File name used by log_init and log_init_2 when the caller passes null. An empty string
        /// is not null, so it is used as given.
        /// </summary>
        private static string g_log_file_name = "Default_log";

        /// <summary>
        /// Placeholder that passes only Fatal events, so calls through elogger before any init
        /// still have a target. The init methods replace it.
        /// </summary>
        public static Logger elogger = new LoggerConfiguration()
            .MinimumLevel.Fatal()
            .CreateLogger();

        /// <summary>
        /// Set only when a non-empty folder is passed, and never reset here. A later init without a
        /// folder therefore reuses the earlier one.
        /// </summary>
        private static string str_default_log_folder = string.Empty;

        #region Json config
        /// <summary>
        /// Settings read by log_init_imp_3. They are rebuilt from defaults and the JSON file on
        /// each call.
        /// </summary>
        private static JObject _config_obj = new JObject();

        /// <summary>
        /// Returns the folder of the entry executable. For a web app, which has no entry assembly,
        /// it returns the application root instead.
        /// </summary>
        private static string _get_program_directory()
        {
            string exe_dir = string.Empty;
            try
            {
                // GetEntryAssembly returns null under hosts such as ASP.NET, so .Location throws
                // NullReferenceException and control moves to the catch.
                exe_dir = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            }
            catch(NullReferenceException)
            {
                // Needs a current HTTP request. Outside one, HttpContext.Current is null and the
                // exception reaches the caller.
                exe_dir = HttpContext.Current.Server.MapPath("~");
            }
            return exe_dir;
        }

        /// <summary>
        /// Replaces the whole object, so keys left over from an earlier config file do not carry
        /// into the next log_init_3.
        /// </summary>
        private static void _set_default_config()
        {
            _config_obj = JObject.Parse(@"{
                                        ""path"":"""",
                                        ""file_name_prefix"":""slog_default_"",
                                        ""level"":""warning"",
                                        ""flush_interval"":5
                                    }");
        }

        /// <summary>
        /// Resolves the config file path, fills in the log folder, then overlays each top-level key
        /// of the file onto the defaults.
        /// </summary>
        private static void _load_config_file(string str_config_file = null)
        {
            string str_config_file_path = string.Empty;
            string inst_directory = _get_program_directory();
            // Null means Slog_config.json in the program directory. Any other string is opened as
            // given, relative to the working directory if it is not absolute.
            if (str_config_file == null)
            {
                str_config_file_path = inst_directory + "\\Slog_config.json";
            }
            else
            {
                str_config_file_path = str_config_file;
            }

            // At this point path holds the default empty value, so it becomes the program folder
            // plus SLog. For example, C:\App gives C:\App\SLog\. A path set in the file replaces
            // this value in the loop below.
            if (String.IsNullOrEmpty(_config_obj["path"]?.ToString()))
            {
                _config_obj["path"] = inst_directory + "\\SLog\\";
            }

            else
            {
                _config_obj["path"] = _config_obj["path"] + "\\";
            }
            
            JObject tmp_inst_config_obj = null;
            
            // A missing file, invalid JSON, or a root that is not an object throws here and is
            // swallowed, so the defaults stay in force.
            try
            {
                using (StreamReader file = File.OpenText(str_config_file_path))
                {
                    tmp_inst_config_obj = (JObject)JToken.ReadFrom(new JsonTextReader(file));
                }

                // Each file value overwrites the default with the same key. Keys absent from the
                // file keep their defaults, and unknown keys are added but never read.
                foreach (KeyValuePair<string, JToken> pair in tmp_inst_config_obj)
                {
                    string key = pair.Key;
                    // Values are stored as strings, so a numeric flush_interval of 10 becomes
                    // "10", which Int32.Parse later accepts. A nested object or array throws here
                    // and ends in the catch, with the keys before it already applied.
                    string value = (string)pair.Value;
                    _config_obj[key] = value;
                }

            }
            catch(Exception)
            {
                //non need
            }
       }

        #endregion

        #region ELogger basic call

        /// <summary>
        /// Disposes the current elogger, which flushes its buffered file sink. It always returns
        /// true.
        /// </summary>
        static bool turn_off_elogger()
        {
            elogger.Dispose();
            return true;
        }
        #endregion

        #region log_init function tools
        /// <summary>
        /// Builds the logger once and then ignores further calls until log_close runs. Level,
        /// folder and file name therefore cannot be changed through this method once it has run.
        /// </summary>
        public static void log_init(string log_level = "warning", string log_folder = null, 
            string log_file_name = null)
        {
            // Runs before the lock. A null log_level throws NullReferenceException here, before
            // any state changes.
            string fixed_loglevel = log_level.ToLower();
            // Only one log tool is enough
            lock (initLock)
            {
                if (is_Log_obj_initialized) return;
                // A null or empty folder keeps whatever folder was stored earlier.
                if (!String.IsNullOrEmpty(log_folder))
                {
                    str_default_log_folder = log_folder;
                }
                
                if (!(log_file_name is null))
                {
                    log_init_imp(fixed_loglevel, log_file_name);
                }
                else
                {
                    log_init_imp(fixed_loglevel, g_log_file_name);
                }
                // Set only after log_init_imp returns. If it throws, for example when the folder
                // cannot be created, the flag stays false and a later call tries again.
                is_Log_obj_initialized = true;
            }
        }

        /// <summary>
        /// Reads the shared flag without taking initLock.
        /// </summary>
        public static bool is_log_initialized()
        {
            return is_Log_obj_initialized;
        }

        /// <summary>
        /// Only for the logger set up by log_init, which lives in Serilog's static Log.Logger and
        /// in elogger.
        /// </summary>
        public static void log_close()
        {
            lock (initLock)
            {
                if (!is_Log_obj_initialized) return;
                // Flushes and disposes the global Log.Logger, which log_init_imp set to the same
                // instance as elogger. elogger still refers to that disposed logger afterwards.
                Serilog.Log.CloseAndFlush();
                is_Log_obj_initialized = false;
            }
        }

        /// <summary>
        /// Disposes elogger, which log_init_2 and log_init_3 build without touching Log.Logger.
        /// </summary>
        public static void log_close_2()
        {
            lock (initLock)
            {
                if (!is_Log_obj_initialized) return;
                elogger.Dispose();
                is_Log_obj_initialized = false;
            }
        }

        /// <summary>
        /// Unlike log_init, this reconfigures: any existing logger is closed and a new one is built
        /// from the new arguments.
        /// </summary>
        public static void log_init_2(string log_level = "warning", string log_folder = null,
            string log_file_name = null)
        {
            string fixed_loglevel = log_level.ToLower();
            // log_close_2 takes initLock itself, so it must run before this method enters the
            // lock.
            if (is_Log_obj_initialized == true)
            {
                log_close_2();
            }
            // Only one log tool is enough
            lock (initLock)
            {
                // Returns here only if another thread finished an init between the close above and
                // this lock.
                if (is_Log_obj_initialized) return;
                if (!String.IsNullOrEmpty(log_folder))
                {
                    str_default_log_folder = log_folder;
                }

                if (!(log_file_name is null))
                {
                    log_init_imp_2(fixed_loglevel, log_file_name);
                }
                else
                {
                    log_init_imp_2(fixed_loglevel, g_log_file_name);
                }
                is_Log_obj_initialized = true;
            }
        }

        /// <summary>
        /// Performs the same steps as log_close_2 and pairs with log_init_3.
        /// </summary>
        public static void log_close_3()
        {
            lock (initLock)
            {
                if (!is_Log_obj_initialized) return;
                elogger.Dispose();
                is_Log_obj_initialized = false;
            }
        }

        /// <summary>
        /// Closes any current logger, then rebuilds it from the JSON file, which defaults to
        /// Slog_config.json beside the program.
        /// </summary>
        public static void log_init_3(string config_file_name = null)
        {
            if (is_Log_obj_initialized == true)
            {
                log_close_3();
            }

            // Only one log tool is enough
            lock (initLock)
            {
                if (is_Log_obj_initialized) return;

                log_init_imp_3(config_file_name);

                is_Log_obj_initialized = true;
            }
        }

        /// <summary>
        /// Sets Serilog's global Log.Logger and elogger. The file sink rolls every minute and keeps 7 files, so
        /// only about the last seven minutes of files stay on disk.
        /// </summary>
        private static void log_init_imp(string log_level, string log_file_name)
        {
            // Information is the level used when the name is not in level_dict.
            var levelSwitch = new LoggingLevelSwitch(LogEventLevel.Information);
            levelSwitch.MinimumLevel = LogEventLevel.Information;

            if (log_level != null && level_dict.ContainsKey(log_level.ToLower()))
            {
                levelSwitch.MinimumLevel = level_dict[log_level.ToLower()];
            }

            var outputTemplate = "{Timestamp:yyyy/MM/dd HH:mm:ss},{Level:u3},{Message:lj}{NewLine}{Exception}";

            // With no folder given, the logs go to the log folder beside the program.
            string log_folder = String.IsNullOrEmpty(str_default_log_folder) ? _get_program_directory() + "\\log" : str_default_log_folder;
            // Creates the folder and any missing parents. It does nothing if the folder already
            // exists.
            Directory.CreateDirectory(log_folder);
            // For example, folder C:\App\log and name Default_log give
            // C:\App\log\Default_log_.log. Serilog inserts the rolling period's timestamp before
            // the extension, so the underscore separates the name from it.
            string str_log_file_path = log_folder + "\\" + log_file_name + "_.log";
            
            // Both sinks accept Verbose, so the level switch alone does the filtering. Buffered
            // file writes reach disk every 5 seconds or on dispose. 1024*1024*1024 caps each file
            // at 1,073,741,824 bytes.
            Log.Logger = elogger = new LoggerConfiguration()
            .MinimumLevel.ControlledBy(levelSwitch)
            .Enrich.WithExceptionDetails()
            .WriteTo.Console(
                restrictedToMinimumLevel: LogEventLevel.Verbose,
                outputTemplate: outputTemplate)
            .WriteTo.File(path: str_log_file_path,
                                      restrictedToMinimumLevel: LogEventLevel.Verbose,
                                      outputTemplate: outputTemplate,
                                      fileSizeLimitBytes: 1024 * 1024 * 1024,
                                      buffered: true,
                                      shared: false,
                                      flushToDiskInterval: TimeSpan.FromSeconds(5),
                                      hooks: null,
                                      rollingInterval: RollingInterval.Minute,
                                      retainedFileCountLimit: 7)
               .CreateLogger();
        }


        /// <summary>
        /// Names the file after the entry executable. log_file_name is used only when the entry
        /// assembly is missing or another error occurs. Rolls daily and keeps 7 files.
        /// </summary>
        private static void log_init_imp_2(string log_level, string log_file_name)
        {
            string log_folder = string.Empty;
            string str_log_file_path = string.Empty;
            
            var levelSwitch = new LoggingLevelSwitch(LogEventLevel.Information);

            levelSwitch.MinimumLevel = LogEventLevel.Information;

            if (log_level != null && level_dict.ContainsKey(log_level.ToLower()))
            {
                levelSwitch.MinimumLevel = level_dict[log_level.ToLower()];
            }

            var outputTemplate = "{Timestamp:yyyy/MM/dd HH:mm:ss},{Level:u3},{Message:lj}{NewLine}{Exception}";

            try
            {
                if (string.IsNullOrEmpty(str_default_log_folder))
                {
                    log_folder = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\log";
                }
                else
                {
                    log_folder = str_default_log_folder;
                }
                
                // For example, Service.exe gives Service_.log. Replace affects every ".exe" in the
                // name, and a name without it keeps its own extension before _.log.
                str_log_file_path = log_folder + "\\" + Path.GetFileName(Assembly.GetEntryAssembly().Location).Replace(".exe", "_.log");

            }
            catch (NullReferenceException)
            {
                // Web-host fallback: the stored folder is ignored, and the log goes to the log
                // folder under the application root as name_.txt.
                log_folder = HttpContext.Current.Server.MapPath("~") + "\\log";
                str_log_file_path = log_folder + "\\" + log_file_name + "_.txt";
            }
            catch(Exception)
            {
                // Any other failure uses the stored folder together with log_file_name.
                log_folder = str_default_log_folder;
                str_log_file_path = log_folder + "\\" + log_file_name + "_.txt";
            }

            Directory.CreateDirectory(log_folder);

            // Only elogger is replaced, so Log.Logger keeps whatever it held before.
            elogger = new LoggerConfiguration()
            .MinimumLevel.ControlledBy(levelSwitch)
            .Enrich.WithExceptionDetails()
            .WriteTo.Console(
                restrictedToMinimumLevel: LogEventLevel.Verbose,
                outputTemplate: outputTemplate)
            .WriteTo.File(path: str_log_file_path,
                                      restrictedToMinimumLevel: LogEventLevel.Verbose,
                                      outputTemplate: outputTemplate,
                                      fileSizeLimitBytes: 1024 * 1024 * 1024,
                                      buffered: true,
                                      shared: false,
                                      flushToDiskInterval: TimeSpan.FromSeconds(5),
                                      hooks: null,
                                      rollingInterval: RollingInterval.Day,
                                      retainedFileCountLimit: 7)
               .CreateLogger();
        }

        /// <summary>
        /// Returns a separate logger that the caller owns and must dispose. The shared fields and
        /// the flag are left untouched. It flushes every 10 seconds and rolls every minute.
        /// </summary>
        public static Logger local_log_init(string log_level)
        {

            var levelSwitch = new LoggingLevelSwitch(LogEventLevel.Information);

            levelSwitch.MinimumLevel = LogEventLevel.Information;

            if (log_level != null && level_dict.ContainsKey(log_level.ToLower()))
            {
                levelSwitch.MinimumLevel = level_dict[log_level.ToLower()];
            }

            var outputTemplate = "{Timestamp:yyyy/MM/dd HH:mm:ss},{Level:u3},{Message:lj}{NewLine}{Exception}";

            // Has no web-host fallback, so without an entry assembly this line throws
            // NullReferenceException to the caller.
            string log_folder = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\log";
            Directory.CreateDirectory(log_folder);
            string str_log_file_path = log_folder + "\\" + Path.GetFileName(Assembly.GetEntryAssembly().Location).Replace(".exe", "_.log");

            return new LoggerConfiguration()
            .MinimumLevel.ControlledBy(levelSwitch)
            .Enrich.WithExceptionDetails()
            .WriteTo.Console(
                restrictedToMinimumLevel: LogEventLevel.Verbose,
                outputTemplate: outputTemplate)
            .WriteTo.File(path: str_log_file_path,
                                      restrictedToMinimumLevel: LogEventLevel.Verbose,
                                      outputTemplate: outputTemplate,
                                      fileSizeLimitBytes: 1024 * 1024 * 1024,
                                      buffered: true,
                                      shared: false,
                                      flushToDiskInterval: TimeSpan.FromSeconds(10),
                                      hooks: null,
                                      rollingInterval: RollingInterval.Minute,
                                      retainedFileCountLimit: 7)
               .CreateLogger();
        }

        /// <summary>
        /// Defaults are set first, then the file is merged, then the settings are read, so a key
        /// missing from the file still has a value.
        /// </summary>
        private static void log_init_imp_3(string config_file_name)
        {
            _set_default_config();
            
            _load_config_file(config_file_name);

            var levelSwitch = new LoggingLevelSwitch(LogEventLevel.Information);
            string str_log_file_path = "";

            levelSwitch.MinimumLevel = LogEventLevel.Information;

            // Takes the level name from the config. An unknown name leaves the level at
            // Information.
            if (_config_obj["level"] != null && level_dict.ContainsKey(_config_obj["level"].ToString().ToLower()))
            {
                levelSwitch.MinimumLevel = level_dict[_config_obj["level"].ToString().ToLower()];
            }

            var outputTemplate = "{Timestamp:yyyy/MM/dd HH:mm:ss},{Level:u3},{Message:lj}{NewLine}{Exception}";
            
            string log_folder = _config_obj["path"].ToString();
            
            // With the default prefix slog_default_, the file name is slog_default__.log, because
            // the prefix's own underscore is followed by the appended one.
            str_log_file_path = log_folder + "\\" + _config_obj["file_name_prefix"].ToString() + "_.log";

            Directory.CreateDirectory(log_folder);
            // Parsed from the string form. A non-integer value throws FormatException here, after
            // the folder is created, and the initialized flag stays false.
            int flush_interval = Int32.Parse(_config_obj["flush_interval"].ToString());
            elogger = new LoggerConfiguration()
            .MinimumLevel.ControlledBy(levelSwitch)
            .Enrich.WithExceptionDetails()
            .WriteTo.Console(
                restrictedToMinimumLevel: LogEventLevel.Verbose,
                outputTemplate: outputTemplate)
            .WriteTo.File(path: str_log_file_path,
                                      restrictedToMinimumLevel: LogEventLevel.Verbose,
                                      outputTemplate: outputTemplate,
                                      fileSizeLimitBytes: 1024 * 1024 * 1024,
                                      buffered: true,
                                      shared: false,
                                      flushToDiskInterval: TimeSpan.FromSeconds(flush_interval),
                                      hooks: null,
                                      rollingInterval: RollingInterval.Day,
                                      retainedFileCountLimit: 7)
               .CreateLogger();
        }
        #endregion
    }

}

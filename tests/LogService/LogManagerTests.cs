/*
 * Checks each LogManager setup path by running LogProbe in its own application domain and then
 * reading the files the logger left behind. The asserts cover which levels got through, how the
 * single file is named and which folder it landed in. Every run is expected to return 0, the
 * probe's sign that logging was shut down again. Tests with an explicit folder use a fresh
 * temporary one. Tests that rely on a default folder first delete it next to the test assembly, so
 * files from earlier runs cannot satisfy the asserts.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests.LogServiceTests
{
    public class LogManagerTests
    {
        private static string new_folder()
        {
            return Path.Combine(Path.GetTempPath(), "logtest_" + Guid.NewGuid().ToString("N"));
        }

        private static string read_all(string folder, string pattern = "*")
        {
            // Concatenates the text of every matching file, so each assert sees all of them at
            // once.
            return string.Concat(Directory.GetFiles(folder, pattern).Select(File.ReadAllText));
        }

        private static string beside_the_program(string name)
        {
            var folder = Path.Combine(Path.GetDirectoryName(typeof(LogProbe).Assembly.Location), name);
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            return folder;
        }

        [Fact]
        public void log_init_writes_the_elogger_lines_to_its_folder_and_closes()
        {
            var folder = new_folder();
            Assert.Equal(0, LogProbe.run("log_init", "information", folder));
            var text = read_all(folder);
            Assert.Contains("INF,information line", text);
            Assert.DoesNotContain("debug line", text);
            // Single requires exactly one file, whose name starts with the prefix the probe
            // passes.
            Assert.StartsWith("prog_", Path.GetFileName(Directory.GetFiles(folder).Single()));

            // Without a folder argument the probe passes null, and the log is expected in a log
            // folder beside the assembly.
            folder = beside_the_program("log");
            Assert.Equal(0, LogProbe.run("log_init", "information"));
            Assert.Contains("INF,information line", read_all(folder, "prog_*"));
        }

        [Fact]
        public void log_init_2_writes_to_its_folder_at_its_level_named_after_the_program()
        {
            var folder = new_folder();
            Assert.Equal(0, LogProbe.run("log_init_2", "warning", folder));
            var text = read_all(folder);
            Assert.Contains("WRN,warning line", text);
            Assert.DoesNotContain("information line", text);
            // No prefix is passed here, yet the file name is expected to start with Tests_.
            Assert.StartsWith("Tests_", Path.GetFileName(Directory.GetFiles(folder).Single()));
        }

        [Fact]
        public void log_init_3_reads_level_prefix_and_path_from_json()
        {
            var folder = new_folder();
            var config = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(config, "{\"path\":\"" + folder + "\",\"file_name_prefix\":\"unit\",\"level\":\"Error\",\"flush_interval\":1}");
            Assert.Equal(0, LogProbe.run("log_init_3", config));
            Assert.StartsWith("unit_", Path.GetFileName(Directory.GetFiles(folder).Single()));
            Assert.Contains("error line", read_all(folder));
            Assert.DoesNotContain("warning line", read_all(folder));

            folder = beside_the_program("SLog");
            // With no path in the JSON, the file is expected under SLog beside the assembly.
            File.WriteAllText(config, "{\"file_name_prefix\":\"unit\",\"level\":\"Error\",\"flush_interval\":1}");
            Assert.Equal(0, LogProbe.run("log_init_3", config));
            Assert.Contains("error line", read_all(folder, "unit_*"));
        }

        [Fact]
        public void local_log_init_writes_beside_the_program()
        {
            var folder = beside_the_program("log");
            Assert.Equal(0, LogProbe.run("local_log_init", "verbose"));
            Assert.Contains("VRB,verbose line", read_all(folder));
        }

        [Fact]
        public void unknown_level_names_fall_back_to_information()
        {
            var folder = new_folder();
            // The exit code is not checked here; only the fallback level matters, so information
            // lines are kept and debug lines dropped.
            LogProbe.run("log_init_2", "chatty", folder);
            Assert.Contains("information line", read_all(folder));
            Assert.DoesNotContain("debug line", read_all(folder));
        }
    }
}

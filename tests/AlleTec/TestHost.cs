/*
 * Gives each test its own temporary copy of the host state template and points ALLETEC_HOST_STATE
 * at it. It then resets and reinitializes the process-wide config flag, shared storage and task
 * runner. Helpers read and rewrite files in that copy, and Dispose removes the copy.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using AlleTec;
using BQCommonUtil;

namespace Tests.AlleTecTests
{
    /// <summary>
    /// A fresh copy of the host state template for each test, and the program's module init
    /// (shared storage, job config and factories) as Program._module_init runs it.
    /// </summary>
    public class TestHost : IDisposable
    {
        /// <summary>
        /// Each instance gets a new GUID, and xUnit builds a new instance for each test, so no two
        /// tests share a folder.
        /// </summary>
        public readonly string state_dir = Path.Combine(Path.GetTempPath(), "alletec-host-" + Guid.NewGuid().ToString("N"));

        public TestHost()
        {
            Directory.CreateDirectory(state_dir);
            foreach (var file in Directory.GetFiles(Path.Combine(repo_dir(), "stubs", "host-state")))
            {
                File.Copy(file, Path.Combine(state_dir, Path.GetFileName(file)));
            }
            Environment.SetEnvironmentVariable("ALLETEC_HOST_STATE", state_dir);
            // The config flag is private and static, so reflection clears it and the next config
            // load parses its file again.
            typeof(ConfigUtility).GetField("_is_init_completed", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
            SharedStorage.init();
            BQBTTaskRunner.init();
        }

        public static string repo_dir([CallerFilePath] string source = "")
        {
            // CallerFilePath fills in this source file's path at compile time; two levels up from
            // tests/AlleTec is the folder that holds stubs.
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(source), "..", ".."));
        }

        public string device_line(string name)
        {
            // Single throws unless exactly one non-comment line ends with a space followed by the
            // name, so "AlleTec Speakerphone" matches the classic line but not the line ending in
            // LE.
            return File.ReadAllLines(Path.Combine(state_dir, "devices")).Single(l => !l.StartsWith("#") && l.EndsWith(" " + name));
        }

        public void set_device_line(string name, string line)
        {
            var path = Path.Combine(state_dir, "devices");
            // Every matching line is replaced; a replacement that starts with # turns the device
            // into a comment line, which HostState ignores.
            File.WriteAllLines(path, File.ReadAllLines(path).Select(l => !l.StartsWith("#") && l.EndsWith(" " + name) ? line : l));
        }

        public void write(string file, string text)
        {
            File.WriteAllText(Path.Combine(state_dir, file), text);
        }

        public string read(string file)
        {
            var path = Path.Combine(state_dir, file);
            // A missing file reads as empty instead of throwing.
            return File.Exists(path) ? File.ReadAllText(path) : string.Empty;
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("ALLETEC_HOST_STATE", null);
            Directory.Delete(state_dir, true);
        }
    }
}

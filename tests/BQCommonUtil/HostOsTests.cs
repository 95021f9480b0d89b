/*
 * Checks the OS support test, the Windows 11 test and the system model against host state files
 * that each test writes into its own copy of the template.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using BQCommonUtil;
using Xunit;

namespace Tests.BQCommonUtilTests
{
    // ALLETEC_HOST_STATE is process-wide: tests that set it share this collection.
    [Collection("HostState")]
    public class HostOsTests : IDisposable
    {
        /// <summary>
        /// Each instance gets a new folder, and xUnit builds one instance for each test.
        /// </summary>
        private readonly string _state_dir = Path.Combine(Path.GetTempPath(), "host-state-" + Guid.NewGuid());

        public HostOsTests()
        {
            string template = Path.Combine(_repo_dir(), "stubs", "host-state");
            Directory.CreateDirectory(_state_dir);
            foreach (string file in Directory.GetFiles(template))
            {
                File.Copy(file, Path.Combine(_state_dir, Path.GetFileName(file)));
            }
            Environment.SetEnvironmentVariable("ALLETEC_HOST_STATE", _state_dir);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("ALLETEC_HOST_STATE", null);
            Directory.Delete(_state_dir, true);
        }

        /// <summary>
        /// Two levels up from this source file is the folder that holds stubs/host-state.
        /// </summary>
        private static string _repo_dir([CallerFilePath] string source = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(source), "..", ".."));
        }

        [Theory]
        [InlineData("Microsoft Windows 11 Pro", true, true)]
        [InlineData("Microsoft Windows 10 Home", true, false)]
        [InlineData("Ubuntu 24.04", false, false)]
        public void os_check_follows_host_os_name(string os_name, bool supported, bool windows_11)
        {
            // Windows 10 counts as supported but not as Windows 11, and a non-Windows name is
            // neither.
            File.WriteAllText(Path.Combine(_state_dir, "os_name"), os_name + "\n");
            Assert.Equal(supported, CommonUtility.is_supported_os());
            Assert.Equal(windows_11, CommonUtility.is_os_windows_11());
        }

        [Fact]
        public void system_model_comes_from_host_state()
        {
            // The trailing newline is written as an edit would leave it, and the model is expected
            // without it.
            File.WriteAllText(Path.Combine(_state_dir, "computer_model"), "Notebook N7\n");
            Assert.Equal("Notebook N7", CommonUtility.get_system_model());
        }
    }
}

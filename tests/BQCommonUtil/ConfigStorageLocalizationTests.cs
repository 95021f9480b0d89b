/*
 * Checks that the config base class parses only the first file that loads and that shared storage
 * keeps the last value per key. It also checks that localization reads a resource set and that a
 * named mutex reports which holder created it.
 */
using System;
using System.IO;
using System.Reflection;
using BQCommonUtil;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests.BQCommonUtilTests
{
    public class ConfigStorageLocalizationTests
    {
        /// <summary>
        /// Exposes the protected static parsed JSON, so the test can see which file won.
        /// </summary>
        private class TestConfig : ConfigUtility
        {
            public TestConfig(string file) : base(file) { }
            public static JObject json => _obj_config_json;
        }

        /// <summary>
        /// The completion flag is private and static, so it survives between tests unless
        /// reflection clears it.
        /// </summary>
        private static void reset_config()
        {
            typeof(ConfigUtility).GetField("_is_init_completed", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
        }

        [Fact]
        public void config_is_parsed_once_and_retried_after_a_missing_or_broken_file()
        {
            reset_config();
            var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var broken = Path.Combine(dir, "broken.json");
            File.WriteAllText(broken, "{ not json");
            var first = Path.Combine(dir, "first.json");
            File.WriteAllText(first, "{\"name\":\"first\"}");
            var second = Path.Combine(dir, "second.json");
            File.WriteAllText(second, "{\"name\":\"second\"}");
            try
            {
                // A missing file and a broken one both leave the flag unset, so the next
                // constructor still tries its own file.
                Assert.False(new TestConfig(Path.Combine(dir, "missing.json")).is_init_completed());
                Assert.False(new TestConfig(broken).is_init_completed());
                Assert.True(new TestConfig(first).is_init_completed());
                // Once first.json has loaded, this file is not parsed, and the JSON still holds
                // first.
                new TestConfig(second);
                Assert.Equal("first", TestConfig.json["name"].ToString());
            }
            finally
            {
                // The flag is cleared again so that other tests load their own config.
                reset_config();
            }
        }

        [Fact]
        public void shared_storage_keeps_the_last_value_per_key()
        {
            SharedStorage.init();
            Assert.Null(SharedStorage.get_data("unit_absent"));
            SharedStorage.set_data("unit_key", 1);
            // A later value of another type replaces the earlier one.
            SharedStorage.set_data("unit_key", "two");
            Assert.Equal("two", SharedStorage.get_data("unit_key"));
        }

        [Fact]
        public void localization_reads_a_resource_set_and_gives_null_for_an_unknown_key()
        {
            LocalizationManager.init("Tests.BQCommonUtil.TestStrings", typeof(ConfigStorageLocalizationTests).Assembly);
            // The stored string comes back unformatted, with {0} included.
            Assert.Equal("Hello {0}", LocalizationManager.get_localized_string("GREETING"));
            Assert.Null(LocalizationManager.get_localized_string("NO_SUCH_KEY"));
        }

        [Fact]
        public void mutex_is_created_by_the_first_holder_only()
        {
            // A GUID name keeps other runs from holding the same mutex.
            var name = "unit_" + Guid.NewGuid().ToString("N");
            using (var first = new MutexHandler(name))
            {
                Assert.True(first.is_mutex_created);
                using (var second = new MutexHandler(name))
                {
                    // Within one process, the second handler still sees the mutex as already
                    // created.
                    Assert.False(second.is_mutex_created);
                }
            }
        }
    }
}

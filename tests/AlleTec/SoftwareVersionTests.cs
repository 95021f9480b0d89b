/*
 * Runs the CheckSoftwareVersion job against a one-shot local HTTP server that answers with version
 * data, then checks the status the job reports and the download URL it stores.
 */
using System.Net;
using AlleTec;
using BQCommonUtil;
using Newtonsoft.Json.Linq;
using Tests.BQCommonUtilTests;
using Xunit;

namespace Tests.AlleTecTests
{
    public class SoftwareVersionTests : TestHost
    {
        /// <summary>
        /// The answer is keyed by the product name from AppUtil. The work's param is pointed at the
        /// served URL before the run, and the listener is stopped after it.
        /// </summary>
        private static JObject check_against(string latest, string minimum)
        {
            var answer = new JObject
            {
                [AppUtil.get_product_info()["Product_Name"].ToString()] = new JObject
                {
                    ["latest_version"] = latest,
                    ["minimum_version"] = minimum,
                    ["download_url"] = "http://127.0.0.1/setup.sh",
                }
            };
            var url = WSUtilityTests.serve_once(HttpStatusCode.OK, out var listener, answer.ToString());
            BQBTConfig.get_work_config("BQBTCheckSoftwareVersionWork")["param"] = url;
            var ret = new BQBTJobRunner { job_name = "CheckSoftwareVersion" }.run();
            listener.Stop();
            return ret;
        }

        /// <summary>
        /// Only the server's numbers change between cases, so each status follows from how the
        /// running version compares with the latest and minimum versions.
        /// </summary>
        [Theory]
        [InlineData("1.0.0.0", "1.0.0.0", "Latest")]
        [InlineData("1.1.0.0", "1.0.0.0", "NewVersion")]
        [InlineData("1.1.0.0", "1.0.1", "ForceUpgrade")]
        public void the_check_compares_the_running_version_with_the_server_s(string latest, string minimum, string status)
        {
            var ret = check_against(latest, minimum);
            Assert.False(CommonUtility.is_ret_json_failed(ret));
            Assert.Equal(status, ret["Data"]["version_status"].ToString());
            Assert.Equal("http://127.0.0.1/setup.sh", SharedStorage.get_data("Software_Download_Url"));
        }

        [Fact]
        public void a_server_that_does_not_answer_fails_the_check()
        {
            // A 404 reply with no body must make the job fail.
            var url = WSUtilityTests.serve_once(HttpStatusCode.NotFound, out var listener);
            BQBTConfig.get_work_config("BQBTCheckSoftwareVersionWork")["param"] = url;
            var ret = new BQBTJobRunner { job_name = "CheckSoftwareVersion" }.run();
            listener.Stop();
            Assert.True(CommonUtility.is_ret_json_failed(ret));
        }
    }
}

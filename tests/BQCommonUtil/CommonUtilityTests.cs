/*
 * Checks CommonUtility's version weighting, hashing, GUID crafting, MAC parsing, result JSON state
 * and reflection-based property reading.
 */
using System;
using BQCommonUtil;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests.BQCommonUtilTests
{
    public class CommonUtilityTests
    {
        [Fact]
        public void version_number_weights_each_part()
        {
            Assert.Equal(102030400, CommonUtility.get_version_number("1.2.3.4"));
            Assert.True(CommonUtility.get_version_number("1.10.0") > CommonUtility.get_version_number("1.9.9.9"));
        }

        [Fact]
        public void hash_and_crafted_guid()
        {
            var hash = CommonUtility.generate_hash("abc");
            // The hash is the standard SHA-256 value for abc in lower-case hex. The GUID takes the
            // characters at offsets 0-7, 16-19, 24-27, 32-35 and 52-63, upper-cased.
            Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad", hash);
            Assert.Equal("BA7816BF-4141-5DAE-B003-FF61F20015AD", CommonUtility.craft_guid(hash));
        }

        [Fact]
        public void mac_text_is_parsed_as_one_hex_number()
        {
            // The colons are dropped and the twelve hex digits are read as one number.
            Assert.Equal(0xAABBCCDDEEFFUL, CommonUtility.MAC802DOT3("AA:BB:CC:DD:EE:FF"));
        }

        [Fact]
        public void result_json_starts_failed_and_follows_success_and_failure()
        {
            JObject ret = CommonUtility.init_result_json();
            Assert.True(CommonUtility.is_ret_json_failed(ret));
            CommonUtility.set_success(ret);
            Assert.False(CommonUtility.is_ret_json_failed(ret));
            CommonUtility.set_failure_reason(ret, "broken");
            Assert.True(CommonUtility.is_ret_json_failed(ret));
            Assert.Equal("broken", ret["Error"].ToString());
        }

        [Fact]
        public void object_property_is_read_by_name_and_a_missing_one_throws()
        {
            Assert.Equal(3, CommonUtility.get_object_property("abc", "Length"));
            Assert.Throws<NullReferenceException>(() => CommonUtility.get_object_property("abc", "Nope"));
        }
    }
}

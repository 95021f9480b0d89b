/*
 * Checks that usage events are sent only while the user notice setting is enabled, by reading what
 * reaches events.log in the host state folder.
 */
using System.Threading;
using AlleTec;
using Xunit;

namespace Tests.AlleTecTests
{
    public class UsageEventTests : TestHost
    {
        private string wait_for_events(int count)
        {
            // Counts closing braces as events: "{a}{b}" splits into three parts, giving 2. The
            // loop polls up to 50 times, every 100 ms, for about 5 seconds.
            for (int i = 0; i < 50 && read("events.log").Split('}').Length - 1 < count; i++)
            {
                Thread.Sleep(100);
            }
            return read("events.log");
        }

        [Fact]
        public void events_leave_only_while_the_user_agreed()
        {
            // The setting is restored in finally, so later tests see the earlier value.
            var before = SettingUtil.get_user_notice_setting();
            try
            {
                SettingUtil.set_user_notice_setting(SettingValue.Disable);
                Assert.False(DataUtil.send_mode_event(PlayMode.MeetingMode));

                SettingUtil.set_user_notice_setting(SettingValue.Enable);
                Assert.True(DataUtil.send_more_info_event("Tab_Btn_3"));
                var events = wait_for_events(1);
                Assert.Contains("\"nb_moreinfo\"", events);
                Assert.Contains("\"software_compatible_platform\"", events);
                Assert.Contains("\"dimension13\": \"Desktop PC D100\"", events);
                Assert.Contains("\"idsite\": \"6\"", events);
                // The mode event that was refused while the setting was disabled must never reach
                // the log.
                Assert.DoesNotContain("nb_mode", events);
            }
            finally
            {
                SettingUtil.set_user_notice_setting(before);
            }
        }
    }
}

/*
 * Runs the program's Bluetooth jobs by name against the host state folder that TestHost copies for
 * each test. Each test checks the job's JSON result, the device line the job left in the devices
 * file, or both. Device lines keep HostState's field order: address, kind, paired, connected,
 * hands-free flag and name. The BTSystemUtil and BTDeviceUtil getters are read only after a
 * CheckSystemState run.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using AlleTec;
using BQCommonUtil;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests.AlleTecTests
{
    public class BluetoothJobTests : TestHost
    {
        private const string speaker = "AlleTec Speakerphone";
        /// <summary>
        /// Paired, connected and hands-free are all set; the first two tests expect PairDevice to
        /// end in exactly this line.
        /// </summary>
        private const string connected_line = "74:2A:8A:10:20:30 classic 1 1 1 AlleTec Speakerphone";

        /// <summary>
        /// A runner can be passed in, so that another thread can hold it and call stop while run
        /// blocks.
        /// </summary>
        private static JObject run(string job_name, BQBTJobRunner runner = null)
        {
            runner = runner ?? new BQBTJobRunner();
            runner.job_name = job_name;
            return runner.run();
        }

        [Fact]
        public void pair_device_pairs_the_waiting_speakerphone_and_check_system_state_reads_it()
        {
            // PairDevice is expected to mark the speaker paired and connected in the devices file.
            Assert.False(CommonUtility.is_ret_json_failed(run("PairDevice")));
            Assert.Equal(connected_line, device_line(speaker));

            run("CheckSystemState");
            Assert.True(BTSystemUtil.is_adapter_active());
            Assert.True(BTSystemUtil.is_device_connected());
            Assert.Equal(speaker, BTDeviceUtil.get_connected_device_name());
            // HostDevice.id lower-cases the address, so the id ends in 74:2a:8a:10:20:30 even
            // though the file writes the address in upper case.
            Assert.EndsWith("74:2a:8a:10:20:30", BTDeviceUtil.get_connected_device_id());
            // With the hands-free field at 1 the speaker reads as MeetingMode; the SetMode test
            // shows that 0 reads as MusicMode.
            Assert.Equal(PlayMode.MeetingMode, BTSystemUtil.get_play_mode());
        }

        [Fact]
        public void pair_device_clears_a_stale_pairing_before_pairing_again()
        {
            // The speaker is paired but not connected, and PairDevice is still expected to end
            // connected, with the result naming BQBTPairingTask.
            set_device_line(speaker, "74:2A:8A:10:20:30 classic 1 0 1 AlleTec Speakerphone");
            var ret = run("PairDevice");
            Assert.False(CommonUtility.is_ret_json_failed(ret));
            Assert.Equal(connected_line, device_line(speaker));
            Assert.Equal("BQBTPairingTask", ret["Data"]["task_name"].ToString());
        }

        [Fact]
        public void pairing_without_a_radio_fails_with_its_reason()
        {
            // HostState.radio_present compares the trimmed radio file with "1", so "0\n" makes the
            // radio absent.
            write("radio", "0\n");
            var ret = run("PairDevice");
            Assert.True(CommonUtility.is_ret_json_failed(ret));
            Assert.False(string.IsNullOrEmpty(ret["Error"].ToString()));
            // The failed pairing must leave the speaker unpaired and unconnected.
            Assert.Equal("74:2A:8A:10:20:30 classic 0 0 1 AlleTec Speakerphone", device_line(speaker));
        }

        [Fact]
        public void a_stopped_pairing_ends_with_stop_while_it_waits_for_the_device()
        {
            // Turning the speaker's line into a comment makes HostState skip it, so the device is
            // never in range and the pairing keeps waiting.
            set_device_line(speaker, "# switched off");
            var runner = new BQBTJobRunner();
            // The 1.5 second delay means stop arrives while the job is already waiting, and the
            // expected error text is "Stop.".
            var stopper = new Thread(() => { Thread.Sleep(1500); runner.stop(); });
            stopper.Start();
            var ret = run("PairDevice", runner);
            Assert.True(CommonUtility.is_ret_json_failed(ret));
            Assert.Equal("Stop.", ret["Error"].ToString());
        }

        [Fact]
        public void set_mode_switches_the_hands_free_profile_and_check_system_state_reads_it_back()
        {
            set_device_line(speaker, connected_line);
            run("CheckSystemState");

            // SetMode takes the wanted mode from shared storage under Play_Mode; MusicMode is
            // expected to clear the hands-free field.
            SharedStorage.set_data("Play_Mode", PlayMode.MusicMode);
            Assert.False(CommonUtility.is_ret_json_failed(run("SetMode")));
            Assert.Equal("74:2A:8A:10:20:30 classic 1 1 0 AlleTec Speakerphone", device_line(speaker));
            run("CheckSystemState");
            Assert.Equal(PlayMode.MusicMode, BTSystemUtil.get_play_mode());

            SharedStorage.set_data("Play_Mode", PlayMode.MeetingMode);
            Assert.False(CommonUtility.is_ret_json_failed(run("SetMode")));
            run("CheckSystemState");
            Assert.Equal(PlayMode.MeetingMode, BTSystemUtil.get_play_mode());
        }

        /// <summary>
        /// Pumps the message loop at most 100 times with 20 ms sleeps, about 2 seconds, and stops
        /// early once done is true; pump_until(() =&gt; false) always runs the full time.
        /// </summary>
        private static void pump_until(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void each_mode_form_closes_on_its_own_stop_and_one_closed_by_other_code_is_left_alone()
        {
            // The strings are loaded from the program's own assembly before the forms are built.
            LocalizationManager.init("AlleTec.LocalizationStrings", typeof(SetupForm).Assembly);
            var first = new ModeForm(PlayMode.MeetingMode);
            var second = new ModeForm(PlayMode.MusicMode);
            first.Show();
            second.Show();
            pump_until(() => false);

            // Stopping the first form must dispose only that form.
            first.stop();
            pump_until(() => first.IsDisposed);
            Assert.True(first.IsDisposed);
            Assert.False(second.IsDisposed);

            // Catches any unhandled exception raised by calling stop on a form that Close has
            // already closed; null after pumping means none was raised.
            object unhandled = null;
            UnhandledExceptionEventHandler watch = (sender, e) => unhandled = e.ExceptionObject;
            AppDomain.CurrentDomain.UnhandledException += watch;
            second.Close();
            second.stop();
            pump_until(() => unhandled != null);
            AppDomain.CurrentDomain.UnhandledException -= watch;
            Assert.Null(unhandled);
        }

        [Fact]
        public void disconnect_device_leaves_it_disconnected_and_the_state_forgets_it()
        {
            set_device_line(speaker, connected_line);
            run("CheckSystemState");
            Assert.False(CommonUtility.is_ret_json_failed(run("DisconnectDevice")));
            // Disconnecting keeps the pairing and the hands-free flag and clears only connected.
            Assert.Equal("74:2A:8A:10:20:30 classic 1 0 1 AlleTec Speakerphone", device_line(speaker));

            run("CheckSystemState");
            Assert.False(BTSystemUtil.is_device_connected());
            Assert.Equal(string.Empty, BTDeviceUtil.get_connected_device_name());
            // With no connected device the name is empty and the mode reads Unknown.
            Assert.Equal(PlayMode.Unknown, BTSystemUtil.get_play_mode());
            // Once nothing is connected, a second DisconnectDevice is expected to fail.
            Assert.True(CommonUtility.is_ret_json_failed(run("DisconnectDevice")));
        }

        [Fact]
        public void remove_ble_pair_info_unpairs_only_the_speakerphone_s_ble_pairing()
        {
            // A second paired BLE device is put in place, so the test can show that it stays
            // paired while the speakerphone's LE line drops to paired 0.
            set_device_line("Keyboard K380", "60:AB:67:01:02:03 ble 1 0 0 Keyboard K380");
            Assert.False(CommonUtility.is_ret_json_failed(run("RemoveBLEPairInfo")));
            Assert.Equal("74:2A:8A:10:20:31 ble 0 0 0 AlleTec Speakerphone LE", device_line("AlleTec Speakerphone LE"));
            Assert.Equal("60:AB:67:01:02:03 ble 1 0 0 Keyboard K380", device_line("Keyboard K380"));
        }

        [Fact]
        public void the_adapter_check_reads_the_radio()
        {
            // HostState re-reads the radio file on each call, so the new value shows without any
            // restart.
            Assert.True(BTDeviceUtil.is_bt_host_active());
            write("radio", "0\n");
            Assert.False(BTDeviceUtil.is_bt_host_active());
        }
    }
}

/*
 * Shows a small borderless popup near the bottom centre of the primary screen that tells the user
 * which play mode is now set, then closes itself. The constructor builds the localized texts,
 * fills the box, widens the box and form when the text does not fit, and only then positions the
 * form. Once the form is shown, a background thread waits until stop() signals or 5 seconds pass,
 * then closes the form on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using LogService;

namespace AlleTec
{
    public partial class ModeForm : Form
    {
        Serilog.Core.Logger eLogger = LogManager.elogger;

        private PlayMode _mode = PlayMode.Unknown;

        /// <summary>
        /// Set by stop() and waited on by wait_thread, which disposes it after closing the form.
        /// </summary>
        private AutoResetEvent _StoppedEvent = new AutoResetEvent(false);

        private Dictionary<string, string> _control_txt_dict = new Dictionary<string, string>();

        /// <summary>
        /// Holds the extra width added in _update_mode, which the constructor always runs.
        /// adjust_for_local_form uses it to shift the form back toward centre.
        /// </summary>
        private int diff = 9;

        public ModeForm(PlayMode mode)
        {
            _mode = mode;
            eLogger.Verbose("ModeForm Constructor");
            InitializeComponent();
            GUICommonUtility.set_all_text_Box_like_as_label(this);
            _update_control();
            GUICommonUtility.round_control_corner(this, 5);
            _adust_control_appreance();
            // Runs last because the position depends on the final width after _update_mode has
            // widened the form.
            set_full_screen();
        }

        public void set_mode(PlayMode mode)
        {
            _mode = mode;
        }

        private Point _get_full_screen_start_pos()
        {
            // Centres the form horizontally and keeps it 24 pixels above the bottom of the working
            // area. For example, a form 241 wide on a 1920-wide working area gets X = 839.
            int X = (Screen.PrimaryScreen.WorkingArea.Width - this.Size.Width) / 2;
            int Y = Screen.PrimaryScreen.WorkingArea.Height - this.Size.Height - 24;
            Point start_point = new Point(X, Y);
            return start_point;
        }

        public void set_full_screen()
        {
            Point start_point = _get_full_screen_start_pos();
            set_start_pos(start_point);
        }

        public void set_start_pos(Point start_point)
        {
            this.Location = start_point;
        }

        private void _update_mode()
        {
            string Mode = string.Empty;
            switch (_mode)
            {
                case PlayMode.MeetingMode:
                    Mode = _control_txt_dict["COMMON_FORM_MEETING_MODE"];
                    break;
                case PlayMode.MusicMode:
                    Mode = _control_txt_dict["COMMON_FORM_MUSIC_MODE"];
                    break;
                default:
                    Mode = "Error";
                    eLogger.Error("Invalid mode in ModeForm.");
                    break;
            }

            // The localized message is a format string, and the mode name fills its placeholder.
            Mode = string.Format(this._control_txt_dict["MODE_FORM_MESSAGE"], Mode);

            this.SuspendLayout();

            this.tbx_mode.Text = Mode;

            SizeF desired_size = GUICommonUtility.calculate_string_size(Mode, this.tbx_mode.Font);

            // Example: if the text measures 250 and the box is 221, diff is 29. Adding 10 gives
            // 39, which is odd, so it becomes 38, and the box and form each grow by 38. Keeping
            // diff even lets adjust_for_local_form shift by exactly half.
            diff = (int)desired_size.Width - this.tbx_mode.Width;

            if (diff > 0)
            {
                diff += 10;

                if ((diff & 1) == 1)
                {
                    diff--;
                }

                this.tbx_mode.Width += diff;
                this.Width += diff;
            }

            this.ResumeLayout();
        }

        private void _update_control()
        {
            // The texts are fetched only once per form. Later updates reuse the dictionary.
            if (_control_txt_dict.Count == 0)
            {
                _consturct_txt_dict();
            }

            _update_mode();
        }

        private void _consturct_txt_dict()
        {
            List<string> control_text_key_list = new List<string>
            {"MODE_FORM_MESSAGE", "COMMON_FORM_MEETING_MODE", "COMMON_FORM_MUSIC_MODE"};

            foreach (string key in control_text_key_list)
            {
                _control_txt_dict[key] = BQCommonUtil.LocalizationManager.get_localized_string(key);
            }
        }

        private void _adust_control_appreance()
        {
            tbx_mode.BackColor = ColorTranslator.FromHtml("#99a9b2");
        }

        public void adjust_for_local_form()
        {
            // Moves the form left by half the growth so its centre stays where it was. A growth of
            // 38 gives a shift of 19.
            if (diff > 0)
                this.Left -= diff / 2;
        }

        void _close_form()
        {
            // Called from the wait thread, so the close is marshalled to the UI thread; a form that
            // other code closed and disposed meanwhile is left as it is.
            try
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    this.Close();
                }));
            }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
        }

        public void stop()
        {
            _StoppedEvent.Set();
        }

        static void wait_thread(object obj)
        {
            ModeForm mode_form = obj as ModeForm;

            int timeout = 5000;
            // Returns early if stop() signals. Otherwise it gives up after 5 seconds, and the form
            // closes in both cases.
            mode_form._StoppedEvent.WaitOne(timeout);

            mode_form._close_form();
            mode_form._StoppedEvent.Dispose();
        }

        private void ModeForm_Shown(object sender, EventArgs e)
        {
            eLogger.Verbose("ModeForm Shown");
            Thread monitor_remote_device_thread;
            // Runs wait_thread on a separate thread, which keeps the UI thread responsive during
            // the wait.
            monitor_remote_device_thread = new Thread(wait_thread);
            monitor_remote_device_thread.Start(this);
        }

        private void ModeForm_Load(object sender, EventArgs e)
        {
            eLogger.Verbose("ModeForm Load");
        }
    }
}

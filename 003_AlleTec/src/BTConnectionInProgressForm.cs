/*
 * Shows a borderless progress dialog while pairing runs, with one cancel button. Setup styles the
 * controls, wires the cancel rectangle and its text box as one button, loads localized texts and
 * registers dragging and a rounded border. Cancelling logs the event, disables the button, and
 * asks the owning PairForm2 to stop its job and handle the stop. Closing the form by any route
 * clears the "Bt_Auto_Start_Enabled" flag in shared storage and stops the owner's job. Both
 * handlers cast Owner to PairForm2, so the form must be shown with such an owner.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Serilog.Core;
using LogService;

namespace AlleTec
{
    public partial class BTConnectionInProgressForm : Form
    {
        private Dictionary<string, string> _control_txt_dict = new Dictionary<string, string>();

        private RectShapeBtnWrapper3 _btn_cancel;
        /// <summary>
        /// Logger shared through LogManager.elogger, read once when the form is created.
        /// </summary>
        private Logger eLogger = LogManager.elogger;

        private void _update_control()
        {
            // The strings are loaded only while the dictionary is empty, so later calls reuse the
            // cached values.
            if (_control_txt_dict.Count == 0)
            {
                _consturct_txt_dict();
            }

            this.tbx_try_connect.Text = _control_txt_dict["BT_CONNECTION_IN_PROGRESS_FORM_TRY_CONNECT"];
            this.tbx_cancel.Text = _control_txt_dict["BT_CONNECTION_IN_PROGRESS_FORM_CANCEL"];
        }

        private void _consturct_txt_dict()
        {
            string[] control_name_list = {
                "BT_CONNECTION_IN_PROGRESS_FORM_TRY_CONNECT",
                "BT_CONNECTION_IN_PROGRESS_FORM_CANCEL",
            };

            foreach (string item in control_name_list)
            {
                _control_txt_dict[item] = BQCommonUtil.LocalizationManager.get_localized_string(item);
            }
        }

        private void _associate_ctrl_as_btn()
        {
            List<Control> cancel_btn_controls = new List<Control> { this.tbx_cancel };

            // Wraps rect_cancel with tbx_cancel as a Secondary-type button.
            this._btn_cancel = new RectShapeBtnWrapper3(this.rect_cancel,
                                                       cancel_btn_controls,
                                                       BtnType.Secondary,
                                                       null);
            this._btn_cancel.mouse_click_handler = new RectShapeBtnWrapper3.handler_mouse_event_fp(this.btn_cancel_MouseClick);

            List<RectShapeBtnWrapper3> btns_list = new List<RectShapeBtnWrapper3> {
                this._btn_cancel,
            };


            RectBtnMouseHelper _btns_mouse_helper = new RectBtnMouseHelper(this, btns_list);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; //turn on WS_EX_COMPOSITED.
                return cp;
            }
        }
        #region Constructor
        public BTConnectionInProgressForm()
        {
            this.InitializeComponent();
            // Defers layout while corners, buttons and texts change; ResumeLayout below applies
            // the pending layout once.
            this.SuspendLayout();
            GUICommonUtility.round_control_corner(this, 20);
            GUICommonUtility.set_all_text_Box_like_as_label(this);
            _associate_ctrl_as_btn();
            _update_control();

            FormMoverFactory.register_mover(this, 0);


            FormBorderFactory.register_round_border_helper(this, GUICommonUtility.get_default_border_color());
            this.ResumeLayout();
            this.eLogger.Information("BTConnectionInProgressForm creation.");
        }
        #endregion

        private void btn_cancel_MouseClick(object sender, MouseEventArgs e)
        {
            this.eLogger.Information("Pairing process canceled.");
            this._btn_cancel.disable();
            // With no owner the cast yields null and stop_job throws NullReferenceException. An
            // owner of another type makes the cast throw InvalidCastException.
            PairForm2 pairForm = (PairForm2)this.Owner;
            // The owner's job is stopped first, and only then is its stop event handled.
            pairForm.stop_job();
            pairForm.handle_stop_event();
            
        }

        private void BTConnectionInProgressForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is cleared whenever the form closes, not only after a cancel click.
            BQCommonUtil.SharedStorage.set_data("Bt_Auto_Start_Enabled", false);

            PairForm2 pairForm = (PairForm2)this.Owner;
            // Also stopping the job here makes any close stop it. After a cancel click that is
            // followed by a close, stop_job runs twice.
            pairForm.stop_job();
            this.eLogger.Information("ConnectionInProgress is closing.");
        }
    }
}

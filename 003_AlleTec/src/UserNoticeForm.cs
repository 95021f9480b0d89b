using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BQCommonUtil;

namespace AlleTec
{
    /// <summary>
    /// The first-run consent for the user experience program. Agree saves Enable and Disagree
    /// saves Disable; closing the form without a choice saves nothing, so the setting stays
    /// NotDefined.
    /// </summary>
    public partial class UserNoticeForm : Form
    {
        private Serilog.Core.Logger eLogger = LogService.LogManager.elogger;
        private Dictionary<string, string> _control_txt_dict = new Dictionary<string, string>();
        private RectShapeBtnWrapper3 _btn_agree;
        private RectShapeBtnWrapper3 _btn_disagree;
        private int _title_bar_height = 40;

        /// <summary>
        /// The choice made in this form; NotDefined until Agree or Disagree is clicked.
        /// </summary>
        public SettingValue setting { get; private set; } = SettingValue.NotDefined;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; //turn on WS_EX_COMPOSITED.
                return cp;
            }
        }

        public UserNoticeForm()
        {
            InitializeComponent();

            GUICommonUtility.round_control_corner(this, 20);
            GUICommonUtility.set_all_text_Box_like_as_label(this);
            GUICommonUtility.remove_all_rectangle_shape_selection_color(this);
            this.tbx_title.BackColor = GUICommonUtility.get_default_title_bar_color();
            _update_control();
            _associate_ctrl_as_btn();

            FormMoverFactory.register_mover(this, _title_bar_height);
            FormBorderFactory.register_round_border_helper(this, GUICommonUtility.get_default_border_color());
            TitleBarFactory.register_titile_bar_helper(this, _title_bar_height, GUICommonUtility.get_default_title_bar_color());
        }

        private void _consturct_txt_dict()
        {
            string[] control_name_list = {
                "USER_NOTICE_FORM_TITLE",
                "USER_NOTICE_FORM_NOTICE",
                "COMMON_FORM_AGREE",
                "COMMON_FORM_DISAGREE",
            };

            foreach (string item in control_name_list)
            {
                _control_txt_dict[item] = LocalizationManager.get_localized_string(item);
            }
        }

        private void _update_control()
        {
            _consturct_txt_dict();

            this.Text = _control_txt_dict["USER_NOTICE_FORM_TITLE"];
            tbx_title.Text = _control_txt_dict["USER_NOTICE_FORM_TITLE"];
            tbx_notice.Text = DataUtil.convert_new_line_character(_control_txt_dict["USER_NOTICE_FORM_NOTICE"]);
            tbx_agree.Text = _control_txt_dict["COMMON_FORM_AGREE"];
            tbx_disagree.Text = _control_txt_dict["COMMON_FORM_DISAGREE"];
        }

        private void _associate_ctrl_as_btn()
        {
            _btn_agree = new RectShapeBtnWrapper3(rect_btn_agree, new List<Control> { tbx_agree }, BtnType.Primary, null);
            _btn_agree.mouse_click_handler = new RectShapeBtnWrapper3.handler_mouse_event_fp(btn_agree_Click);

            _btn_disagree = new RectShapeBtnWrapper3(rect_btn_disagree, new List<Control> { tbx_disagree }, BtnType.Secondary, null);
            _btn_disagree.mouse_click_handler = new RectShapeBtnWrapper3.handler_mouse_event_fp(btn_disagree_Click);

            new RectBtnMouseHelper(this, new List<RectShapeBtnWrapper3> { _btn_agree, _btn_disagree });
        }

        private void btn_agree_Click(object sender, MouseEventArgs e)
        {
            _save_setting(SettingValue.Enable);
        }

        private void btn_disagree_Click(object sender, MouseEventArgs e)
        {
            _save_setting(SettingValue.Disable);
        }

        /// <summary>
        /// Both buttons are disabled first, so a second click cannot save again while the form
        /// closes.
        /// </summary>
        private void _save_setting(SettingValue value)
        {
            _btn_agree.disable();
            _btn_disagree.disable();

            SettingUtil.set_user_notice_setting(value);
            setting = value;

            Close();
        }

        private void pbx_close_Click(object sender, MouseEventArgs e)
        {
            eLogger.Information(this.Name + " closed without a choice");
            Close();
        }
    }
}

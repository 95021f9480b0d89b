/*
 * Builds the more-info dialog. The constructor fills the texts from the localization manager,
 * collects the platforms page into a VirtualTabWindow2, turns the three tab shapes into buttons,
 * then registers the drag, border and title bar helpers. A click on a tab passes through
 * handle_tab_selected, which sends the more-info event and calls _show_page; _show_page then
 * resets the other tabs and shows one page. _support_platform_tab must exist before any call to
 * _show_page.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using BQCommonUtil;

namespace AlleTec
{
    /// <summary>
    /// The more-info dialog: three tabs for the phone app download, the support web page and the
    /// supported platforms table. The tab buttons are named Tab_Btn_1..3, the names the more-info
    /// event is sent with.
    /// </summary>
    public partial class InfoForm2 : Form
    {
        private Serilog.Core.Logger eLogger = LogService.LogManager.elogger;
        private Dictionary<string, string> _control_txt_dict = new Dictionary<string, string>();
        private List<RectShapeBtnWrapper3> _tab_btn_list;
        private VirtualTabWindow2 _support_platform_tab;
        /// <summary>
        /// One height is given to both the mover and the title bar helper, so the drag strip and
        /// the painted bar line up.
        /// </summary>
        private int _title_bar_height = 40;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Composited painting draws the whole window double-buffered, which cuts flicker
                // where text boxes sit over PowerPacks shapes.
                cp.ExStyle |= 0x02000000; //turn on WS_EX_COMPOSITED.
                return cp;
            }
        }

        public InfoForm2()
        {
            InitializeComponent();

            GUICommonUtility.round_control_corner(this, 20);
            GUICommonUtility.set_all_text_Box_like_as_label(this);
            GUICommonUtility.remove_all_rectangle_shape_selection_color(this);
            this.tbx_title.BackColor = GUICommonUtility.get_default_title_bar_color();
            _update_control();
            _create_support_platform_tab();
            // Must run after _create_support_platform_tab: it calls _show_page, which uses
            // _support_platform_tab and would throw on null.
            _associate_ctrl_as_btn();

            FormMoverFactory.register_mover(this, _title_bar_height);
            FormBorderFactory.register_round_border_helper(this, GUICommonUtility.get_default_border_color());
            TitleBarFactory.register_titile_bar_helper(this, _title_bar_height, GUICommonUtility.get_default_title_bar_color());
        }

        /// <summary>
        /// Places the form in the middle of the primary screen's working area, for the tray menu,
        /// which opens the form with no owner window.
        /// </summary>
        public void show_in_full_screen()
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            this.StartPosition = FormStartPosition.Manual;
            // Centres with integer division; for example, a working area at (0,0) sized 1920x1040
            // and a 800x600 form gives (560,220).
            this.Location = new Point(area.X + (area.Width - this.Width) / 2, area.Y + (area.Height - this.Height) / 2);
            // With no owner, the taskbar entry is the only way back to the form once it is behind
            // other windows.
            this.ShowInTaskbar = true;
        }

        private void _consturct_txt_dict()
        {
            string[] control_name_list = {
                "INFO_FORM_MORE_INFORMATION",
                "INFO_FORM_MOBILE_DOWNLOAD",
                "INFO_FORM_SUPPORT_WEB_PAGE",
                "INFO_FORM_SUPPORT_PLATFORM",
                "INFO_FORM_SUPPORT_APPLICATION",
                "INFO_FORM_SUPPORT_BROWSER",
                "INFO_FORM_SUPPORT_PC",
            };

            foreach (string item in control_name_list)
            {
                // The indexer assignment overwrites, so a second call refreshes the texts instead
                // of throwing on duplicate keys.
                _control_txt_dict[item] = LocalizationManager.get_localized_string(item);
            }
        }

        private void _update_control()
        {
            _consturct_txt_dict();

            // Each key read here must be in control_name_list, or the lookup throws
            // KeyNotFoundException.
            this.Text = _control_txt_dict["INFO_FORM_MORE_INFORMATION"];
            tbx_title.Text = _control_txt_dict["INFO_FORM_MORE_INFORMATION"];
            tbx_tab_btn_1.Text = _control_txt_dict["INFO_FORM_MOBILE_DOWNLOAD"];
            tbx_tab_btn_2.Text = _control_txt_dict["INFO_FORM_SUPPORT_WEB_PAGE"];
            tbx_tab_btn_3.Text = _control_txt_dict["INFO_FORM_SUPPORT_PLATFORM"];
            tbx_mobile_download.Text = _control_txt_dict["INFO_FORM_MOBILE_DOWNLOAD"];
            tbx_support_web_page.Text = _control_txt_dict["INFO_FORM_SUPPORT_WEB_PAGE"];
            // The table header takes the application string, while the tab title uses the platform
            // string.
            tbx_support_platform.Text = _control_txt_dict["INFO_FORM_SUPPORT_APPLICATION"];
            tbx_support_web.Text = _control_txt_dict["INFO_FORM_SUPPORT_BROWSER"];
            tbx_support_pc.Text = _control_txt_dict["INFO_FORM_SUPPORT_PC"];
        }

        /// <summary>
        /// Hands every object of the platforms page to VirtualTabWindow2, which hides them all and
        /// keeps only the rows listed for the current culture.
        /// </summary>
        private void _create_support_platform_tab()
        {
            List<object> obj_list = new List<object> {
                tbx_support_platform,
                tbx_support_web,
                tbx_support_pc,
                pbx_web_icon,
                pbx_pc_icon,
            };
            // The shapes with this prefix are the table's row backgrounds, so they show and hide
            // with their text.
            foreach (var shape in shapeContainer1.Shapes)
            {
                if (shape.Name.StartsWith("rect_support_app_"))
                {
                    obj_list.Add(shape);
                }
            }
            // Only direct children of the form are scanned, so a control placed inside a panel
            // would be missed.
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl.Name.StartsWith("tbx_support_app_") || ctrl.Name.StartsWith("pbx_support_web_") || ctrl.Name.StartsWith("pbx_support_pc_"))
                {
                    obj_list.Add(ctrl);
                }
            }
            _support_platform_tab = new VirtualTabWindow2(obj_list);
        }

        /// <summary>
        /// The tabs are Medium buttons: a click selects one and raises selected_notification with
        /// its Name. The first tab is selected before the notification is attached, so opening the
        /// form sends no event.
        /// </summary>
        private void _associate_ctrl_as_btn()
        {
            _tab_btn_list = new List<RectShapeBtnWrapper3> {
                new RectShapeBtnWrapper3(rect_tab_btn_1, new List<Control> { tbx_tab_btn_1 }, BtnType.Medium, null),
                new RectShapeBtnWrapper3(rect_tab_btn_2, new List<Control> { tbx_tab_btn_2 }, BtnType.Medium, null),
                new RectShapeBtnWrapper3(rect_tab_btn_3, new List<Control> { tbx_tab_btn_3 }, BtnType.Medium, null),
            };
            for (int i = 0; i < _tab_btn_list.Count; i++)
            {
                _tab_btn_list[i].Name = $"Tab_Btn_{i + 1}";
            }

            _tab_btn_list[0].handle_mouse_click(null, null);
            // The notification is not attached yet, so no callback shows the first page; it is
            // shown here instead.
            _show_page(_tab_btn_list[0].Name);

            foreach (var btn in _tab_btn_list)
            {
                btn.selected_notification = new RectShapeBtnWrapper3.notification_fp(handle_tab_selected);
            }

            // The helper is not stored; it is given the form and the button list when it is built.
            new RectBtnMouseHelper(this, _tab_btn_list);
        }

        private void handle_tab_selected(object obj)
        {
            // A non-string argument becomes null, and _show_page(null) then resets all tabs and
            // hides all three pages.
            string btn_name = obj as string;
            eLogger.Information(this.Name + " tab selected: " + btn_name);

            DataUtil.send_more_info_event(btn_name);
            _show_page(btn_name);
        }

        /// <summary>
        /// Returns the other tabs to their default look and shows only the chosen tab's page.
        /// </summary>
        private void _show_page(string btn_name)
        {
            // The chosen tab is skipped so that it keeps the selected look its click gave it.
            foreach (var btn in _tab_btn_list)
            {
                if (btn.Name != btn_name)
                {
                    btn.restore_to_default_state();
                }
            }

            // Each page checks its own name, so at most one page is visible; an unknown name hides
            // them all.
            pan_page_1.Visible = ("Tab_Btn_1" == btn_name);
            pan_page_2.Visible = ("Tab_Btn_2" == btn_name);
            if ("Tab_Btn_3" == btn_name)
            {
                _support_platform_tab.show_tab();
            }
            else
            {
                _support_platform_tab.hide_tab();
            }
        }

        private void lnk_support_web_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Process.Start gets the link label's text as the target to open with the system's
                // default handler.
                Process.Start(lnk_support_web.Text);
            }
            catch (Exception ex)
            {
                // A failure is only logged; the user sees nothing and the dialog stays open.
                eLogger.Error(ex, "Open support web page failed: " + lnk_support_web.Text);
            }
        }

        private void pbx_close_Click(object sender, MouseEventArgs e)
        {
            Close();
        }
    }
}

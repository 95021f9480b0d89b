/*
 * Chooses which platform rows of a virtual tab are kept, using a JSON table embedded in code.
 * SupportPlatformConfig turns that text into a JObject, and VirtualTabWindow2's constructor hides
 * the tab and then rebuilds _obj_list from it. The block for the current culture code is used, or
 * the Default block when no key matches. For each entry the row's rectangle and text box are kept,
 * with the text set from the entry, plus the web and PC icons whose flags are true. Five fixed
 * header objects are appended last, and any object not added is no longer in _obj_list.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Microsoft.VisualBasic.PowerPacks;
using System.Windows.Forms;
using BQCommonUtil;
namespace AlleTec
{
    /// <summary>
    /// Holds the per-culture table as a string in which each caret stands for a double quote, so
    /// the JSON fits in a verbatim literal without doubled quote escapes.
    /// </summary>
    public class SupportPlatformConfig
    {
        /// <summary>
        /// Top-level keys name blocks; each block's Support_Platform array holds entries with an
        /// index, display text and two booleans, six or eight per block. The index picks the
        /// numbered control names, so an index of 3 targets rect_support_app_3, tbx_support_app_3,
        /// pbx_support_web_3 and pbx_support_pc_3.
        /// </summary>
        private static string support_list = @"
{
    ^Default_0^: {
        ^Support_Platform^:[
            {
                ^index^: 1,
                ^pbx_support_app^:^icon_wechat^,
                ^tbx_support_app^:^WeChat^,
                ^pbx_support_web^:false,
                ^pbx_support_pc^:true
            },
            {
                ^index^: 2,
                ^pbx_support_app^:^icon_zoom^,
                ^tbx_support_app^:^Zoom^,
                ^pbx_support_web^:true,
                ^pbx_support_pc^:true
            },
            {
                ^index^: 3,
                ^pbx_support_app^:^icon_tencentmeeting^,
                ^tbx_support_app^:^腾讯会议^,
                ^pbx_support_web^:false,
                ^pbx_support_pc^:true
            },
            {
                ^index^: 4,
                ^pbx_support_app^:^icon_googlemeet^,
                ^tbx_support_app^:^Google Meet^,
                ^pbx_support_web^:true,
                ^pbx_support_pc^:true
            },
            {
                ^index^: 5,
                ^pbx_support_app^:^icon_voovmeeting^,
                ^tbx_support_app^:^VooV Meeting^,
                ^pbx_support_web^:true,
                ^pbx_support_pc^:true
            },
            {
                ^index^: 6,
                ^pbx_support_app^:^icon_microsoftteams^,
                ^tbx_support_app^:^Microsoft Teams^,
                ^pbx_support_web^:true,
                ^pbx_support_pc^:false
            }, 
            {
                ^index^: 7,
                ^pbx_support_app^:^icon_qq^,
                ^tbx_support_app^:^QQ^,
                ^pbx_support_web^:false,
                ^pbx_support_pc^:true
            },
            {
                ^index^: 8,
                ^pbx_support_app^:^icon_skype^,
                ^tbx_support_app^:^Skype^,
                ^pbx_support_web^:true,
                ^pbx_support_pc^:true
            }
 
        ]
    },
    ^Default_1^: {
        ^Support_Platform^:[
            {
                ^index^: 1,
                ^pbx_support_app^:^icon_tencentmeeting^,
                ^tbx_support_app^:^腾讯会议^,
                ^pbx_support_web^:false,
                ^pbx_support_pc^:true
            },
            {
                ^index^: 2,
                ^pbx_support_app^:^icon_googlemeet^,
                ^tbx_support_app^:^Google Meet^,
                ^pbx_support_web^:true,
                ^pbx_support_pc^:true
            },
            {
                ^index^: 3,
                ^pbx_support_app^:^icon_voovmeeting^,
                ^tbx_support_app^:^VooV Meeting^,
                ^pbx_support_web^:true,
                ^pbx_support_pc^:true
            },
            {
                ^index^: 4,
                ^pbx_support_app^:^icon_microsoftteams^,
                ^tbx_support_app^:^Microsoft Teams^,
                ^pbx_support_web^:true,
                ^pbx_support_pc^:false
            }, 
            {
                ^index^: 5,
                ^pbx_support_app^:^icon_qq^,
                ^tbx_support_app^:^QQ^,
                ^pbx_support_web^:false,
                ^pbx_support_pc^:true
            },
            {
                ^index^: 6,
                ^pbx_support_app^:^icon_skype^,
                ^tbx_support_app^:^Skype^,
                ^pbx_support_web^:true,
                ^pbx_support_pc^:true
            },
            {
                ^index^: 7,
                ^pbx_support_app^:^icon_dingtalk^,
                ^tbx_support_app^:^钉钉^,
                ^pbx_support_web^:false,
                ^pbx_support_pc^:true
            },
            {
                ^index^: 8,
                ^pbx_support_app^:^icon_webex^,
                ^tbx_support_app^:^Webex^,
                ^pbx_support_web^:true,
                ^pbx_support_pc^:true
            } 

        ]
    },
    ^Default^: {
        ^Support_Platform^:[
            {
                ^index^: 1,
                ^pbx_support_app^:^icon_voovmeeting^,
                ^tbx_support_app^:^VooV Meeting^,
                ^pbx_support_web^:true,
                ^pbx_support_pc^:true
            },
            {
                ^index^: 2,
                ^pbx_support_app^:^icon_microsoftteams^,
                ^tbx_support_app^:^Microsoft Teams^,
                ^pbx_support_web^:true,
                ^pbx_support_pc^:false
            }, 
            {
                ^index^: 3,
                ^pbx_support_app^:^icon_qq^,
                ^tbx_support_app^:^QQ^,
                ^pbx_support_web^:false,
                ^pbx_support_pc^:true
            },
            {
                ^index^: 4,
                ^pbx_support_app^:^icon_skype^,
                ^tbx_support_app^:^Skype^,
                ^pbx_support_web^:true,
                ^pbx_support_pc^:true
            },
            {
                ^index^: 5,
                ^pbx_support_app^:^icon_dingtalk^,
                ^tbx_support_app^:^钉钉^,
                ^pbx_support_web^:false,
                ^pbx_support_pc^:true
            },
            {
                ^index^: 6,
                ^pbx_support_app^:^icon_webex^,
                ^tbx_support_app^:^Webex^,
                ^pbx_support_web^:true,
                ^pbx_support_pc^:true
            }, 
            {
                ^index^: 7,
                ^pbx_support_app^:^^,
                ^tbx_support_app^:^^,
                ^pbx_support_web^:false,
                ^pbx_support_pc^:false
            },
            {
                ^index^: 8,
                ^pbx_support_app^:^icon_line^,
                ^tbx_support_app^:^Line^,
                ^pbx_support_web^:true,
                ^pbx_support_pc^:true
            }, 
        ]
    },
    ^Default_3^: {
        ^Support_Platform^:[
            {
                ^index^: 1,
                ^pbx_support_app^:^icon_qq^,
                ^tbx_support_app^:^QQ^,
                ^pbx_support_web^:false,
                ^pbx_support_pc^:true
            },
            {
                ^index^: 2,
                ^pbx_support_app^:^icon_skype^,
                ^tbx_support_app^:^Skype^,
                ^pbx_support_web^:true,
                ^pbx_support_pc^:true
            },
            {
                ^index^: 3,
                ^pbx_support_app^:^icon_dingtalk^,
                ^tbx_support_app^:^钉钉^,
                ^pbx_support_web^:false,
                ^pbx_support_pc^:true
            },
            {
                ^index^: 4,
                ^pbx_support_app^:^icon_webex^,
                ^tbx_support_app^:^Webex^,
                ^pbx_support_web^:true,
                ^pbx_support_pc^:true
            }, 
            {
                ^index^: 5,
                ^pbx_support_app^:^^,
                ^tbx_support_app^:^^,
                ^pbx_support_web^:false,
                ^pbx_support_pc^:false
            },
            {
                ^index^: 6,
                ^pbx_support_app^:^icon_line^,
                ^tbx_support_app^:^Line^,
                ^pbx_support_web^:true,
                ^pbx_support_pc^:true
            }, 
        ]
    },
    ^zh-TW^:{
        ^Support_Platform^:[
            {
                ^index^: 1,
                ^pbx_support_app^:^icon_zoom^,
                ^tbx_support_app^:^Zoom^,
                ^pbx_support_web^:true,
                ^pbx_support_pc^:true
            },
            {
                ^index^: 2,
                ^pbx_support_app^:^icon_googlemeet^,
                ^tbx_support_app^:^Google Meet^,
                ^pbx_support_web^:true,
                ^pbx_support_pc^:true
            },
            {
                ^index^: 3,
                ^pbx_support_app^:^icon_skype^,
                ^tbx_support_app^:^Skype^,
                ^pbx_support_web^:true,
                ^pbx_support_pc^:true
            },
            {
                ^index^: 4,
                ^pbx_support_app^:^icon_webex^,
                ^tbx_support_app^:^Webex^,
                ^pbx_support_web^:true,
                ^pbx_support_pc^:true
            },
            {
                ^index^: 5,
                ^pbx_support_app^:^icon_microsoftteams^,
                ^tbx_support_app^:^Microsoft Teams^,
                ^pbx_support_web^:true,
                ^pbx_support_pc^:false
            },
            {
                ^index^: 6,
                ^pbx_support_app^:^icon_line^,
                ^tbx_support_app^:^Line^,
                ^pbx_support_web^:true,
                ^pbx_support_pc^:true
            }
        ]
    }
}
        ";
        /// <summary>
        /// A fresh JObject is parsed on every call, so a caller can modify the result without
        /// affecting later calls. Every caret becomes a double quote, including any inside text
        /// values.
        /// </summary>
        public static JObject get_config()
        {
            return JObject.Parse(support_list.Replace('^', '\"'));
        }
    }

    /// <summary>
    /// A VirtualTabWindow whose object list is filtered and reordered according to the
    /// support-platform table.
    /// </summary>
    public class VirtualTabWindow2 : VirtualTabWindow
    {
        /// <summary>
        /// Runs hide_tab and then replaces _obj_list with the list built from the support-platform
        /// table.
        /// </summary>
        public VirtualTabWindow2(List<object> obj_list): base (obj_list)
        {
            hide_tab();
            _associate_control_with_config();
        }
        private void _add_control_not_in_config()
        {

        }
        /// <summary>
        /// Hides each Control or Shape in _obj_list; objects of other types are skipped because
        /// only these two are cast to reach Visible.
        /// </summary>
        private void hide_all()
        {
            foreach(var c in _obj_list)
            {
                if(c is Control)
                {
                    (c as Control).Visible = false;
                }
                else if(c is Shape)
                {
                    (c as Shape).Visible = false;
                }
            }
        }
 
        /// <summary>
        /// Maps each Control's or Shape's Name to the object itself; when two share a name the
        /// later one wins, and objects of other types are left out.
        /// </summary>
        private Dictionary<string, object> get_object_dictionary()
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            foreach(var obj in _obj_list)
            {
                if(obj is Control)
                {
                    dict[(obj as Control).Name] = obj;
                }
                else if(obj is Shape)
                {
                    dict[(obj as Shape).Name] = obj;
                }
            }
            return dict;
        }
     
        /// <summary>
        /// Every name built below must exist in _obj_list, since the dictionary indexer throws
        /// KeyNotFoundException on a missing key, and each tbx_support_app object must be a TextBox
        /// for its text to be set.
        /// </summary>
        private void _associate_control_with_config()
        {
            List<object> new_obj_list = new List<object>();
            Dictionary<string, object> obj_dict = get_object_dictionary();
            JObject support_config = SupportPlatformConfig.get_config();
            var culture_code = CommonUtility.get_culture_code();
            JObject corresponding_plat_list = null;
            // The culture code must equal a top-level key exactly, e.g. zh-TW; any code without
            // its own block, such as en-US, falls back to Default.
            if (support_config.ContainsKey(culture_code))
            {
                corresponding_plat_list = support_config[culture_code] as JObject;
            }
            else
            {
                corresponding_plat_list = support_config["Default"] as JObject;
            }

            var support_platform_list = corresponding_plat_list["Support_Platform"] as JArray;
            int plat_index = 0;
            // Each entry adds, in order, its rectangle, its text box, then its web icon and PC
            // icon when their flags are true. Example: index 2 with web true and PC false adds
            // rect_support_app_2, tbx_support_app_2 and pbx_support_web_2, but not
            // pbx_support_pc_2.
            foreach (JObject platform in support_platform_list)
            {
                // The index, not the entry's position in the array, chooses the controls, so the
                // array's order only decides the order of the new list.
                plat_index = platform["index"].ToObject<int>();
                string target_key = string.Empty;
                string temp_target = string.Empty;

                temp_target = "rect_support_app";
                target_key = $"{temp_target}_{plat_index}";
                new_obj_list.Add(obj_dict[target_key]);

                temp_target = "tbx_support_app";
                // The entry's display text is copied into the matching text box; obj_dict holds
                // the object itself, so the change shows on that control.
                target_key = $"{temp_target}_{plat_index}";
                (obj_dict[target_key] as TextBox).Text = platform[temp_target].ToString();
                new_obj_list.Add(obj_dict[target_key]);
 
                temp_target = "pbx_support_web";
                target_key = $"{temp_target}_{plat_index}";
                if (platform[temp_target].ToObject<bool>()) {
                   new_obj_list.Add(obj_dict[target_key]);
                }

                temp_target = "pbx_support_pc";
                target_key = $"{temp_target}_{plat_index}";
                if (platform[temp_target].ToObject<bool>()) {
                    new_obj_list.Add(obj_dict[target_key]);
                }
            }
            // These header objects are added for every culture, after all platform rows.
            List<string> final_shows = new List<string>();
            final_shows.Add("tbx_support_platform");
            final_shows.Add("tbx_support_web");
            final_shows.Add("tbx_support_pc");
            final_shows.Add("pbx_web_icon");
            final_shows.Add("pbx_pc_icon");
            foreach(var obj_name in final_shows)
            {
                new_obj_list.Add(obj_dict[obj_name]);
            }
            // Replacing the list leaves out every object not named above, such as rows whose index
            // the chosen block lacks and icons whose flag was false.
            _obj_list = new_obj_list;
        }
    }
}

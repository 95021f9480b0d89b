namespace AlleTec
{
    using BQCommonUtil;
    using Newtonsoft.Json.Linq;
    using System;
    /// <summary>
    /// Asks the update server (param url and route) for the latest version of this product and
    /// compares it with the running one. The server answers a JSON object keyed by product name,
    /// each entry with latest_version, minimum_version and download_url. Data gets version_status
    /// (LATEST, NEW_VERSION or FORCE_UPGRADE: the running version is below minimum_version),
    /// latest_version and download_url; the download address is also kept in SharedStorage under
    /// DOWNLOAD_URL_KEY for the UpgradeSoftware job.
    /// </summary>
    public class BQBTCheckSoftwareVersionWork : WorkBase
    {
        public const string LATEST = "Latest";
        public const string NEW_VERSION = "NewVersion";
        public const string FORCE_UPGRADE = "ForceUpgrade";
        public const string DOWNLOAD_URL_KEY = "Software_Download_Url";

        public override JObject execute(JObject param = null)
        {
            _ret_val = param;

            //Prevent new the work
            if (_is_stop_enabled)
            {
                update_failure_reason_with_stop();
                update_stop_info();
                return _ret_val;
            }

            JObject product_info = AppUtil.get_product_info();
            string product_name = product_info["Product_Name"].ToString();
            string current_version = product_info["Version"].ToString();
            JObject url_obj = (JObject)_config_json["param"];
            JObject query = new JObject
            {
                ["product_name"] = product_name,
                ["version"] = current_version,
            };

            try
            {
                string response = WSUtility.send_get_request(url_obj, query);
                if (string.IsNullOrEmpty(response))
                {
                    CommonUtility.set_failure_reason(_ret_val, $"The update server {url_obj["url"]}/{url_obj["route"]} gave no answer.");
                }
                else if (JObject.Parse(response)[product_name] is JObject version_info)
                {
                    int current_number = CommonUtility.get_version_number(current_version);
                    string version_status = LATEST;
                    if (current_number < CommonUtility.get_version_number(version_info["minimum_version"].ToString()))
                    {
                        version_status = FORCE_UPGRADE;
                    }
                    else if (current_number < CommonUtility.get_version_number(version_info["latest_version"].ToString()))
                    {
                        version_status = NEW_VERSION;
                    }

                    _ret_val["Data"]["version_status"] = version_status;
                    _ret_val["Data"]["latest_version"] = version_info["latest_version"].ToString();
                    _ret_val["Data"]["download_url"] = version_info["download_url"].ToString();
                    SharedStorage.set_data(DOWNLOAD_URL_KEY, version_info["download_url"].ToString());
                    SettingUtil.set_last_check_date(DateTime.Now.ToString("yyyy/MM/dd"));
                    CommonUtility.set_success(_ret_val);
                    eLogger.Information($"Software version {current_version}, latest {version_info["latest_version"]}: {version_status}.");
                }
                else
                {
                    CommonUtility.set_failure_reason(_ret_val, $"The update server has no version information for [{product_name}].");
                }
            }
            catch (Exception ex)
            {
                CommonUtility.set_failure_reason(_ret_val, $"Software version check failed with error:[{ex.Message}] in {GetType().Name}.");
            }

            if (CommonUtility.is_ret_json_failed(_ret_val))
            {
                eLogger.Error(_ret_val["Error"].ToString());
            }
            return _ret_val;
        }
    }
}

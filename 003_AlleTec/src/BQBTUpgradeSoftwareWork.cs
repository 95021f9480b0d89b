namespace AlleTec
{
    using BQCommonUtil;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    /// <summary>
    /// Downloads the installer from the address the CheckSoftwareVersion job left in SharedStorage
    /// into a new temp folder, reporting "update_download_progress" with the percent done, then
    /// starts it. A stop ends the download and nothing is started.
    /// </summary>
    public class BQBTUpgradeSoftwareWork : WorkBase
    {
        private const int BUFFER_SIZE = 8192;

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

            try
            {
                string download_url = SharedStorage.get_data(BQBTCheckSoftwareVersionWork.DOWNLOAD_URL_KEY).ToString();
                string folder = CommonUtility.get_new_temp_foler();
                Directory.CreateDirectory(folder);
                string installer_path = Path.Combine(folder, Path.GetFileName(new Uri(download_url).LocalPath));

                eLogger.Information($"Download [{download_url}] to [{installer_path}].");
                _download(download_url, installer_path);

                //Prevent the installer start after stop
                if (_is_stop_enabled)
                {
                    update_failure_reason_with_stop();
                    update_stop_info();
                    return _ret_val;
                }

                _start_installer(installer_path);
                _ret_val["Data"]["installer_path"] = installer_path;
                CommonUtility.set_success(_ret_val);
            }
            catch (Exception ex)
            {
                string strError = $"Software upgrade failed with error:[{ex.Message}] in {GetType().Name}.";
                eLogger.Error(ex, strError);
                CommonUtility.set_failure_reason(_ret_val, strError);
            }
            return _ret_val;
        }

        /// <summary>
        /// Reads until the end of the answer or a stop; the percent is reported each time it changes.
        /// </summary>
        private void _download(string url, string path)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (FileStream file = File.Create(path))
            {
                long total = response.ContentLength;
                long received = 0;
                long last_percent = -1;
                byte[] buffer = new byte[BUFFER_SIZE];
                int count;
                while (!_is_stop_enabled && (count = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    file.Write(buffer, 0, count);
                    received += count;
                    long percent = total > 0 ? received * 100 / total : 0;
                    if (percent != last_percent)
                    {
                        last_percent = percent;
                        update_info(new JObject
                        {
                            ["Message"] = "update_download_progress",
                            ["Param"] = new JArray(percent),
                        });
                    }
                }
                eLogger.Information($"Downloaded {received} of {total} bytes.");
            }
        }

        /// <summary>
        /// A shell script (the installer's stand-in off Windows) runs through /bin/sh; any other
        /// file is started itself.
        /// </summary>
        private void _start_installer(string installer_path)
        {
            ProcessStartInfo start_info = new ProcessStartInfo(installer_path);
            if (installer_path.EndsWith(".sh"))
            {
                start_info = new ProcessStartInfo("/bin/sh", $"\"{installer_path}\"");
            }
            start_info.UseShellExecute = false;
            eLogger.Information($"Start installer: {start_info.FileName} {start_info.Arguments}");
            Process.Start(start_info);
        }
    }
}

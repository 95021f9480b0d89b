/*
 * Static helpers shared by the job, task and work classes. The main convention is a result JObject
 * with "Result", "Data" and "Error", built by init_result_json, changed by set_success or
 * set_failure_reason, and tested by is_ret_json_failed; every runner passes such an object from
 * one step to the next. The other helpers give timestamps, ids, OS and version checks, hashing and
 * WMI lookups. Two static fields cache process-wide values: a batch id created on first request,
 * and a three-state flag so the native region check runs only once.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;
using Microsoft.VisualBasic.Devices;
using LogService;


namespace BQCommonUtil
{
    public class CommonUtility
    {


        /// <summary>
        /// Lazily creates one GUID and returns the same value on every later call; because
        /// str_batch_id is public, resetting it to empty makes the next call create a new one.
        /// </summary>
        public static string get_batch_id()
        {
            if(String.IsNullOrEmpty(CommonUtility.str_batch_id))
            {
                CommonUtility.str_batch_id = System.Guid.NewGuid().ToString();
            }
            return CommonUtility.str_batch_id;
        }
        
        // a type of json format to indicate the result of any execution.
        // Result could be Success or Failure. For Failure case,  we have the "Error" for diagnose detaied message of failure reason.
        // For success case, the "Data" is used.
        public static JObject init_result_json()
        {
            return new JObject {
                                    { "Result", "Failure"},
                                    { "Data", new JObject()},
                                    { "Error", null}
                               };
        }

        static public string get_current_time_string_header()
        {
            return DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss ");
        }

        static public string get_current_time_string_header_2()
        {
            return DateTime.Now.ToString("yyyy/MM/dd/ HH:mm:ss ");
        }
        static public string get_current_time_in_num()
        {
            return DateTime.Now.ToString("yyyy_MMdd_HHmm_ss");
        }

        static public string get_current_date_in_num()
        {
            return DateTime.Now.ToString("yyyyMMdd");
        }

        static public string get_current_date_in_string()
        {
            return DateTime.Now.ToString();
        }

        /// <summary>
        /// Expects a "Result" key; if it is missing the indexer gives null and the ToString call
        /// throws. Any value other than the exact text "Failure" counts as not failed.
        /// </summary>
        static public Boolean is_ret_json_failed(JObject ret_obj)
        {
            if("Failure" == ret_obj["Result"].ToString())
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        static public void set_failure_reason(JObject j_obj, string str_error)
        {
            j_obj["Result"] = "Failure";
            j_obj["Error"] = str_error;
        }

        static public void set_success(JObject j_obj)
        {
            j_obj["Result"] = "Success";
            // Error is set to an empty string rather than null, so callers can log or compare it
            // without a null check.
            j_obj["Error"] = "";
        } 
        /// <summary>
        /// OSFullName comes from the Visual Basic ComputerInfo class and holds the full marketed OS
        /// name, which the two checks below search by substring.
        /// </summary>
        static public string get_os_string()
        {
            var myComputerInfo = new ComputerInfo();
            return myComputerInfo.OSFullName;
        }

        static public bool is_os_windows_11()
        {
            if(CommonUtility.get_os_string().IndexOf("Windows 11") >= 0)
            {
                return true;
            }
            return false;
        }

        static public bool is_supported_os()
        {
            var str_os_info = CommonUtility.get_os_string();
            // A plain substring test: any OS name that contains "Windows 10" or "Windows 11"
            // passes, whatever edition text surrounds it.
            if ((str_os_info.IndexOf("Windows 10") >= 0)|| (str_os_info.IndexOf("Windows 11") >= 0))
            {
                return true;
            }
            return false;
        }

        public static string get_product_version(Assembly assembly)
        {
            FileVersionInfo fileInfos = FileVersionInfo.GetVersionInfo(assembly.Location);
            var version = fileInfos.ProductName + " v" + fileInfos.ProductVersion;
            return version;
        }

        static public JObject get_product_info(Assembly assembly)
        {
            JObject j_ret = new JObject();
            FileVersionInfo fileInfos = FileVersionInfo.GetVersionInfo(assembly.Location);
            j_ret["Product_Name"] = fileInfos.ProductName;
            // Package_Name is the product name with spaces turned into underscores.
            j_ret["Package_Name"] = fileInfos.ProductName.Replace( ' ','_');
            j_ret["Version"] = fileInfos.ProductVersion;
            return j_ret;
        }

        static public int get_version_number(string version)
        {
            int num = 0;
            string[] sep_ver = version.Split('.');

            var weight = new List<int> { 100000000, 1000000, 10000, 100 };
            for (var i = 0; i < sep_ver.Length; i++)
            {
                num = num + int.Parse(sep_ver[i]) * weight[i];
            }
            return num;
        }

        static public string get_culture_code()
        {

            var strTwoLetterISOLanguageName = "us";
            var info = CultureInfo.CurrentCulture;
            // Returns the full culture name such as "en-US", not a two-letter code; the invariant
            // culture gives an empty string.
            strTwoLetterISOLanguageName = info.Name;
            return strTwoLetterISOLanguageName; 
        }

        static public string get_new_guid()
        {
            return Guid.NewGuid().ToString().ToUpper();
        }

        public static Boolean is_in_cn()
        {
            // _is_in_cn holds -1 until the first call, then 1 or 0, so the native check runs once
            // and later calls read the cached value.
            if(-1 == CommonUtility._is_in_cn)
            {
                if (BQW32CommonUtil.is_in_cn())
                {
                    CommonUtility._is_in_cn = 1;
                }
                else
                {
                    CommonUtility._is_in_cn = 0;
                }
            }
            if(CommonUtility._is_in_cn == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only builds a random path under the temp folder; no directory is created here.
        /// </summary>
        static public string get_new_temp_foler()
        {
            return Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        }
    
        static public ulong MAC802DOT3(string macAddress)
        {
            //macAddress example: "AA:BB:CC:DD:EE:FF"
            return Convert.ToUInt64(macAddress.Replace(":", ""), 16);
        }

        static public Object get_object_property(Object src, string property_name)
        {
            // If no public property has this name, GetProperty returns null and the GetValue call
            // throws.
            var ret_data = src.GetType().GetProperty(property_name).GetValue(src, null);
            return ret_data;
        }

        static public long get_epoch_time()
        {   
            // Milliseconds since the Unix epoch, taken from the local clock.
            return DateTimeOffset.Now.ToUnixTimeMilliseconds();
        }



        public static string get_system_model()
        {
            var model = "";
            var classString = "Win32_ComputerSystem";
            using var searcher = new ManagementObjectSearcher("select * from " + classString);
            using var collection = searcher.Get();

            // The break leaves only the inner property loop, so with several WMI objects the last
            // "Model" seen wins; with none the result stays empty.
            foreach (var managementObject in collection)
            foreach (var property in managementObject.Properties)
                if ("Model" == property.Name)
                {
                    model = property.Value.ToString();
                    break;
                }

            return model;
        }

        static public string generate_hash(string input)
        {
            var hashString = string.Empty;
            using (var sha256 = new SHA256Managed())
            {
                // SHA-256 over the UTF-8 bytes, written as 64 lowercase hex characters.
                hashString = string.Concat(sha256
                        .ComputeHash(Encoding.UTF8.GetBytes(input))
                        .Select(item => item.ToString("x2")));
            }
            return hashString;
        }

        public static string craft_guid(string hash)
        {
            hash = hash.ToUpper();
            string guid = string.Empty;
            // Builds the 8-4-4-4-12 GUID layout from fixed offsets 0, 16, 24 and 32 plus the last
            // 12 characters, skipping the characters between them; the input must be at least 36
            // characters long or Substring throws.
            guid = hash.Substring(0, 8) + "-" +
                hash.Substring(16, 4) + "-" +
                hash.Substring(24, 4) + "-" +
                hash.Substring(32, 4) + "-" +
                hash.Substring(hash.Length - 12, 12);
            return guid;
        }

        static public string str_batch_id = string.Empty;
        static private int _is_in_cn = -1;
    }
}

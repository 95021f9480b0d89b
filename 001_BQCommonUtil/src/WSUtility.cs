/*
 * Sends HTTP requests through RestSharp using the system proxy and returns the response body as a
 * string. Both request helpers take a JObject with "url" and "route" keys, do not follow
 * redirects, and return an empty string for any status other than 200 OK. The file also hands JSON
 * to a native handler and turns a flat JObject into a query string.
 */
using System;
using Newtonsoft.Json.Linq;
using System.Net;
using RestSharp;
using LogService;
using System.Web;

namespace BQCommonUtil
{
    public class WSUtility
    {
        // the json object contains the url/route/param keys
        static public string send_post_request(JObject url_obj, JObject arg_obj)
        {
            var elog = LogManager.elogger;
            elog.Verbose("URL info: " + url_obj.ToString());
            elog.Verbose("Post data: " + arg_obj.ToString());
            var client = new RestClient(url_obj["url"].ToString());
            client.Proxy = WebRequest.GetSystemWebProxy();
            // With redirects off, a 3xx answer is not followed and counts as a failure, giving an
            // empty result.
            client.FollowRedirects = false;
            var request = new RestRequest(url_obj["route"].ToString(), Method.POST);
            request.Parameters.Clear();
            request.AddHeader("Accept", "application/json");
            // The whole arg_obj is sent as one JSON request body with the "application/json"
            // content type.
            request.AddParameter("application/json", arg_obj.ToString(), ParameterType.RequestBody);
            IRestResponse response = client.Execute(request);
            var result = string.Empty;
            // Only 200 counts as success; other 2xx codes such as 201 or 204 also return an empty
            // string.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                result = response.Content;
            }
            else
            {
                elog.Error("Send request failed with error message: " + response.ErrorMessage);
                elog.Error("URL info: " + url_obj.ToString());
                elog.Error("Post data: " + arg_obj.ToString());
            }
            elog.Verbose("Post return content:" + result);
            return result;
        }

        static public string send_get_request(JObject url_obj, JObject arg_obj, JObject header_obj = null)
        {
            var elog = LogManager.elogger;
            elog.Verbose("URL info: " + url_obj.ToString());
            elog.Verbose("Post data: " + arg_obj.ToString());
            var client = new RestClient(url_obj["url"].ToString());
            client.Proxy = WebRequest.GetSystemWebProxy();
            client.FollowRedirects = false;

            // get request in default
            var request = new RestRequest(url_obj["route"].ToString(), Method.GET);
            // Timeout is in milliseconds, so 10000 is 10 seconds.
            request.Timeout = 10000;
            foreach (var x in arg_obj)
            {
                // For a GET request RestSharp puts these parameters in the query string.
                request.AddParameter(x.Key, x.Value);
            }
            if (header_obj != null)
            {
                foreach (var x in header_obj)
                {
                    request.AddHeader(x.Key, x.Value.ToString());

                }
            }
            
            var response = client.Execute(request);
            var result = string.Empty;
            if (response.StatusCode == HttpStatusCode.OK)
            {
                result = response.Content;
            }
            else
            {
                // GET failures are logged only at Verbose level, unlike POST failures, which are
                // logged as errors.
                elog.Verbose(string.Format("Send get request failed with status code: {0} and msg: {1}", response.StatusCode, response.ErrorMessage));
            }
            elog.Verbose("web api response data:" + result);
            return result;
        }


        public static bool send_m_data(JObject j_data)
        {
            var elogger = LogManager.elogger;
            elogger.Verbose(string.Format("request body:{0}", j_data));
            // Sends the JSON text to the native BQW32CommonUtil.handle_m_data2 and returns its
            // Boolean result.
            return BQW32CommonUtil.handle_m_data2(j_data.ToString());
        }

        static public string get_url_string(JObject j_data)
        {
            var uri = new UriBuilder();
            // The builder's query is empty, so this starts an empty collection whose ToString
            // URL-encodes the pairs.
            var query = HttpUtility.ParseQueryString(uri.Query);

            foreach (var item in j_data.Children())
            {
                var j_prop = (JProperty)item;
                // For example {"a":"1","b":"x y"} gives "a=1&b=x+y"; nested objects or arrays are
                // written as their JSON text.
                query[j_prop.Name] = j_prop.Value.ToString();
            }
            return query.ToString();
        }
    }
}

/*
 * Wraps HttpWebRequest for GET and form-encoded POST calls. Both go through CreateRequest, which
 * applies only the options that were given, and both hand the raw HttpWebResponse to the caller.
 * POST bodies percent-encode each key and value as bytes of the chosen encoding and join the pairs
 * with '&'. The static constructor raises the connection limit before any request is made.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace zimeiti
{
    /// <summary>
    /// HTTP 请求
    /// </summary>
    public class MyHttp
    {
        //调用方读完响应后不关闭；Mono 要到关闭时才释放连接，所以不限连接数
        static MyHttp()
        {
            // This limit applies process-wide, through ServicePointManager, not only to requests
            // made here.
            ServicePointManager.DefaultConnectionLimit = int.MaxValue;
        }

        /// <summary>
        /// 创建GET方式的HTTP请求
        /// </summary>
        public static HttpWebResponse CreateGetHttpResponse(string url, int? timeout, string userAgent, CookieCollection cookies)
        {
            HttpWebRequest request = CreateRequest(url, "GET", timeout, userAgent, cookies);
            // GetResponse throws WebException for error status codes and timeouts, so callers get
            // exceptions rather than a failed response.
            return request.GetResponse() as HttpWebResponse;
        }

        /// <summary>
        /// 创建POST方式的HTTP请求，参数按表单编码
        /// </summary>
        public static HttpWebResponse CreatePostHttpResponse(string url, IDictionary<string, string> parameters, int? timeout, string userAgent, Encoding requestEncoding, CookieCollection cookies)
        {
            HttpWebRequest request = CreateRequest(url, "POST", timeout, userAgent, cookies);
            // The charset in the header names the same encoding used for the body bytes, for
            // example 'utf-8' for Encoding.UTF8.
            request.ContentType = "application/x-www-form-urlencoded; charset=" + requestEncoding.WebName;
            List<string> pairs = new List<string>();
            foreach (KeyValuePair<string, string> p in parameters)
            {
                pairs.Add(UrlEncode(p.Key, requestEncoding) + "=" + UrlEncode(p.Value, requestEncoding));
            }
            // Example: key 'a' with value 'x y' becomes 'a=x%20y'. An empty dictionary gives an
            // empty body.
            byte[] data = requestEncoding.GetBytes(string.Join("&", pairs));
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            return request.GetResponse() as HttpWebResponse;
        }

        private static HttpWebRequest CreateRequest(string url, string method, int? timeout, string userAgent, CookieCollection cookies)
        {
            HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
            request.Method = method;
            if (timeout.HasValue)
            {
                request.Timeout = timeout.Value;
            }
            if (!string.IsNullOrEmpty(userAgent))
            {
                request.UserAgent = userAgent;
            }
            if (cookies != null)
            {
                // A fresh container is made for each request, so cookies the server sets are not
                // carried into later calls.
                request.CookieContainer = new CookieContainer();
                request.CookieContainer.Add(cookies);
            }
            return request;
        }

        //按给定编码的字节做百分号编码
        private static string UrlEncode(string text, Encoding encoding)
        {
            StringBuilder sb = new StringBuilder();
            // Null text encodes to an empty string. Bytes other than ASCII letters, digits and
            // -_.~ become %XX in uppercase hex, so a space gives %20 and '+' gives %2B.
            foreach (byte b in encoding.GetBytes(text ?? ""))
            {
                if ((b >= 'a' && b <= 'z') || (b >= 'A' && b <= 'Z') || (b >= '0' && b <= '9') || "-_.~".IndexOf((char)b) >= 0)
                {
                    sb.Append((char)b);
                }
                else
                {
                    sb.Append('%').Append(b.ToString("X2"));
                }
            }
            return sb.ToString();
        }
    }
}

// 替代：论文服务后端（查重、付款、修改、人工服务、注册）和阿里云 OSS 的小型工作替代，真服务器不可得。
// 控制台程序：HttpListener 监听 http://*:端口/，程序经 http_proxy 把所有网址交到这里；按路径回答，不论主机名，
// 答案来自自己的状态（发出的临时凭证、存储的对象、订单、已付款的订单、服务编号），没有固定的答案。
// 付款是计费替身：只有测试自己的调用（/test/mark-paid）能把订单标为已付款；注册是许可证服务器替身：总是拒绝。
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Server
{
    public static class BackEnd
    {
        //各查重服务的价格：每千字符多少分
        private static readonly Dictionary<string, int> prices = new Dictionary<string, int>
        {
            { "cnki-pmlc", 300 }, { "cnki-xuewei", 400 }, { "cnki-vip", 350 }, { "cnki-qk", 250 }, { "cnki-xfj", 200 },
            { "cnki-dfj", 300 }, { "paperpass", 150 }, { "wanfang", 100 }, { "weipu", 120 }, { "gocheck", 80 },
            { "paperright", 60 }, { "paperyy", 50 }, { "checkpass", 80 }, { "turnitin-gj", 500 }, { "turnitin-uk", 600 }
        };
        private const string OssUrl = "http://xguser.oss-cn-beijing.aliyuncs.com/";
        private static readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        private static readonly Dictionary<string, byte[]> objects = new Dictionary<string, byte[]>();
        private static readonly Dictionary<string, Dictionary<string, string>> orders = new Dictionary<string, Dictionary<string, string>>();
        private static readonly HashSet<string> paid = new HashSet<string>();
        //订单号 -> 服务编号，服务编号 -> 进度
        private static readonly Dictionary<string, string> fuwuhao = new Dictionary<string, string>();
        private static readonly Dictionary<string, string> progress = new Dictionary<string, string>();
        /// <summary>
        /// 收到的句子、词语和仲裁申请：路径 + 内容
        /// </summary>
        public static readonly List<string> Records = new List<string>();

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 18090;
            Start(port);
            Console.WriteLine("后端替代已启动：http://127.0.0.1:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Start(int port)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://*:" + port + "/");
            listener.Start();
            Thread thread = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context = listener.GetContext();
                    ThreadPool.QueueUserWorkItem(_ => Handle(context));
                }
            });
            thread.IsBackground = true;
            thread.Start();
            return listener;
        }

        private static void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            byte[] body;
            using (MemoryStream ms = new MemoryStream())
            {
                request.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }
            int status = 200;
            byte[] answer;
            lock (objects)
            {
                try
                {
                    string text = Answer(request, body, ref status);
                    answer = text == null ? objects[Uri.UnescapeDataString(request.Url.AbsolutePath.Substring(1))] : Encoding.UTF8.GetBytes(text);
                }
                catch (KeyNotFoundException)
                {
                    //缺少参数
                    status = 400;
                    answer = Encoding.UTF8.GetBytes("bad request");
                }
            }
            context.Response.StatusCode = status;
            // Every answer, stored objects included, is labelled text/html in UTF-8, whereas OSS
            // returns an object with the content type it was stored with.
            context.Response.ContentType = "text/html; charset=utf-8";
            context.Response.ContentLength64 = answer.Length;
            context.Response.OutputStream.Write(answer, 0, answer.Length);
            context.Response.Close();
        }

        //返回 null 表示回答存储的对象
        private static string Answer(HttpListenerRequest request, byte[] body, ref int status)
        {
            string path = request.Url.AbsolutePath;
            string key = Uri.UnescapeDataString(path.Substring(1));
            Dictionary<string, string> form = ParseForm(Encoding.UTF8.GetString(body));
            string code = form.ContainsKey("trade-code") ? form["trade-code"] : "";
            if (request.HttpMethod == "PUT")
            {
                string id = (request.Headers["Authorization"] ?? "").Replace("OSS ", "");
                // Compares only the text after "OSS " in the Authorization header and the
                // x-oss-security-token header with a token pair this stub issued; no request
                // signature is computed or checked, whereas OSS refuses a PUT whose signature does
                // not match.
                if (!tokens.ContainsKey(id) || tokens[id] != request.Headers["x-oss-security-token"])
                {
                    status = 403;
                    return "AccessDenied";
                }
                objects[key] = body;
                return "";
            }
            switch (path)
            {
                case "/sts/get-token.php":
                    string keyId = "STS." + Guid.NewGuid().ToString("N"), token = Guid.NewGuid().ToString("N");
                    tokens[keyId] = token;
                    return "{\"AccessKeyId\":\"" + keyId + "\",\"AccessKeySecret\":\"" + Guid.NewGuid().ToString("N") + "\",\"SecurityToken\":\"" + token + "\"}";
                case "/get-cc-price":
                    return string.Join("\n", prices.Select(p => p.Key + "#" + (p.Value / 100M).ToString("0.00") + "元/千字符"));
                case "/upload-cc-ok":
                    if (!objects.ContainsKey(form["filename"]))
                    {
                        return "false";
                    }
                    orders[code] = form;
                    return "true";
                case "/get-cc-fee":
                    if (!orders.ContainsKey(form["ccid"]))
                    {
                        return "no";
                    }
                    int wordnum = CountWords(orders[form["ccid"]]["filename"]);
                    int fen = (wordnum * prices[form["cctype"]] + 999) / 1000;
                    return wordnum + "$" + fen + "$" + (fen / 100M).ToString("0.00");
                case "/get-pay-result":
                    if (!paid.Contains(code))
                    {
                        return "no";
                    }
                    if (form["pay-from"] != "rgxg-pay" && form["pay-from"] != "xzfd-pay")
                    {
                        return "yes";
                    }
                    if (!fuwuhao.ContainsKey(code))
                    {
                        fuwuhao[code] = "FW" + (10001 + fuwuhao.Count);
                        progress[fuwuhao[code]] = (form["pay-from"] == "rgxg-pay" ? "人工修改" : "写作辅导") + "：已付款，等待老师接单";
                    }
                    return "yes#" + fuwuhao[code];
                case "/get-cc-result":
                    if (!orders.ContainsKey(code))
                    {
                        return "nocode";
                    }
                    if (!paid.Contains(code))
                    {
                        return "nofinish";
                    }
                    Dictionary<string, string> order = orders[code];
                    objects[code + "-report.txt"] = Encoding.UTF8.GetBytes("论文查重报告\r\n查重类型：" + order["cctype"] + "\r\n论文标题：" + order["title"]
                        + "\r\n论文作者：" + order["author"] + "\r\n论文字数：" + CountWords(order["filename"]) + " 字符\r\n");
                    return "yes#" + OssUrl + code + "-report.txt#" + order["title"] + "#" + order["jiqima"] + "#" + code;
                case "/get-zpxg-result":
                    if (objects.ContainsKey(code + "-xgok.html"))
                    {
                        return OssUrl + code + "-xgok.html";
                    }
                    return orders.ContainsKey(code) || paid.Contains(code) ? "nofinish" : "nocode";
                case "/util/get-asyn-word":
                    string sentence = Regex.Match(form["content"], "<body>(.*)</body>", RegexOptions.Singleline).Groups[1].Value;
                    return "<html><body>" + string.Concat(Regex.Matches(sentence, @"[A-Za-z0-9]+|\S").Cast<Match>()
                        .Select(m => "<span class=\"word\">" + System.Security.SecurityElement.Escape(m.Value) + "</span>")) + "</body></html>";
                case "/util/send-selec-sen":
                case "/util/send-tongyi-word":
                    Records.Add(path + " " + form["content"]);
                    return "ok";
                case "/regist":
                    return "no";
                case "/get-fuwu-result":
                    return progress.ContainsKey(form["fuwuhao"]) ? progress[form["fuwuhao"]] : "nocode";
                case "/zhongcai":
                    if (!progress.ContainsKey(form["fuwuhao"]))
                    {
                        return "nocode";
                    }
                    progress[form["fuwuhao"]] += "；已申请仲裁，等待平台处理";
                    Records.Add(path + " " + form["fuwuhao"] + " " + form["reason"]);
                    return "ok";
                case "/test/mark-paid":
                    paid.Add(code);
                    return "ok";
            }
            if (!objects.ContainsKey(key))
            {
                status = 404;
                // A missing key gives 404 with the bare text NoSuchKey, and a refused PUT gives
                // the bare text AccessDenied; OSS sends these errors as XML documents instead.
                return "NoSuchKey";
            }
            return null;
        }

        //按表单编码解析
        private static Dictionary<string, string> ParseForm(string body)
        {
            Dictionary<string, string> form = new Dictionary<string, string>();
            foreach (string pair in body.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] kv = pair.Split(new[] { '=' }, 2);
                form[Uri.UnescapeDataString(kv[0].Replace('+', ' '))] = kv.Length > 1 ? Uri.UnescapeDataString(kv[1].Replace('+', ' ')) : "";
            }
            return form;
        }

        //上传文档的字符数（不计空白）：.docx 取 word/document.xml 里的文字，其他按文本
        private static int CountWords(string key)
        {
            string text;
            if (key.EndsWith(".docx"))
            {
                using (ZipArchive zip = new ZipArchive(new MemoryStream(objects[key])))
                using (StreamReader sr = new StreamReader(zip.GetEntry("word/document.xml").Open()))
                {
                    text = WebUtility.HtmlDecode(string.Concat(Regex.Matches(sr.ReadToEnd(), "<w:t(?: [^>]*)?>([^<]*)</w:t>").Cast<Match>().Select(m => m.Groups[1].Value)));
                }
            }
            else
            {
                text = Encoding.UTF8.GetString(objects[key]);
            }
            return text.Count(c => !char.IsWhiteSpace(c));
        }
    }
}

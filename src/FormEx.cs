/*
 * Main window of a desktop client for ordering paper duplicate-checks and rewrites. At startup it
 * creates a per-user folder, records the machine name, fetches check prices and embeds three
 * Chromium browsers. Each browser gets a script-bound object that exchanges data with the form
 * through the static Global store. A type button stores the check type and shows its price. An
 * upload handler then puts the document or pasted text in object storage under a new trade code,
 * tells the server, and starts a worker whose completion handler polls for word count and fee.
 * Timers poll Global flags and payment status to switch tabs, copy text and fill in sentence
 * candidates. Global must hold the check type and trade code before uploading, fee polling and
 * payment polling run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Net;
using CefSharp;
using CefSharp.WinForms;
using System.Management;

using Aliyun.OSS;
using System.Diagnostics;

namespace zimeiti
{
    public partial class FormEx : FormBase
    {
        /// <summary>
        /// Shows the rewritten result page; its JS object is registered as "bound", and the
        /// back/forward picture boxes navigate it.
        /// </summary>
        private ChromiumWebBrowser browser;
        /// <summary>
        /// Sentence-edit browser; ComputeChayi5 asks its page for the edited text, and
        /// timer_visibile_Tick clears it to an empty page.
        /// </summary>
        private ChromiumWebBrowser browser_sen;
        /// <summary>
        /// General-purpose browser on its own tab; sendmsg runs queued scripts in it.
        /// </summary>
        private ChromiumWebBrowser browser_common;
        //购买注册码的页面
        private string payurl = "http://www.vendor.example/#pricingWrap";
        //选择的知网论文文档
        private string docfile = "";
        //上传至阿里的文档名称
        private string filename = "";

        /// <summary>
        /// Builds the form in a fixed order: user folder and machine code go into Global first,
        /// then prices are fetched, then the three browsers are created and added to their
        /// containers.
        /// </summary>
        public FormEx()
        {
            // Designer controls such as tabPage_result and panel_senxg must exist before the
            // browsers below are sized against them and added to them.
            InitializeComponent();

            //用户工作目录
            string dir = Path.Combine(Application.StartupPath, "user");
            Directory.CreateDirectory(dir);
            // A trailing separator is appended, so later code such as savetradecode can
            // concatenate a file name directly onto Global.getdir.
            Global.setdir(dir + Path.DirectorySeparatorChar);
            //机器码
            Global.setjiqima(Environment.MachineName);
            // Runs synchronously in the constructor, so the form does not finish building until
            // the price request returns or fails.
            getprice();

            //修改结果页面
            browser = new ChromiumWebBrowser("about:blank");
            // Each browser gets its own MenuHandler instance for its right-click menu.
            browser.MenuHandler = new MenuHandler();
            // Registered right after construction and before the control is added to a parent, so
            // page scripts can reach the object as window.bound.
            browser.RegisterJsObject("bound", new BoundObject());
            browser.Location = new Point(0, 35);
            // Fills the tab except for a 35-pixel strip at the top, and Anchor keeps that strip as
            // the tab resizes.
            browser.Size = new Size(tabPage_result.Width, tabPage_result.Height - 35);
            browser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabPage_result.Controls.Add(browser);
            //句子修改页面
            browser_sen = new ChromiumWebBrowser("about:blank");
            browser_sen.MenuHandler = new MenuHandler();
            browser_sen.RegisterJsObject("boundsen", new BoundObjectSen());
            browser_sen.Dock = DockStyle.Fill;
            panel_senxg.Controls.Add(browser_sen);
            //通用页面
            browser_common = new ChromiumWebBrowser("about:blank");
            browser_common.MenuHandler = new MenuHandler();
            browser_common.RegisterJsObject("boundcommon", new BoundObjectCommon());
            browser_common.Dock = DockStyle.Fill;
            tabPage_broswer.Controls.Add(browser_common);
            // Places this browser above any other controls on the same tab.
            browser_common.BringToFront();
        }

        /// <summary>
        /// 从服务器读取各种查重的价格
        /// </summary>
        private void getprice()
        {
            // Maps each check-type key to its Global price setter, so one loop can route every
            // line of the server reply to the right setter; the same keys are used by
            // Global.setcctype in the type buttons.
            IDictionary<string, Func<string, string>> setprice = new Dictionary<string, Func<string, string>>
            {
                { "cnki-pmlc", Global.setcnki_pmlc_price }, { "cnki-xuewei", Global.setcnki_xuewei_price },
                { "cnki-vip", Global.setcnki_vip_price }, { "cnki-qk", Global.setcnki_qk_price },
                { "cnki-xfj", Global.setcnki_xfj_price }, { "cnki-dfj", Global.setcnki_dfj_price },
                { "paperpass", Global.setpaperpass_price }, { "wanfang", Global.setwanfang_price },
                { "weipu", Global.setweipu_price }, { "gocheck", Global.setgocheck_price },
                { "paperright", Global.setpaperright_price }, { "paperyy", Global.setpaperyy_price },
                { "checkpass", Global.setcheckpass_price }, { "turnitin-gj", Global.setturnitin_gj_price },
                { "turnitin-uk", Global.setturnitin_uk_price }
            };
            try
            {
                // A plain GET whose body is expected as lines of the form key#price.
                HttpWebResponse rsp = MyHttp.CreateGetHttpResponse("http://zx.thesisdesk.example/get-cc-price", null, null, null);
                StreamReader sr = new StreamReader(rsp.GetResponseStream());
                //每行：查重类型#价格
                foreach (string line in sr.ReadToEnd().Split('\n'))
                {
                    // Trim removes a trailing \r, so CRLF replies also work. For example
                    // "key#12.5" splits into two parts and calls that key's setter with "12.5".
                    string[] price = line.Trim().Split('#');
                    // Lines with no '#', more than one '#', or an unknown key are skipped, so that
                    // type keeps whatever price Global already held.
                    if (price.Length == 2 && setprice.ContainsKey(price[0]))
                    {
                        setprice[price[0]](price[1]);
                    }
                }
            }
            catch (WebException ex)
            {
                // Only WebException is caught; a failed request just leaves prices unchanged and
                // the form still opens.
                Console.Write(ex.Message);
            }
        }

        /// <summary>
        /// 把从C#传给JS的message消息交给通用浏览器执行，然后清空
        /// </summary>
        private void sendmsg()
        {
            // An empty message means nothing is pending, so nothing is executed.
            if (Global.getmb.Length > 0)
            {
                browser_common.ExecuteScriptAsync(Global.getmb);
                // Clearing after queueing the script means each message runs once, even if sendmsg
                // is called again.
                Global.setmb("");
            }
        }

        /// <summary>
        /// 上传文件至阿里OSS
        /// </summary>
        /// <param name="filename">文件名称</param>
        /// <param name="filepath">文件的全路径</param>
        /// <returns></returns>
        public static bool ossUpload(string filename, string filepath)
        {
            // The upload target is fixed: this endpoint and bucket, with the caller's filename
            // used as the object key.
            string endpoint = "oss-cn-beijing.aliyuncs.com";
            string bucketName = "xguser";

            //请求stsapi 获取临时访问凭证
            string url = "http://ossserver.thesisdesk.example/sts/get-token.php";
            try
            {
                CookieCollection cookies = new CookieCollection();
                // The token service returns temporary credentials, so no permanent access key is
                // built into the client.
                HttpWebResponse rsp = MyHttp.CreateGetHttpResponse(url, null, null, cookies);
                Stream stream = rsp.GetResponseStream();
                StreamReader sr = new StreamReader(stream);
                string tokeninfo = sr.ReadToEnd();
                // The three credential fields are cut out of the reply with GetStr text matching,
                // not with a JSON parser, so each value must appear as "Name":"value" with no
                // spaces around the colon.
                string AccessKeyId = GetStr(tokeninfo, "AccessKeyId\":\"", "\"");
                Console.Write("AccessKeyId：" + AccessKeyId);
                string AccessKeySecret = GetStr(tokeninfo, "AccessKeySecret\":\"", "\"");
                string SecurityToken = GetStr(tokeninfo, "SecurityToken\":\"", "\"");

                // The security token makes these STS temporary credentials, valid only as long as
                // the token service allows.
                OssClient client = new OssClient(endpoint, AccessKeyId, AccessKeySecret, SecurityToken);
                // Uploads the local file at filepath as object filename; an existing object with
                // the same key is replaced according to OSS semantics.
                client.PutObject(bucketName, filename, filepath);
                return true;
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 获取str1和str2中间的字符
        /// </summary>
        /// <param name="TxtStr">数据源</param>
        /// <param name="FirstStr">取出字符前，前部字符</param>
        /// <param name="SecondStr">取出字符前，后部字符</param>
        /// <returns>string</returns>
        public static string GetStr(string TxtStr, string FirstStr, string SecondStr)
        {
            // Example: in "k=[abc]" with markers "[" and "]", pos1 is 2; the search for "]" starts
            // at 2+1+1 = 4 and finds it at 6.
            int pos1 = TxtStr.IndexOf(FirstStr, 0);
            // The search for the closing marker starts one character past the end of the opening
            // marker, so the returned value is always at least one character long when found.
            int pos2 = TxtStr.IndexOf(SecondStr, pos1 + FirstStr.Length + 1);
            string retVal = "";
            try
            {
                // Continuing the example, Substring(3, 6-2-1) gives "abc". If the closing marker
                // is missing, pos2 is -1, the length goes negative and the catch leaves "".
                retVal = TxtStr.Substring(pos1 + FirstStr.Length, pos2 - pos1 - FirstStr.Length);
            }
            catch (ArgumentOutOfRangeException)
            {
            }

            return retVal;
        }

        /// <summary>
        /// 修改结果的显示
        /// </summary>
        private void button_xg_result_Click(object sender, EventArgs e)
        {
            // Shows the busy picture and hides browser navigation while the result is fetched.
            pictureBox_xg_zp.Visible = true;
            pictureBox_back.Visible = false;
            pictureBox_forward.Visible = false;

            // The result page is read straight from the storage bucket, named by the current trade
            // code plus a fixed suffix, so Global.gettrade_code must be the rewrite order's code.
            string xg_full_file = "http://xguser.oss-cn-beijing.aliyuncs.com/" + Global.gettrade_code + "-xgok.html";
            Console.Write("提交网址：" + xg_full_file);
            string post_result = "";
            bool getresult = false;
            // Up to 20 attempts with 3 seconds between them. A failed attempt is always followed
            // by a delay, even the last one, so a total miss waits about 60 seconds.
            for (int i = 0; i < 20; i++)
            {
                try
                {
                    HttpWebResponse rspx = MyHttp.CreateGetHttpResponse(xg_full_file, null, null, null);
                    Stream streamx = rspx.GetResponseStream();
                    StreamReader srx = new StreamReader(streamx);
                    post_result = srx.ReadToEnd();
                    // Set only after the body is fully read, so a partial read that throws is
                    // retried.
                    getresult = true;
                }
                catch (WebException ex)
                {
                    Console.Write(ex.ToString());
                }

                if (getresult)
                {
                    break;
                }
                MyDelay.delay(3000);
            }

            Console.WriteLine("返回内容：" + post_result);
            // After 20 failures post_result is still "", and an empty page is loaded.
            browser.LoadHtml(post_result, "http://rendering/");
            tabControl1.SelectedTab = tabPage_result;
            pictureBox_xg_zp.Visible = false;
        }

        /// <summary>
        /// 品牌简介返回
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            //返回
            this.tabControl1.SelectedIndex = 9;
        }

        /// <summary>
        /// 判断是否为数字
        /// </summary>
        public static bool IsNumber(string s)
        {
            // Null, "" and whitespace-only input return false here. The pattern alone would accept
            // "" because of the *.
            if (string.IsNullOrWhiteSpace(s))
                return false;
            // Whole-string match of ASCII digits only: "123" is true, while "12a", "-1" and "1.5"
            // are false.
            Regex reg1 = new Regex(@"^[0-9]*$");
            return reg1.IsMatch(s);
        }

        /// <summary>
        /// 10秒钟 查看一次支付情况
        /// </summary>
        private void timer_pay_Tick(object sender, EventArgs e)
        {
            // Polls payment status for the current trade code. The pay-from value in Global
            // decides which follow-up runs once the server reports payment.
            string myurl = "http://wxpay.thesisdesk.example/get-pay-result";
            IDictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("jiqima", Global.getjiqima);
            parameters.Add("trade-code", Global.gettrade_code);
            parameters.Add("pay-from", Global.getpay_from);
            parameters.Add("end", "yes");
            // Runs on the UI thread at each tick, so the window waits for each reply.
            HttpWebResponse rsp = MyHttp.CreatePostHttpResponse(myurl, parameters, null, null, Encoding.UTF8, null);

            Stream stream = rsp.GetResponseStream();
            StreamReader sr = new StreamReader(stream);
            string post_result = sr.ReadToEnd();
            Console.Write("返回内容：" + post_result);
            // The reply is '#'-separated: the first field is "yes" when paid, and for the two
            // service payments the second field is the service number.
            string[] p_result = post_result.Split('#');
            string result = p_result[0];

            if (result.Equals("yes"))
            {
                // Each pay-from value opens its own next step: duplicate-check progress with
                // timer_cc, rewrite progress with timer2, an account upgrade, or a service-number
                // window. Each one also records its number in the user folder.
                if (Global.getpay_from.Equals("cc-pay"))
                {
                    label_lw_status.Text = "付款成功，正在进行查重，请耐心等待...";
                    pictureBox_cczt.Visible = true;
                    button_cc_pay.Visible = false;
                    tabControl1.SelectedTab = tabPage_cc_progress;
                    timer_cc.Enabled = true;
                    savetradecode("论文查重订单号", Global.gettrade_code);
                }
                else if (Global.getpay_from.Equals("xg-pay"))
                {
                    tabControl1.SelectedTab = tabPage_xg_progress;
                    timer2.Enabled = true;
                    savetradecode("整篇修改订单号", Global.gettrade_code);
                }
                else if (Global.getpay_from.Equals("update-pay"))
                {
                    label_user_status.Text = "高级版";
                    button_update.Visible = false;
                    tabControl1.SelectedTab = tabPage_user;
                    savetradecode("用户升级订单号", Global.gettrade_code);
                }
                else if (Global.getpay_from.Equals("rgxg-pay"))
                {
                    // p_result[1] is read only in the two service branches; a "yes" reply without
                    // a second field would throw here.
                    savetradecode("人工修改服务编号", p_result[1]);
                    Global.setfuwuhao(p_result[1]); //设置辅导服务编号
                    tabControl1.SelectedTab = tabPage_xzfd;
                    fuwuhao fw = new fuwuhao();
                    fw.StartPosition = FormStartPosition.CenterScreen;
                    fw.Show();
                }
                else if (Global.getpay_from.Equals("xzfd-pay"))
                {
                    savetradecode("写作辅导服务编号", p_result[1]);
                    Global.setfuwuhao(p_result[1]); //设置辅导服务编号
                    tabControl1.SelectedTab = tabPage_xzfd;
                    fuwuhao fw = new fuwuhao();
                    fw.StartPosition = FormStartPosition.CenterScreen;
                    fw.Show();
                }
                // Polling stops only after a "yes" reply, whichever branch ran, even if pay-from
                // matched none of them; other replies keep the timer going.
                timer_pay.Enabled = false;
            }
        }

        /// <summary>
        /// 保存查重单号或服务订单号
        /// </summary>
        /// <param name="type"></param>
        /// <param name="trade_code"></param>
        public static void savetradecode(string type, string trade_code)
        {

            // The name is built from the long date, which depends on the culture, plus hour,
            // minute and second. Two calls with the same type in the same second produce the same
            // path.
            string time = DateTime.Now.ToLongDateString() + DateTime.Now.Hour.ToString() + "时" + DateTime.Now.Minute.ToString() + "分" + DateTime.Now.Second.ToString() + "秒";
            string filename = Global.getdir + type + "_" + time + ".txt";

            Console.WriteLine(filename);

            // File.Create overwrites an existing file, so a same-second duplicate replaces the
            // earlier record.
            FileStream fs = File.Create(filename);
            StreamWriter sw = new StreamWriter(fs);

            // The file holds only the code on one line; the type and time are carried only in the
            // file name.
            sw.WriteLine(trade_code);
            sw.Close();
            fs.Close();

        }

        /// <summary>
        /// 延时毫秒
        /// </summary>
        /// <param name="Millisecond"></param>
        private void Delay(int Millisecond)
        {
            // Forwards to MyDelay.delay. The polling loops below use it between server requests.
            MyDelay.delay(Millisecond);
        }

        /// <summary>
        /// 告诉页面要复制全文
        /// </summary>
        private void button_get_alltext_Click(object sender, EventArgs e)
        {
            // Asks the result page script to gather its full text. The text reaches Global through
            // the bound object and is copied by timer_copy_alltext_Tick.
            browser.ExecuteScriptAsync("getalltext()");
        }

        /// <summary>
        /// 记录句子修改面板的屏幕位置
        /// </summary>
        private void FormEx_LocationChanged(object sender, EventArgs e)
        {
            // Sums the Left offsets of each nested container. The value is right only while
            // panel_senxg stays inside groupBox_senxg inside panel1 inside the form; moving a
            // control inside the form is not tracked, only moving the window.
            Global.setfsx(this.Left + panel1.Left + groupBox_senxg.Left + panel_senxg.Left);
            Global.setfsy(this.Top + panel1.Top + groupBox_senxg.Top + panel_senxg.Top);
        }
        /// <summary>
        /// 记录句子修改面板的屏幕位置
        /// </summary>
        private void FormEx_Load(object sender, EventArgs e)
        {
            // Same calculation as on a location change, so the value is set once before the window
            // is first moved.
            Global.setfsx(this.Left + panel1.Left + groupBox_senxg.Left + panel_senxg.Left);
            Global.setfsy(this.Top + panel1.Top + groupBox_senxg.Top + panel_senxg.Top);
        }



        /// <summary>
        /// 中国知网，pumc查重选择
        /// </summary>
        private void button_cnki_pmlc_Click(object sender, EventArgs e)
        {
            // The key must match a key in getprice's dictionary and is what the upload handler
            // sends as cctype. These first six types lead to the file-upload tab.
            Global.setcctype("cnki-pmlc");
            Global.setcctypeZH("中国知网PMLC");
            label_cc_type.Text = "中国知网PMLC";
            // Shows whatever price Global holds, which stays at Global's own value if the startup
            // price request failed.
            label_cc_cnki_price.Text = Global.getcnki_pmlc_price;
            tabControl1.SelectedTab = tabPage_cnki_upload;
        }

        /// <summary>
        /// 中国知网，学位版查重选择
        /// </summary>
        private void button_cnki_xuewei_Click(object sender, EventArgs e)
        {
            Global.setcctype("cnki-xuewei");
            Global.setcctypeZH("中国知网学位版");
            label_cc_type.Text = "中国知网学位版";
            label_cc_cnki_price.Text = Global.getcnki_xuewei_price;
            tabControl1.SelectedTab = tabPage_cnki_upload;
        }

        /// <summary>
        /// 中国知网，vip/tmlc2 查重选择
        /// </summary>
        private void button_cnki_vip_Click(object sender, EventArgs e)
        {
            Global.setcctype("cnki-vip");
            Global.setcctypeZH("中国知网VIP/TMLC2");
            label_cc_type.Text = "中国知网VIP/TMLC2";
            label_cc_cnki_price.Text = Global.getcnki_vip_price;
            tabControl1.SelectedTab = tabPage_cnki_upload;
        }

        /// <summary>
        /// 中国知网，期刊 查重选择
        /// </summary>		
        private void button_cnki_qikan_Click(object sender, EventArgs e)
        {
            Global.setcctype("cnki-qk");
            Global.setcctypeZH("中国知网期刊");
            label_cc_type.Text = "中国知网期刊";
            label_cc_cnki_price.Text = Global.getcnki_qk_price;
            tabControl1.SelectedTab = tabPage_cnki_upload;
        }

        /// <summary>
        /// 中国知网，小分解 查重选择
        /// </summary>
        private void button_cnki_fj_Click(object sender, EventArgs e)
        {
            Global.setcctype("cnki-xfj");
            Global.setcctypeZH("中国知网小分解");
            label_cc_type.Text = "中国知网小分解";
            label_cc_cnki_price.Text = Global.getcnki_xfj_price;
            tabControl1.SelectedTab = tabPage_cnki_upload;
        }

        /// <summary>
        /// 中国知网，大分解 查重选择
        /// </summary>
        private void button_cnki_dfj_Click(object sender, EventArgs e)
        {
            Global.setcctype("cnki-dfj");
            Global.setcctypeZH("中国知网大分解");
            label_cc_type.Text = "中国知网大分解";
            label_cc_cnki_price.Text = Global.getcnki_dfj_price;
            tabControl1.SelectedTab = tabPage_cnki_upload;
        }

        /// <summary>
        /// PaperPass 查重选择
        /// </summary>
        private void button_paperpass_Click(object sender, EventArgs e)
        {
            // This and the remaining type buttons lead to the text-paste tab and use
            // label_cco_type and label_cc_other_price instead of the file-upload labels.
            Global.setcctype("paperpass");
            Global.setcctypeZH("PaperPass");
            label_cco_type.Text = "PaperPass";
            label_cc_other_price.Text = Global.getpaperpass_price;
            tabControl1.SelectedTab = tabPage_other_upload;
        }

        /// <summary>
        /// 万方 查重选择
        /// </summary>
        private void button_wanfang_Click(object sender, EventArgs e)
        {
            Global.setcctype("wanfang");
            Global.setcctypeZH("万方");
            label_cco_type.Text = "万方";
            label_cc_other_price.Text = Global.getwanfang_price;
            tabControl1.SelectedTab = tabPage_other_upload;
        }

        /// <summary>
        /// 维普 查重选择
        /// </summary>
        private void button_vip_Click(object sender, EventArgs e)
        {
            Global.setcctype("weipu");
            Global.setcctypeZH("维普");
            label_cco_type.Text = "维普";
            label_cc_other_price.Text = Global.getweipu_price;
            tabControl1.SelectedTab = tabPage_other_upload;

        }

        /// <summary>
        /// GoCheck 查重选择
        /// </summary>
        private void button_gocheck_Click(object sender, EventArgs e)
        {
            Global.setcctype("gocheck");
            Global.setcctypeZH("GoCheck");
            label_cco_type.Text = "GoCheck";
            label_cc_other_price.Text = Global.getgocheck_price;
            tabControl1.SelectedTab = tabPage_other_upload;
        }

        /// <summary>
        /// PaperRight 查重选择
        /// </summary>
        private void button_paperright_Click(object sender, EventArgs e)
        {
            Global.setcctype("paperright");
            Global.setcctypeZH("PaperRight");
            label_cco_type.Text = "PaperRight";
            label_cc_other_price.Text = Global.getpaperright_price;
            tabControl1.SelectedTab = tabPage_other_upload;
        }

        /// <summary>
        /// PaperYY 查重选择
        /// </summary>
        private void button_paperyy_Click(object sender, EventArgs e)
        {
            Global.setcctype("paperyy");
            Global.setcctypeZH("PaperYY");
            label_cco_type.Text = "PaperYY";
            label_cc_other_price.Text = Global.getpaperyy_price;
            tabControl1.SelectedTab = tabPage_other_upload;
        }

        /// <summary>
        /// CheckPass 查重选择
        /// </summary>
        private void button_checkpass_Click(object sender, EventArgs e)
        {
            Global.setcctype("checkpass");
            Global.setcctypeZH("CheckPass");
            label_cco_type.Text = "CheckPass";
            label_cc_other_price.Text = Global.getcheckpass_price;
            tabControl1.SelectedTab = tabPage_other_upload;
        }

        /// <summary>
        /// turnitin 国际版调用付款界面
        /// </summary>
        private void button_turnitin_gj_Click(object sender, EventArgs e)
        {
            // Same pattern as the other type buttons, only with this type's key, display name and
            // price.
            Global.setcctype("turnitin-gj");
            Global.setcctypeZH("Turnitin国际版");
            label_cco_type.Text = "Turnitin国际版";
            label_cc_other_price.Text = Global.getturnitin_gj_price;
            tabControl1.SelectedTab = tabPage_other_upload;
        }

        /// <summary>
        /// turnitin uk版调用付款界面
        /// </summary>
        private void button_turnitin_uk_Click(object sender, EventArgs e)
        {
            Global.setcctype("turnitin-uk");
            Global.setcctypeZH("TurnitinUK版");
            label_cco_type.Text = "TurnitinUK版";
            label_cc_other_price.Text = Global.getturnitin_uk_price;
            tabControl1.SelectedTab = tabPage_other_upload;
        }

        //中国知网论文选择文档
        private void button_cnki_selectfile_Click(object sender, EventArgs e)
        {
            // Single .doc/.docx file selection. A cancelled dialog leaves both the field and the
            // label unchanged.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = false;
            openFileDialog.Title = "请选择文件夹";
            openFileDialog.Filter = "文档文件(*.doc,*.docx)|*.doc;*.docx";
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                docfile = openFileDialog.FileName;
                // The upload handler reads the path back from this label, not from the docfile
                // field.
                label_cnki_filename.Text = docfile;
            }
        }



        //中国知网上传
        private void button_cnki_uploadfile_Click(object sender, EventArgs e)
        {
            // Checks run in order and stop at the first failure: title and author must each be at
            // least two characters, and the path must contain a dot.
            string title = textBox_cnki_title.Text;
            string author = textBox_cnki_author.Text;
            // This local hides the docfile field; the label text is the path actually uploaded.
            string docfile = label_cnki_filename.Text;
            if (title.Length < 2)
            {
                MessageBox.Show("论文标题不能为空！", "提示：");
            }
            else if (author.Length < 2)
            {
                MessageBox.Show("论文作者不能为空！", "提示：");
            }
            else if (docfile.IndexOf(".") == -1)
            {
                MessageBox.Show("请首先选择需要上传的文档！", "提示：");
            }
            else
            {
                // Trade code is the user id followed directly by the UTC Unix timestamp, with no
                // separator in this path. It is stored in Global before the upload, so a failed
                // upload still replaces the current code.
                string trade_code = Global.getuid + DateHelper.UnixTimeStampUTC().ToString();
                Global.settrade_code(trade_code);
                Global.setcctitle(title);
                Global.setccauthor(author);

                //检测文档的后缀
                string ext = docfile.Substring(docfile.LastIndexOf(".") + 1, docfile.Length - docfile.LastIndexOf(".") - 1);
                //生成新的文档文件名
                filename = trade_code + "." + ext;

                Console.Write(docfile);
                Console.Write(ext);

                // The file must be in storage before the server is told about it, because the
                // server is given only the object name.
                bool uploadresult = ossUpload(filename, docfile);
                if (!uploadresult)
                {
                    MessageBox.Show("论文上传失败！", "提示：");
                    return;
                }

                //调用知网论文上传的界面
                string posturl = "http://zx.thesisdesk.example/upload-cc-ok";
                IDictionary<string, string> parameters = new Dictionary<string, string>();

                parameters.Add("type", "cnki");
                parameters.Add("cctype", Global.getcctype);

                parameters.Add("jiqima", Global.getjiqima);
                parameters.Add("trade-code", trade_code);
                parameters.Add("filename", filename);
                parameters.Add("title", title);
                parameters.Add("author", author);
                parameters.Add("end", "yes");

                // The server answers with the literal text "true" on success; any other body
                // counts as failure.
                HttpWebResponse rsp = MyHttp.CreatePostHttpResponse(posturl, parameters, null, null, Encoding.UTF8, null);
                Stream stream = rsp.GetResponseStream();
                StreamReader sr = new StreamReader(stream);
                string post_result = sr.ReadToEnd();

                Console.Write("返回内容：" + post_result);
                if (post_result.Equals("true"))
                {
                    // 跳转到查重付费界面
                    backgroundWorker_chachong.RunWorkerAsync();
                }
                else
                {
                    MessageBox.Show("上传文件失败，请重新打开软件重！", "提示：");
                }
            }

        }

        //查重结果拿到
        private void backgroundWorker_chachong_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Payment stays disabled until a fee is received below.
            button_pay.Enabled = false;

            tabControl1.SelectedTab = tabPage_cc_progress;
            // Overwritten below by the display name, so the label finally shows the readable type
            // name.
            label_lw_type.Text = Global.getcctype;
            //给查重界面传值
            label_lw_title.Text = Global.getcctitle;
            label_lw_code.Text = Global.gettrade_code;
            label_lw_author.Text = Global.getccauthor;
            label_lw_type.Text = Global.getcctypeZH;
            // Polls up to 1000 times, 10 seconds apart, and stops at the first reply other than
            // "no". This runs in the completed handler on the UI thread, so the window waits while
            // it polls.
            for (int i = 1; i <= 1000; i++)
            {
                //查询查重字数和费用
                string myurl = "http://zx.thesisdesk.example/get-cc-fee";
                IDictionary<string, string> parameters = new Dictionary<string, string>();
                parameters.Add("ccid", Global.gettrade_code);
                parameters.Add("cctype", Global.getcctype);
                parameters.Add("end", "yes");
                HttpWebResponse rsp = MyHttp.CreatePostHttpResponse(myurl, parameters, null, null, Encoding.UTF8, null);

                Stream stream = rsp.GetResponseStream();
                StreamReader sr = new StreamReader(stream);
                string post_result = sr.ReadToEnd();
                Console.Write("返回查重结果状态：" + post_result);
                if (post_result.Equals("no"))
                {
                    Delay(10000);
                }
                else
                {
                    try
                    {
                        // The reply is '$'-separated as word count, fee id and fee. For example
                        // "5000$77$30" shows "5000 字符" and "30 元" and passes "77" to
                        // Global.setfee.
                        string[] p_result = post_result.Split('$');
                        string wordnum = p_result[0];
                        string cid = p_result[1];
                        string cfee = p_result[2];
                        Global.setfee(cid);
                        label_cc_wordsum.Text = wordnum + " 字符";
                        label_cc_fee.Text = cfee + " 元";
                        label_trade_fee.Text = cfee + " 元";
                        label_trade_name.Text = "论文查重";
                        label_trade_wordnum.Text = wordnum + " 字符";
                        // Payment is enabled only after all three fields parse. A reply with fewer
                        // fields is logged and the loop still ends, leaving payment disabled.
                        button_pay.Enabled = true;
                    }
                    catch (IndexOutOfRangeException ex)
                    {
                        Console.Write(ex.ToString());
                    }
                    // Any reply other than "no" ends polling, whether or not it parsed.
                    break;
                }
            }
        }

        /// <summary>
        /// 给控件增加 tooltip 显示
        /// </summary>
        public static void myToolTip(System.Windows.Forms.Control mycontrol, string mytitle)
        {
            // Balloon tooltip that appears after 200 ms, stays 10 seconds and shows even when the
            // form is inactive; a new ToolTip object is made on every call.
            System.Windows.Forms.ToolTip toolTip1 = new System.Windows.Forms.ToolTip();
            toolTip1.InitialDelay = 200;
            toolTip1.AutoPopDelay = 10000;
            toolTip1.ReshowDelay = 200;
            toolTip1.ShowAlways = true;
            toolTip1.IsBalloon = true;
            toolTip1.SetToolTip(mycontrol, mytitle);
        }

        private void button_cnki_pmlc_MouseEnter(object sender, EventArgs e)
        {
            // Hover text is rebuilt on each enter, so it always shows the price Global holds at
            // that moment.
            myToolTip(button_cnki_pmlc, "中国知网PMLC查重：" + Global.getcnki_pmlc_price);
        }

        private void button_cnki_xuewei_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(button_cnki_xuewei, "中国知网学位版查重：" + Global.getcnki_xuewei_price);
        }

        private void button_cnki_vip_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(button_cnki_vip, "中国知网VIP/TMLC2查重：" + Global.getcnki_vip_price);
        }

        private void button_cnki_qikan_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(button_cnki_qikan, "中国知网期刊查重：" + Global.getcnki_qk_price);
        }

        private void button_cnki_fj_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(button_cnki_fj, "中国知网小分解查重：" + Global.getcnki_xfj_price);
        }

        private void button_cnki_dfj_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(button_cnki_dfj, "中国知网大分解查重：" + Global.getcnki_dfj_price);
        }

        private void button_paperpass_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(button_paperpass, "PaperPass论文查重：" + Global.getpaperpass_price);
        }

        private void button_wanfang_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(button_wanfang, "万方论文查重：" + Global.getwanfang_price);
        }

        private void button_vip_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(button_vip, "维普论文查重：" + Global.getweipu_price);
        }

        private void button_gocheck_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(button_gocheck, "GoCheck论文查重：" + Global.getgocheck_price);
        }

        private void button_paperright_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(button_paperright, "PaperRight论文查重：" + Global.getpaperright_price);
        }

        private void button_paperyy_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(button_paperyy, "PaperYY论文查重：" + Global.getpaperyy_price);
        }

        private void button_checkpass_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(button_checkpass, "CheckPass论文查重：" + Global.getcheckpass_price);
        }

        private void button_turnitin_gj_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(button_turnitin_gj, "英文论文查重|TurniTin国际版：" + Global.getturnitin_gj_price);
        }

        private void button_turnitin_uk_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(button_turnitin_uk, "英文论文查重|TurniTinUK版：" + Global.getturnitin_uk_price);
        }

        private void button_cc_help_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(button_cc_help, "各种查重价格详细说明及常见问题汇总");
        }


        //打开用户工作目录
        private void button_user_dir_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip shows the full user folder path, including its trailing separator.
            myToolTip(button_user_dir, Global.getdir);
        }

        //复制查重内容按钮
        private void button_lw_copy_Click(object sender, EventArgs e)
        {
            // Builds the order summary from the progress-tab labels, one field per CRLF line, so
            // it shows whatever those labels hold at the moment of the click.
            string labelinfo = "论文标题：" + label_lw_title.Text + "\r\n论文作者：" + label_lw_author.Text + "\r\n订单编号：" + label_lw_code.Text + "\r\n查重类型：" + label_lw_type.Text + "\r\n论文字数：" + label_cc_wordsum.Text + "\r\n查重费用：" + label_cc_fee.Text;
            Console.Write(labelinfo);
            // The clipboard is cleared first so no other format from earlier content stays
            // alongside the new text.
            Clipboard.Clear();
            Clipboard.SetText(labelinfo);
            MessageBox.Show("论文查重信息已复制到粘贴板！");

        }

        //上传论文，生成txt文档，然后上传阿里，获取结果。
        private void button_cco_upload_Click(object sender, EventArgs e)
        {
            string title = textBox_cco_title.Text;
            string author = textBox_cco_author.Text;
            string content = textBox_cc_content.Text;

            // Same title and author checks as the file upload, plus at least 200 characters of
            // pasted text.
            if (title.Length < 2)
            {
                MessageBox.Show("论文标题不能为空！", "提示：");
            }
            else if (author.Length < 2)
            {
                MessageBox.Show("论文作者不能为空！", "提示：");
            }
            else if (content.Length < 200)
            {
                MessageBox.Show("论文内容不能少于200字！", "提示：");
            }
            else
            {

                string filepath = "";
                // Unlike the file upload, this trade code has a '-' between user id and timestamp.
                string trade_code = Global.getuid + "-" + DateHelper.UnixTimeStampUTC().ToString();
                //文档名称不能使用中文
                filename = trade_code + ".txt";
                // Global.getdir already ends with a separator, so the path contains a doubled
                // separator, which Windows accepts.
                filepath = Global.getdir + "\\" + filename;
                Console.Write(filepath);
                // false means overwrite; the text file is written locally in the user folder and
                // then uploaded.
                StreamWriter mysw = new StreamWriter(filepath, false);
                mysw.WriteLine(content);
                mysw.Close();

                //上传论文至阿里
                bool uploadresult = ossUpload(filename, filepath);

                if (uploadresult)
                {

                    // Here Global is updated only after a successful upload, so a failed upload
                    // keeps the previous order's state.
                    Global.settrade_code(trade_code);
                    Global.setcctitle(title);
                    Global.setccauthor(author);
                    // Round-trips through UTF-8 before sending; see get_utf8.
                    filename = get_utf8(filename);
                    title = get_utf8(title);
                    author = get_utf8(author);

                    string myurl = "http://zx.thesisdesk.example/upload-cc-ok";
                    IDictionary<string, string> parameters = new Dictionary<string, string>();

                    parameters.Add("type", "other");
                    parameters.Add("cctype", Global.getcctype);

                    parameters.Add("jiqima", Global.getjiqima);
                    parameters.Add("trade-code", trade_code);
                    parameters.Add("filename", filename);
                    parameters.Add("title", title);
                    parameters.Add("author", author);
                    parameters.Add("end", "yes");


                    HttpWebResponse rsp = MyHttp.CreatePostHttpResponse(myurl, parameters, null, null, Encoding.UTF8, null);
                    Stream stream = rsp.GetResponseStream();
                    StreamReader sr = new StreamReader(stream);
                    string post_result = sr.ReadToEnd();

                    Console.Write("返回内容：" + post_result);
                    if (post_result.Equals("true"))
                    {
                        // Same follow-up as the file upload: fee polling begins when the worker
                        // completes.
                        backgroundWorker_chachong.RunWorkerAsync();
                    }
                    else
                    {
                        MessageBox.Show("论文信息提交失败！", "提示：");
                    }
                }
                else
                {
                    MessageBox.Show("论文上传失败！", "提示：");
                }
            }
        }


        /// <summary>
        /// 命令行串为UTF-8转码 
        /// String参数 wcString
        /// 返回 转码后的String	 
        /// </summary>
        public static string get_utf8(string unicodeString)
        {
            // Encodes to UTF-8 bytes and decodes them back. Well-formed text comes back unchanged;
            // an unpaired surrogate is replaced with U+FFFD because this encoder does not throw.
            UTF8Encoding utf8 = new UTF8Encoding();
            Byte[] encodedBytes = utf8.GetBytes(unicodeString);
            String decodedString = utf8.GetString(encodedBytes);
            return decodedString;
        }

        //打开当前用户级的目录
        private void button_user_dir_Click(object sender, EventArgs e)
        {
            Process.Start("explorer.exe", Path.GetDirectoryName(Global.getdir));
        }

        private void button_lw_result_Click(object sender, EventArgs e)
        {
            // Opens the same user folder as button_user_dir_Click.
            Process.Start("explorer.exe", Path.GetDirectoryName(Global.getdir));
        }


        /// <summary>
        /// Downloads to a .temp file in a temp subfolder next to the target and moves it into place
        /// only after the whole body is written, so the target path never holds a partial file.
        /// </summary>
        public bool HttpDownload(string url, string path)
        {

            //在此目录下创建目录
            string temp = Path.GetDirectoryName(path) + "\\temp";
            Directory.CreateDirectory(temp);
            string tempFile = temp + "\\" + Path.GetFileName(path) + ".temp"; //临时文件
            // Removes a leftover temp file first; otherwise Append mode would add the new bytes
            // after the old ones.
            if (File.Exists(tempFile))
            {
                File.Delete(tempFile); //存在则删除
            }
            try
            {
                FileStream fs = new FileStream(tempFile, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);

                HttpWebRequest webRequest = (HttpWebRequest)HttpWebRequest.Create(url);

                HttpWebResponse httpWebResponse = (HttpWebResponse)webRequest.GetResponse();

                Stream stream = httpWebResponse.GetResponseStream();

                // Copies in 1 KB chunks until Read returns 0, the end of the response stream.
                byte[] buffer = new byte[1024];

                int size = stream.Read(buffer, 0, buffer.Length);
                //写入本地文件
                while (size > 0)
                {
                    fs.Write(buffer, 0, size);


                    size = stream.Read(buffer, 0, buffer.Length);
                }
                fs.Close();

                stream.Close();

                // File.Move throws if the target already exists; the catch then returns false and
                // the temp file stays.
                File.Move(tempFile, path); //移动到目标文件
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        //停留在修改结果页面时，全文从页面复制到剪切板
        private void timer_copy_alltext_Tick(object sender, EventArgs e)
        {
            //复制已经修改好的文档
            if (Global.getcopyalltext)
            {
                Clipboard.SetText(Global.getalltext);
                Global.setcopyalltext(false);
                Console.WriteLine("已复制修改好的全文！");
            }
        }

        /// <summary>
        /// 定时将透明度修改为 1
        /// </summary>
        private void timer_opacity_Tick(object sender, EventArgs e)
        {
            // Acts as a one-shot timer: after it sets full opacity it disables itself.
            this.Opacity = 1;
            this.timer_opacity.Enabled = false;
        }

        private void FormEx_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized) //判断是否已最小化
            {
            }
            if (this.WindowState == FormWindowState.Normal) //判断是否已还原
            {
            }
        }

        /// <summary>
        /// 打开官网
        /// </summary>
        private void label10_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.thesisdesk.example/");
        }

        /// <summary>
        /// 查询价格图片点击跳转
        /// </summary>
        private void label6_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://zs.thesisdesk.example/#pricingWrap");
        }

        /// <summary>
        /// 注册码输入
        /// </summary>
        private void label7_Click(object sender, EventArgs e)
        {
            // Opens the registration window without blocking; getMessage receives its ClickEvent.
            regist fm = new regist();
            fm.ClickEvent += new ClickDelegateHander(getMessage);//绑定事件
            fm.StartPosition = FormStartPosition.CenterScreen;
            fm.Show();
        }

        private void label_website_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://zs.thesisdesk.example/");
        }

        private void label_jiaocheng_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://help.thesisdesk.example/");
        }

        /// <summary>
        /// 复制优惠码到粘贴板
        /// </summary>
        private void button_copy_youhuima_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws if the label text is empty.
            Clipboard.SetText(this.label_youhuima.Text);
            MessageBox.Show("优惠码：" + this.label_youhuima.Text + "  已复制到剪切板！", "温馨提示：");
        }

        /// <summary>
        /// 优惠码使用说明
        /// </summary>
        private void button_shuoming_youhuima_Click(object sender, EventArgs e)
        {
            MessageBox.Show("把此优惠码告诉您的同学朋友，购买注册码的时候可优惠 5 元，此优惠码暂无使用次数限制。", "温馨提示：");
        }

        private void button_cc_lishi_Click(object sender, EventArgs e)
        {
            //查重历史（订单号文件和下载的报告）保存在用户目录，打开它
            Process.Start("explorer.exe", Path.GetDirectoryName(Global.getdir));
        }

        /// <summary>
        /// 返回按钮被点击击
        /// </summary>
        private void pictureBox_back_Click(object sender, EventArgs e)
        {
            // Moves the image 5 pixels left and 2 pixels down for 120 ms as press feedback, then
            // restores it before going back in the result browser.
            int x = pictureBox_back.Location.X;
            int y = pictureBox_back.Location.Y;
            this.pictureBox_back.Location = new System.Drawing.Point(x - 5, y + 2);
            MyDelay.delay(120);
            this.pictureBox_back.Location = new System.Drawing.Point(x, y);

            browser.Back();
        }

        /// <summary>
        /// 前进图片被按下
        /// </summary>
        private void pictureBox_forward_Click(object sender, EventArgs e)
        {
            int x = pictureBox_forward.Location.X;
            int y = pictureBox_forward.Location.Y;
            // Mirror of the back button: the image moves right instead of left before going
            // forward.
            this.pictureBox_forward.Location = new System.Drawing.Point(x + 5, y + 2);
            MyDelay.delay(120);
            this.pictureBox_forward.Location = new System.Drawing.Point(x, y);

            browser.Forward();
        }


        //这个相当于控制可见性
        private void timer_visibile_Tick(object sender, EventArgs e)
        {
            // The flag is cleared first, so the sentence tab is filled once for each time the flag
            // is set.
            if (Global.getsenfzpxs)
            {
                Global.setsenfzpxs(false);
                this.tabControl1.SelectedTab = tabPage_juzixg;
                // Refresh after each assignment forces the box to repaint now instead of waiting
                // for the next paint message.
                textBox_xiugai.Text = Global.getsen0;
                textBox_xiugai.Refresh();
                textBox_xiugai_1.Text = Global.getsen1;
                textBox_xiugai_1.Refresh();
                textBox_xiugai_2.Text = Global.getsen2;
                textBox_xiugai_2.Refresh();
                textBox_xiugai_3.Text = Global.getsen3;
                textBox_xiugai_3.Refresh();
                textBox_xiugai_4.Text = Global.getsen4;
                textBox_xiugai_4.Refresh();

                // Candidates one to four are compared with the original sentence (getsen0), and
                // each result goes to its own label.
                ComputeChayi14(Global.getsen0, Global.getsen1, label_chayi_1);
                ComputeChayi14(Global.getsen0, Global.getsen2, label_chayi_2);
                ComputeChayi14(Global.getsen0, Global.getsen3, label_chayi_3);
                ComputeChayi14(Global.getsen0, Global.getsen4, label_chayi_4);
                // The fifth value is reset because it comes from the edit page and is computed
                // later by ComputeChayi5.
                label_chayi_5.Text = "0.00";
                label_chayi_5.Refresh();

                //browser_sen也加载一个默认的文件
                browser_sen.LoadHtml("<html></html>", "http://rendering/");
            }
        }

        //根据1-4处理
        private void ComputeChayi14(string str1, string str2, Label mylabel)
        {
            // Shows one minus StringCompute's Rate, rounded to three decimals. For example a Rate
            // of 0.8 shows 0.2; decimal.Round uses banker's rounding, so 0.1235 becomes 0.124.
            StringCompute mx = new StringCompute();
            mx.SpeedyCompute(str1, str2);
            decimal csxr = mx.ComputeResult.Rate;
            string cha2 = decimal.Round((1M - csxr), 3).ToString();
            Console.WriteLine(cha2);

            mylabel.Text = cha2;
            mylabel.Refresh();
        }
        //根据5处理
        private void ComputeChayi5()
        {
            // The page reply arrives asynchronously: the script fills Global.getalltext and sets
            // getsen_asyn, which the loop below waits for.
            browser_sen.ExecuteScriptAsync("getalltext()");//告诉页面，
                                                           //等待全局变量读到
            for (int i = 1; i < 100; i++)
            {
                if (Global.getsen_asyn)
                {
                    Global.setsen_asyn(false);
                    break;
                }
                MyDelay.delay(100);
            }

            // Runs even if the flag never arrived, and then compares against whatever
            // Global.getalltext already held.
            StringCompute mx = new StringCompute();
            mx.SpeedyCompute(Global.getsen0, Global.getalltext);
            decimal csxr = mx.ComputeResult.Rate;
            string cha2 = decimal.Round((1M - csxr), 3).ToString();
            Console.WriteLine(cha2);

            this.label_chayi_5.Text = cha2;
            this.label_chayi_5.Refresh();
        }

        private void button_jz_xg_Click(object sender, EventArgs e)
        {
            // Both sentence-edit buttons run the same OkReturn step.
            OkReturn();


        }

        private void button_jz_xg2_Click(object sender, EventArgs e)
        {
            OkReturn();
        }
    }
}

/*
 * Drives the main form through App: each test opens a fresh FormEx, presses controls by name,
 * pumps messages and checks labels, the selected tab, browser text and private timers. Orders,
 * payments and stored objects live in the shared in-process back end, so a test uploads, marks its
 * order paid with App.MarkPaid and calls the form's timer handlers by reflection instead of
 * waiting out their intervals. Fees come from the back end's prices in fen per thousand non-white
 * characters, rounded up.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using CefSharp.WinForms;
using Xunit;

namespace zimeiti.Tests
{
    /// <summary>
    /// 每项功能一个测试：按程序的连接方式点击、读标签
    /// </summary>
    public class JobTests
    {
        static string Tab(FormEx form)
        {
            // Name of the selected page of tabControl1; tests use it to see which step the form
            // moved to.
            return form.Get<TabControl>("tabControl1").SelectedTab.Name;
        }

        static string Page(FormEx form, string browser)
        {
            // Text of a ChromiumWebBrowser field; tests compare it with a loaded address in some
            // places and with page HTML in others.
            return App.Field<ChromiumWebBrowser>(form, browser).Text;
        }

        //粘贴文字查重，等到费用算出；返回订单编号
        internal static string UploadText(FormEx form, string content)
        {
            // PaperPass is chosen first, so the fee uses its price of 150 fen per thousand
            // characters; the pump waits up to 5 s for the fee label, and the trade code the
            // upload set in Global is returned.
            form.Press("button_paperpass");
            form.Get<TextBox>("textBox_cco_title").Text = "论文标题";
            form.Get<TextBox>("textBox_cco_author").Text = "张三";
            form.Get<TextBox>("textBox_cc_content").Text = content;
            form.Press("button_cco_upload");
            App.Pump(() => form.Get<Label>("label_cc_fee").Text != "");
            return Global.gettrade_code;
        }

        [Fact]
        public void Start()
        {
            using (FormEx form = App.Open())
            {
                // Startup state: twelve tab pages, the three bound script objects by type name, a
                // menu handler on browser_sen, the user folder, the machine name as jiqima, and
                // prices read from the back end, where turnitin-uk at 600 fen shows as 6.00.
                Assert.Equal(12, form.Get<TabControl>("tabControl1").TabPages.Count);
                Assert.Equal("BoundObjectCommon", App.Bound(form, "browser_common", "boundcommon").GetType().Name);
                Assert.Equal("BoundObject", App.Bound(form, "browser", "bound").GetType().Name);
                Assert.Equal("BoundObjectSen", App.Bound(form, "browser_sen", "boundsen").GetType().Name);
                Assert.Equal("MenuHandler", App.Field<ChromiumWebBrowser>(form, "browser_sen").MenuHandler.GetType().Name);
                Assert.True(Directory.Exists(Global.getdir));
                Assert.Equal(Environment.MachineName, Global.getjiqima);
                Assert.Equal("6.00元/千字符", Global.getturnitin_uk_price);
            }
        }

        [Fact]
        public void PickService()
        {
            // Button, service code and price per thousand characters for all fifteen services;
            // each price is the back end's fen divided by 100, e.g. cnki-vip 350 gives 3.50.
            string[,] services = {
                { "button_cnki_pmlc", "cnki-pmlc", "3.00" }, { "button_cnki_xuewei", "cnki-xuewei", "4.00" }, { "button_cnki_vip", "cnki-vip", "3.50" },
                { "button_cnki_qikan", "cnki-qk", "2.50" }, { "button_cnki_fj", "cnki-xfj", "2.00" }, { "button_cnki_dfj", "cnki-dfj", "3.00" },
                { "button_paperpass", "paperpass", "1.50" }, { "button_wanfang", "wanfang", "1.00" }, { "button_vip", "weipu", "1.20" },
                { "button_gocheck", "gocheck", "0.80" }, { "button_paperright", "paperright", "0.60" }, { "button_paperyy", "paperyy", "0.50" },
                { "button_checkpass", "checkpass", "0.80" }, { "button_turnitin_gj", "turnitin-gj", "5.00" }, { "button_turnitin_uk", "turnitin-uk", "6.00" } };
            using (FormEx form = App.Open())
            {
                for (int i = 0; i < 15; i++)
                {
                    form.Press(services[i, 0]);
                    // The first six rows are the CNKI services, which use the CNKI upload page and
                    // labels; the rest use the other upload page.
                    bool cnki = i < 6;
                    Assert.Equal(services[i, 1], Global.getcctype);
                    Assert.Equal(cnki ? "tabPage_cnki_upload" : "tabPage_other_upload", Tab(form));
                    Assert.Equal(Global.getcctypeZH, form.Get<Label>(cnki ? "label_cc_type" : "label_cco_type").Text);
                    Assert.Equal(services[i, 2] + "元/千字符", form.Get<Label>(cnki ? "label_cc_cnki_price" : "label_cc_other_price").Text);
                    // The tooltip of each service button ends with a full-width colon and the same
                    // price text.
                    Assert.EndsWith("：" + services[i, 2] + "元/千字符", form.Tip(services[i, 0]));
                }
            }
        }

        [Fact]
        public void CheckPastedText()
        {
            using (FormEx form = App.Open())
            {
                // Fee traced: 1001 characters at 150 fen per thousand gives (1001*150+999)/1000 =
                // 151149/1000 = 151 fen, shown as 1.51 元 and kept as 151 in Global.getfee.
                string code = UploadText(form, new string('字', 1001));
                Assert.Equal("tabPage_cc_progress", Tab(form));
                Assert.Equal("论文标题", form.Get<Label>("label_lw_title").Text);
                Assert.Equal("张三", form.Get<Label>("label_lw_author").Text);
                Assert.Equal(code, form.Get<Label>("label_lw_code").Text);
                Assert.Equal("PaperPass", form.Get<Label>("label_lw_type").Text);
                Assert.Equal("1001 字符", form.Get<Label>("label_cc_wordsum").Text);
                Assert.Equal("1.51 元", form.Get<Label>("label_cc_fee").Text);
                Assert.Equal("151", Global.getfee);
                Assert.True(form.Get<Button>("button_pay").Enabled);
                // The pasted text is also saved in the user folder under the order code with .txt.
                Assert.StartsWith(new string('字', 1001), File.ReadAllText(Global.getdir + "\\" + code + ".txt"));
                //取临时凭证的服务器连不上：说论文上传失败，不崩溃
                App.Via(new Uri("http://127.0.0.1:1"), () => form.Press("button_cco_upload"));
                // Single also checks that exactly one message box appeared for the failed upload.
                Assert.Contains("论文上传失败！", App.Messages.Single());
            }
        }

        [Fact]
        public void CheckWordDocument()
        {
            string docx = Path.GetTempFileName() + ".docx";
            using (ZipArchive zip = ZipFile.Open(docx, ZipArchiveMode.Create))
            using (StreamWriter sw = new StreamWriter(zip.CreateEntry("word/document.xml").Open()))
            {
                // The document holds 600 文 in one run and "A &amp; B" in a run with an attribute;
                // the back end takes both w:t texts, decodes the entity to A & B and counts 600 +
                // 3 non-white characters = 603.
                sw.Write("<w:document><w:body><w:p><w:r><w:t>" + new string('文', 600) + "</w:t></w:r><w:r><w:t xml:space=\"preserve\">A &amp; B</w:t></w:r></w:p></w:body></w:document>");
            }
            using (FormEx form = App.Open())
            {
                form.Press("button_cnki_pmlc");
                form.Get<TextBox>("textBox_cnki_title").Text = "知网论文";
                form.Get<TextBox>("textBox_cnki_author").Text = "李四";
                form.Get<Label>("label_cnki_filename").Text = docx;
                form.Press("button_cnki_uploadfile");
                App.Pump(() => form.Get<Label>("label_cc_fee").Text != "");
                Assert.Equal("知网论文", form.Get<Label>("label_lw_title").Text);
                Assert.Equal("中国知网PMLC", form.Get<Label>("label_lw_type").Text);
                Assert.Equal("603 字符", form.Get<Label>("label_trade_wordnum").Text);
                // cnki-pmlc costs 300 fen per thousand: (603*300+999)/1000 = 181899/1000 = 181
                // fen, shown as 1.81 元.
                Assert.Equal("1.81 元", form.Get<Label>("label_trade_fee").Text);
                //选好的文档已不在：说论文上传失败，不再向服务器登记
                File.Delete(docx);
                form.Press("button_cnki_uploadfile");
                // The first upload must have shown no message box, or Single fails here.
                Assert.Contains("论文上传失败！", App.Messages.Single());
            }
        }

        [Fact]
        public void PayCheckFee()
        {
            using (FormEx form = App.Open())
            {
                string code = UploadText(form, new string('字', 300));
                form.Press("button_cc_pay");
                Assert.Equal("tabPage_pay", Tab(form));
                Assert.Equal(code, form.Get<Label>("label_trade_code").Text);
                form.Press("button_xg_wxpay");
                form.Press("button_pay");
                Assert.Equal("tabPage_broswer", Tab(form));
                Assert.StartsWith("http://wxpay.bribero.example/getwxewm.php?jiqima=", Page(form, "browser_common"));
                // 300 characters at 150 fen gives (45000+999)/1000 = 45 fen, passed in the payment
                // address as fee=45, so fees travel in fen.
                Assert.Contains("&trade-code=" + code + "&from=cc-pay&fee=45&", Page(form, "browser_common"));
                Timer pay = App.Field<Timer>(form, "timer_pay");
                Assert.True(pay.Enabled);
                // The payment timer polls every 10 s; the test calls its Tick handler directly
                // instead of waiting.
                Assert.Equal(10000, pay.Interval);
                // Before MarkPaid the back end answers no, so the timer keeps running and the
                // payment page stays.
                App.Call(form, "timer_pay_Tick", form, EventArgs.Empty);
                Assert.True(pay.Enabled);
                Assert.Equal("tabPage_broswer", Tab(form));
                App.MarkPaid(code);
                // Once paid, the tick stops the payment timer, returns to the progress page and
                // starts timer_cc to poll for the report.
                App.Call(form, "timer_pay_Tick", form, EventArgs.Empty);
                Assert.False(pay.Enabled);
                Assert.Equal("tabPage_cc_progress", Tab(form));
                Assert.StartsWith("付款成功", form.Get<Label>("label_lw_status").Text);
                Assert.True(App.Field<Timer>(form, "timer_cc").Enabled);
                // The order code is written to a file in the user folder whose name starts with
                // 论文查重订单号_.
                Assert.Contains(Directory.GetFiles(Global.getdir, "论文查重订单号_*.txt"), f => File.ReadAllText(f).Trim() == code);
            }
        }

        [Fact]
        public void Report()
        {
            using (FormEx form = App.Open())
            {
                string code = UploadText(form, new string('字', 250));
                App.MarkPaid(code);
                // The back end makes the report when a paid order is asked for, so one direct tick
                // finishes: status 已完成, the result button shown and timer_cc stopped.
                App.Call(form, "timer_cc_Tick", form, EventArgs.Empty);
                Assert.Equal("已完成！", form.Get<Label>("label_lw_status").Text);
                Assert.True(form.Get<Button>("button_lw_result").Visible);
                Assert.False(App.Field<Timer>(form, "timer_cc").Enabled);
                // The report is saved as user folder + machine name + "-" + code + "-" + title and
                // holds the back end's text with the count of 250.
                string report = File.ReadAllText(Global.getdir + Global.getjiqima + "-" + code + "-论文标题");
                Assert.Contains("论文标题：论文标题", report);
                Assert.Contains("论文字数：250 字符", report);
            }
        }

        [Fact]
        public void QueryReport()
        {
            using (FormEx form = App.Open())
            {
                string code = UploadText(form, new string('字', 220));
                App.MarkPaid(code);
                // Opened is emptied so the pump below sees only what this query opens.
                File.WriteAllText(App.Opened, "");
                form.Get<TextBox>("textBox_ccdd").Text = code;
                form.Press("button_ccdd");
                App.Pump(() => App.Messages.Count > 0);
                Assert.Contains("已下载成功", App.Messages.Single());
                Assert.True(File.Exists(Global.getdir + Global.getjiqima + "-" + code + "-论文标题"));
                App.Pump(() => File.ReadAllText(App.Opened) != "");
                // After the download, the folder holding the report is passed to xdg-open; it is
                // compared with Path.GetDirectoryName of Global.getdir.
                Assert.Equal(Path.GetDirectoryName(Global.getdir), File.ReadAllText(App.Opened).Trim());
            }
        }

        [Fact]
        public void WholePaperRevision()
        {
            using (FormEx form = App.Open())
            {
                string code = "xg-" + Guid.NewGuid().ToString("N");
                // No order is needed: the result is found by the stored object code-xgok.html
                // alone, and the browser then shows its HTML.
                App.Store(code + "-xgok.html", "<html>修改好的论文</html>");
                form.Get<TextBox>("textBox_cx_zpxg").Text = code;
                form.Press("button_cx_zpxg");
                Assert.Equal("tabPage_result", Tab(form));
                Assert.Equal("<html>修改好的论文</html>", Page(form, "browser"));
            }
        }

        [Fact]
        public void RevisionResult()
        {
            using (FormEx form = App.Open())
            {
                // This button uses the current trade code in Global rather than a typed code.
                Global.settrade_code("xr-" + Guid.NewGuid().ToString("N"));
                App.Store(Global.gettrade_code + "-xgok.html", "<html>修改结果</html>");
                form.Press("button_xg_result");
                Assert.Equal("tabPage_result", Tab(form));
                Assert.Equal("<html>修改结果</html>", Page(form, "browser"));
            }
        }

        [Fact]
        public void SentenceRevision()
        {
            using (FormEx form = App.Open())
            {
                object page = App.Bound(form, "browser", "bound");
                // sens[0] is the original sentence and sens[1] to sens[4] the candidates; the last
                // equals the original, so its difference label reads 0.
                string[] sens = { "今天天气很好", "今天的天气很好", "今日天气不错", "天气很好", "今天天气很好" };
                for (int i = 0; i < 5; i++)
                {
                    App.Call(page, "setsen" + i, sens[i]);
                }
                App.Call(page, "showbianjiform");
                // The switch to the sentence page may come after the call returns, so the test
                // pumps for it.
                App.Pump(() => Tab(form) == "tabPage_juzixg");
                Assert.Equal("今日天气不错", form.Get<TextBox>("textBox_xiugai_2").Text);
                Assert.Equal("0.143", form.Get<Label>("label_chayi_1").Text);
                Assert.Equal("0", form.Get<Label>("label_chayi_4").Text);
                Assert.Equal("差异度：0.143，此值一般越接近 1 越好", form.Tip("label_chayi_1"));
                form.Press("button_tyth_2");
                // Pressing the button sends sentence 2 to /util/get-asyn-word, where the back end
                // wraps each run of ASCII letters or digits and each other non-white character in
                // a word span; the test waits for those spans in browser_sen.
                App.Pump(() => Page(form, "browser_sen").Contains("span"));
                Assert.Contains("<span class=\"word\">日</span>", Page(form, "browser_sen"));
                Assert.True(form.Get<RadioButton>("radioButtonSen5").Checked);
                form.Get<RadioButton>("radioButtonSen2").Checked = true;
                // Choosing candidate 2 and pressing the button sends the original and the chosen
                // sentence with the machine name, which the back end records, and resets the radio
                // buttons to the first.
                form.Press("button_jz_xg");
                Assert.Equal("tabPage_result", Tab(form));
                Assert.True(form.Get<RadioButton>("radioButtonSen1").Checked);
                Assert.Contains("/util/send-selec-sen <jqm>" + Global.getjiqima + "</jqm><oldsen>今天天气很好</oldsen><body>今日天气不错</body>", Server.BackEnd.Records);
            }
        }

        [Fact]
        public void WordEditing()
        {
            using (FormEx form = App.Open())
            {
                Global.setsen0("今天天气很好");
                object page = App.Bound(form, "browser_sen", "boundsen");
                App.Call(page, "setword1", "天气");
                App.Call(page, "setallsen", "今天气候很好");
                App.Call(page, "showallsenform");
                App.Call(page, "setword", "天气");
                App.Call(page, "setlx", 100);
                App.Call(page, "setly", 200);
                string word = null;
                System.Drawing.Point at = System.Drawing.Point.Empty;
                // The handler runs from CloseModal's timer while the dialog is open: it records
                // where the dialog was placed and the word it was given, then enters 气候 and
                // presses OK.
                App.Modal = f =>
                {
                    at = f.Location;
                    word = f.Get<TextBox>("textBox_word").Text;
                    f.Get<TextBox>("textBox_word").Text = "气候";
                    f.Press("button_ok");
                };
                App.Call(page, "showbianjisenform");
                // The dialog position is Global's form position offset by 130 and 150.
                Assert.Equal(new System.Drawing.Point(Global.getfsx + 130, Global.getfsy + 150), at);
                Assert.Equal("天气", word);
                // The new difference value for sentence 5 and the back end record arrive later, so
                // each is pumped for before its assertion.
                App.Pump(() => form.Get<Label>("label_chayi_5").Text == "0.333");
                Assert.Equal("0.333", form.Get<Label>("label_chayi_5").Text);
                App.Pump(() => Server.BackEnd.Records.Contains("/util/send-tongyi-word <jqm>" + Global.getjiqima + "</jqm><word1>天气</word1><word>气候</word>"));
                Assert.Contains("/util/send-tongyi-word <jqm>" + Global.getjiqima + "</jqm><word1>天气</word1><word>气候</word>", Server.BackEnd.Records);
            }
        }

        [Fact]
        public void FullText()
        {
            using (FormEx form = App.Open())
            {
                string shown = null;
                object page = App.Bound(form, "browser", "bound");
                // Per the assertions, [enter] becomes a line break plus four spaces and a doubled
                // 。 becomes one.
                App.Call(page, "setalltext", "全文[enter]第二段。。");
                App.Modal = f =>
                {
                    shown = f.Get<TextBox>("textBox_alltext").Text;
                    f.Press("button_copy");
                    f.Close();
                };
                App.Call(page, "showalltextform");
                Assert.Equal("全文\r\n    第二段。", shown);
                // The copy finishes once Global.getcopyalltext turns false; only then is the
                // clipboard read.
                App.Pump(() => !Global.getcopyalltext);
                Assert.Equal("全文\r\n    第二段。", Clipboard.GetText());

                string key = "full-" + Guid.NewGuid().ToString("N") + ".txt";
                App.Store(key, "服务器上的全文");
                object common = App.Bound(form, "browser_common", "boundcommon");
                //读完就关闭连接：经新的代理地址取三次，只用一个连接
                Uri fresh = new UriBuilder(WebRequest.DefaultWebProxy.GetProxy(new Uri("http://files.example/"))) { Host = "localhost" }.Uri;
                App.Via(fresh, () =>
                {
                    for (int i = 0; i < 3; i++)
                    {
                        App.Call(common, "settexturl", key);
                    }
                });
                Assert.Equal(1, ServicePointManager.FindServicePoint(new Uri("http://files.example/"), new WebProxy(fresh)).CurrentConnections);
                App.Modal = f =>
                {
                    shown = f.Get<TextBox>("textBox_alltext").Text;
                    f.Close();
                };
                // showalltextform on the common page shows the text fetched from the back end.
                App.Call(common, "showalltextform");
                Assert.Equal("服务器上的全文", shown);
            }
        }

        [Fact]
        public void Registration()
        {
            using (FormEx form = App.Open())
            {
                form.Press("label7");
                // Pressing label7 opens the regist window without blocking, so it is found in
                // Application.OpenForms.
                Form regist = Application.OpenForms.Cast<Form>().Single(f => f is regist);
                regist.Get<TextBox>("textBox_zcm").Text = "ABCD-1234";
                regist.Press("button_zc");
                App.Pump(() => App.Messages.Count > 0);
                // The back end answers no to every /regist request, so the code is rejected,
                // getzhuce stays 0 and the status label reads 未注册.
                Assert.Contains("注册码无效", App.Messages.Single());
                Assert.Equal(0, Global.getzhuce);
                Assert.Equal("未注册", form.Get<Label>("label_user_status").Text);
                regist.Close();
            }
        }

        [Fact]
        public void Upgrade()
        {
            using (FormEx form = App.Open())
            {
                form.Press("button_update");
                Assert.Equal("用户升级", form.Get<Label>("label_trade_name").Text);
                // 20 元 goes into the payment address as fee=2000 fen; with no payment method
                // pressed in this test, the address uses getaliewm.
                Assert.Equal("20 元", form.Get<Label>("label_trade_fee").Text);
                form.Press("button_pay");
                Assert.StartsWith("http://wxpay.bribero.example/getaliewm.php?", Page(form, "browser_common"));
                Assert.Contains("&from=update-pay&fee=2000&", Page(form, "browser_common"));
            }
        }

        [Fact]
        public void ManualService()
        {
            using (FormEx form = App.Open())
            {
                // The spaces around 50 are accepted, and 50 元 becomes fee=5000.
                form.Get<TextBox>("textBox_rg_pay").Text = " 50 ";
                form.Press("button_wxpay");
                form.Press("button_rg_fukuan");
                Assert.StartsWith("http://wxpay.bribero.example/getwxewm.php?", Page(form, "browser_common"));
                Assert.Contains("&from=rgxg-pay&fee=5000&", Page(form, "browser_common"));
                App.MarkPaid(Global.gettrade_code);
                // For rgxg-pay the back end answers yes# plus a service number, FW followed by
                // 10001 plus the count already issued, and sets its progress to 人工修改：已付款，等待老师接单;
                // the form moves to tabPage_xzfd and shows the number in a fuwuhao window.
                App.Call(form, "timer_pay_Tick", form, EventArgs.Empty);
                Assert.Equal("tabPage_xzfd", Tab(form));
                string fw = Global.getfuwuhao;
                Form shown = Application.OpenForms.Cast<Form>().Single(f => f is fuwuhao);
                Assert.Contains(fw, shown.Get<Label>("label_fuwuhao").Text);
                shown.Close();

                form.Press("button_rg_upload");
                Form upload = Application.OpenForms.Cast<Form>().Single(f => f is Rupload);
                upload.Get<Label>("label_filename").Text = Path.GetTempFileName();
                upload.Press("button_upload");
                App.Pump(() => App.Messages.Count > 0);
                // Last is used because Messages keeps every box since Open; the arbitration wait
                // below needs a second one.
                Assert.Contains("资料上传成功", App.Messages.Last());
                upload.Close();

                form.Press("button_sh_zhongcai");
                Form zc = Application.OpenForms.Cast<Form>().Single(f => f is Zhongcai);
                zc.Get<TextBox>("textBox_liyou").Text = "老师没有按时完成";
                zc.Press("button_tijiao");
                App.Pump(() => App.Messages.Count > 1);
                Assert.Contains("仲裁申请已提交", App.Messages.Last());

                form.Press("button_rg_chaxun");
                Form rr = Application.OpenForms.Cast<Form>().Single(f => f is Rresult);
                rr.Press("button_chaxun");
                // The progress text from payment, followed by the arbitration note the back end
                // appended to it.
                Assert.Equal("人工修改：已付款，等待老师接单；已申请仲裁，等待平台处理", rr.Get<Label>("label_result").Text);
                rr.Close();

                form.Press("button_rg_zixun");
                Assert.Equal("http://chat.bribero.example/schat.php", Page(form, "browser_common"));
                // Consultation opens the chat page and shows panel_top.
                Assert.True(form.Get<Panel>("panel_top").Visible);
            }
        }

        [Fact]
        public void WebPages()
        {
            using (FormEx form = App.Open())
            {
                string[,] pages = {
                    { "label_jc", "http://help.bribero.example/showdoc/index.php?s=/1&page_id=1" }, { "label_wt", "http://help.bribero.example/" },
                    { "label_kefu", "http://chat.bribero.example/schat.php" }, { "label_homeurl", "http://www.bribero.example/" },
                    { "button_gmzcm", "http://www.vendor.example/#pricingWrap" }, { "button_cc_help", "http://help.bribero.example/showdoc/index.php?s=/1&page_id=8" } };
                for (int i = 0; i < pages.GetLength(0); i++)
                {
                    // Resetting to the first tab before each press makes each switch to
                    // tabPage_broswer observable.
                    form.Get<TabControl>("tabControl1").SelectedIndex = 0;
                    form.Press(pages[i, 0]);
                    Assert.Equal(pages[i, 1], Page(form, "browser_common"));
                    Assert.Equal("tabPage_broswer", Tab(form));
                }
                form.Press("button4");
                Assert.Equal("tabPage_xzfd", Tab(form));
                ChromiumWebBrowser browser = App.Field<ChromiumWebBrowser>(form, "browser");
                browser.Load("http://a.example/");
                browser.Load("http://b.example/");
                // The back and forward picture boxes move the browser through its history of the
                // two loads.
                form.Press("pictureBox_back");
                Assert.Equal("http://a.example/", browser.Text);
                form.Press("pictureBox_forward");
                Assert.Equal("http://b.example/", browser.Text);
            }
        }

        [Fact]
        public void Clipboards()
        {
            using (FormEx form = App.Open())
            {
                string code = UploadText(form, new string('字', 200));
                form.Press("button_lw_copy");
                // 200 characters at 150 fen gives (30000+999)/1000 = 30 fen, shown as 0.30 元 in
                // the copied summary.
                Assert.Equal("论文标题：论文标题\r\n论文作者：张三\r\n订单编号：" + code + "\r\n查重类型：PaperPass\r\n论文字数：200 字符\r\n查重费用：0.30 元", Clipboard.GetText());
                form.Get<Label>("label_youhuima").Text = "YH888";
                form.Press("button_copy_youhuima");
                Assert.Equal("YH888", Clipboard.GetText());
                form.Press("button_shuoming_youhuima");
                // Waits until more than two message boxes have been recorded and checks the
                // newest, the discount-code note.
                App.Pump(() => App.Messages.Count > 2);
                Assert.Contains("优惠 5 元", App.Messages.Last());
            }
        }

        [Fact]
        public void UserFolder()
        {
            using (FormEx form = App.Open())
            {
                //用户目录和查重历史都打开用户目录
                foreach (string button in new[] { "button_user_dir", "button_cc_lishi" })
                {
                    File.WriteAllText(App.Opened, "");
                    form.Press(button);
                    App.Pump(() => File.ReadAllText(App.Opened) != "");
                    // Both buttons pass the parent of Global.getdir, as given by
                    // Path.GetDirectoryName, to xdg-open.
                    Assert.Equal(Path.GetDirectoryName(Global.getdir), File.ReadAllText(App.Opened).Trim());
                }
                // The user folder button's tooltip is the folder path itself.
                Assert.Equal(Global.getdir, form.Tip("button_user_dir"));
            }
        }
    }
}

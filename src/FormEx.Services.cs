/*
 * Event handlers for the main form's rewrite, payment, report and help pages, plus two holder
 * classes whose setters pass text, positions and flags into the static Global store. Most network
 * handlers post either one "content" field or a few named fields with MyHttp. They read the whole
 * reply as a string and then either render it in an embedded browser or branch on a status word.
 * Sentence editing is coordinated through shared Global flags: BoundObjectSen's dialog callback
 * raises start_clocker_sen, timer_senlock_Tick consumes it and starts the word-send worker, and
 * showallsenform raises isgetsen, which OkReturn polls for after asking the page for its text.
 * Payment handlers build a trade code from the user id and a Unix timestamp, store it with the fee
 * and source in Global, load a payment page and enable timer_pay.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using CefSharp;
using System.Management;
using System.ComponentModel;
using System.Net;

namespace zimeiti
{
    public partial class FormEx : FormBase
    {
        /// <summary>
        /// Takes the sentence from the candidate box whose radio button is checked, records it in
        /// Global, switches to the result tab and reports the choice to the server together with
        /// Global.getsen0. When no radio is checked, tempstring stays empty and that empty string
        /// is still stored and sent.
        /// </summary>
        private void OkReturn()
        {
            string tempstring = "";
            if (this.radioButtonSen1.Checked)
            {
                tempstring = textBox_xiugai_1.Text;
            }
            else if (this.radioButtonSen2.Checked)
            {
                tempstring = textBox_xiugai_2.Text;
            }
            else if (this.radioButtonSen3.Checked)
            {
                tempstring = textBox_xiugai_3.Text;
            }
            else if (this.radioButtonSen4.Checked)
            {
                tempstring = textBox_xiugai_4.Text;
            }
            else if (this.radioButtonSen5.Checked)
            {
                // The fifth candidate lives in the sen browser, so the page is asked for its text;
                // the answer arrives later through BoundObjectSen.showallsenform, which raises the
                // isgetsen flag.
                browser_sen.ExecuteScriptAsync("getalltext()");
                // Checks up to 100 times with MyDelay.delay(100) between checks; if the flag is
                // never raised, tempstring stays empty after the last pass.
                for (int i = 0; i < 100; i++)
                {
                    if (Global.getisgetsen == true)
                    {
                        // The flag is cleared before reading so the next fifth-candidate request
                        // waits for a fresh answer rather than reusing this one.
                        Global.setisgetsen(false);
                        tempstring = Global.getalltext;
                        break;
                    }
                    MyDelay.delay(100);
                }
            }
            Global.setstart_clocker(true);
            Global.setsentence(tempstring);
            this.tabControl1.SelectedTab = tabPage_result;
            // Resets the choice to the first candidate so the next sentence starts from a known
            // selection.
            this.radioButtonSen1.Checked = true;
            this.radioButtonSen2.Checked = false;
            this.radioButtonSen3.Checked = false;
            this.radioButtonSen4.Checked = false;
            this.radioButtonSen5.Checked = false;
            // Runs on this thread before the handler returns and writes the server reply only to
            // the console.
            sendselecsen(Global.getsen0, tempstring);
        }
        /// <summary>
        /// Acts once per raised start_clocker_sen flag, which msgsen_ChangeSen sets after the edit
        /// dialog returns a word; clearing the flag first keeps later ticks from repeating the
        /// work.
        /// </summary>
        private void timer_senlock_Tick(object sender, EventArgs e)
        {
            if (Global.getstart_clocker_sen == true)
            {
                Global.setstart_clocker_sen(false);
                Console.Write("start_clocker");
                browser_sen.ExecuteScriptAsync("islock = 'no'");
                string tempword = Global.getword;
                // An empty word skips the page update but still recomputes and still starts the
                // word-send worker, whose completion handler only posts words longer than one
                // character.
                if (tempword.Length >= 1)
                {
                    // Backslashes are doubled before quotes are escaped so the escape characters
                    // added for quotes are not doubled again; a word a'b becomes jsvar = 'a\'b' in
                    // the script.
                    browser_sen.ExecuteScriptAsync("jsvar = '" + Global.getword.Replace("\\", "\\\\").Replace("'", "\\'") + "'");
                    browser_sen.ExecuteScriptAsync("setselect()");
                }
                this.ComputeChayi5();
                // RunWorkerAsync throws InvalidOperationException if the worker is still busy from
                // a previous tick.
                backgroundWorker_wordsend.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Each tyth button sends its box's text through backgroundWorker_tyth and selects the
        /// fifth candidate, because the reply is rendered in the sen browser that backs that
        /// candidate. Starting the worker while a previous run is still busy throws
        /// InvalidOperationException.
        /// </summary>
        private void button_tyth_0_Click(object sender, EventArgs e)
        {
            this.pictureBox_xg_1.Visible = true;
            Global.setsentyth(this.textBox_xiugai.Text);
            this.backgroundWorker_tyth.RunWorkerAsync();
            radioButtonSen5.Checked = true;
        }
        private void button_tyth_1_Click(object sender, EventArgs e)
        {
            this.pictureBox_xg_1.Visible = true;
            Global.setsentyth(this.textBox_xiugai_1.Text);
            this.backgroundWorker_tyth.RunWorkerAsync();
            radioButtonSen5.Checked = true;
            // The fifth candidate's chayi label takes the value of the box whose text was sent;
            // the handlers for boxes 2 to 4 do the same with their own labels.
            this.label_chayi_5.Text = this.label_chayi_1.Text;
        }
        private void button_tyth_2_Click(object sender, EventArgs e)
        {
            this.pictureBox_xg_1.Visible = true;
            Global.setsentyth(this.textBox_xiugai_2.Text);
            this.backgroundWorker_tyth.RunWorkerAsync();
            radioButtonSen5.Checked = true;
            this.label_chayi_5.Text = this.label_chayi_2.Text;
        }
        private void button_tyth_3_Click(object sender, EventArgs e)
        {
            this.pictureBox_xg_1.Visible = true;
            Global.setsentyth(this.textBox_xiugai_3.Text);
            this.backgroundWorker_tyth.RunWorkerAsync();
            radioButtonSen5.Checked = true;
            this.label_chayi_5.Text = this.label_chayi_3.Text;
        }
        private void button_tyth_4_Click(object sender, EventArgs e)
        {
            this.pictureBox_xg_1.Visible = true;
            Global.setsentyth(this.textBox_xiugai_4.Text);
            this.backgroundWorker_tyth.RunWorkerAsync();
            radioButtonSen5.Checked = true;
            this.label_chayi_5.Text = this.label_chayi_4.Text;
        }

        /// <summary>
        /// The request is made in this completion handler, which BackgroundWorker raises on the
        /// thread that started it, so the form waits for the reply. The body wraps Global.getjiqima
        /// and the text saved by the button handler as
        /// &lt;jqm&gt;…&lt;/jqm&gt;&lt;body&gt;…&lt;/body&gt; in one content field, and the HTML
        /// reply replaces the sen browser's page.
        /// </summary>
        private void backgroundWorker_tyth_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string url = "http://dj101.bribero.example/util/get-asyn-word";
            string inputstenc = Global.getsentyth;
            string temppostdata = "<jqm>" + Global.getjiqima + "</jqm><body>" + inputstenc + "</body>";
            IDictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("content", temppostdata);
            HttpWebResponse myr2 = MyHttp.CreatePostHttpResponse(url, parameters, null, null, Encoding.UTF8, null);
            Stream responseStream = myr2.GetResponseStream();
            StreamReader reader = new StreamReader(responseStream);
            string content = reader.ReadToEnd();
            // The fixed base address gives the loaded markup an origin for resolving relative
            // references.
            browser_sen.LoadHtml(content, "http://rendering/");
            pictureBox_xg_1.Visible = false;
        }

        /// <summary>
        /// Static, so it needs no form instance; posts the previous sentence and the selected one
        /// as &lt;jqm&gt;…&lt;/jqm&gt;&lt;oldsen&gt;…&lt;/oldsen&gt;&lt;body&gt;…&lt;/body&gt; in
        /// one content field and only logs the reply.
        /// </summary>
        public static void sendselecsen(string oldsen, string selecsen)
        {
            string url = "http://dj101.bribero.example/util/send-selec-sen";
            string temppostdata = "<jqm>" + Global.getjiqima + "</jqm><oldsen>" + oldsen + "</oldsen>" + "<body>" + selecsen + "</body>";
            IDictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("content", temppostdata);
            HttpWebResponse myr2 = MyHttp.CreatePostHttpResponse(url, parameters, null, null, Encoding.UTF8, null);
            Stream responseStream = myr2.GetResponseStream();
            StreamReader reader = new StreamReader(responseStream);
            string content = reader.ReadToEnd();
            Console.Write("发送已选择的句子的返回内容：" + content);
        }

        /// <summary>
        /// Shows the chayi value in a tooltip on hover; the handlers for labels 2 to 5 below differ
        /// only in the label used.
        /// </summary>
        private void label_chayi_1_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(label_chayi_1, "差异度：" + this.label_chayi_1.Text+"，此值一般越接近 1 越好");
        }

        private void label_chayi_2_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(label_chayi_2, "差异度：" + this.label_chayi_2.Text + "，此值一般越接近 1 越好");
        }

        private void label_chayi_3_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(label_chayi_3, "差异度：" + this.label_chayi_3.Text + "，此值一般越接近 1 越好");
        }

        private void label_chayi_4_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(label_chayi_4, "差异度：" + this.label_chayi_4.Text + "，此值一般越接近 1 越好");
        }

        private void label_chayi_5_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(label_chayi_5, "差异度：" + this.label_chayi_5.Text + "，此值一般越接近 1 越好");
        }

        /// <summary>
        /// Posts word1 and the current word once the word-send worker finishes; words of one
        /// character or fewer are not sent, so a single-character edit still updates the page in
        /// timer_senlock_Tick but is never reported.
        /// </summary>
        private void backgroundWorker_wordsend_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (Global.getword.Length > 1)
            {
                string url = "http://dj101.bribero.example/util/send-tongyi-word";
                string temppostdata = "<jqm>" + Global.getjiqima + "</jqm><word1>" + Global.getword1 + "</word1>" + "<word>" + Global.getword + "</word>";
                IDictionary<string, string> parameters = new Dictionary<string, string>();
                parameters.Add("content", temppostdata);
                HttpWebResponse myr2 = MyHttp.CreatePostHttpResponse(url, parameters, null, null, Encoding.UTF8, null);
                Stream responseStream = myr2.GetResponseStream();
                StreamReader reader = new StreamReader(responseStream);
                string content = reader.ReadToEnd();
                Console.Write("返回内容：" + content);
            }
        }

        /// <summary>
        /// Opens the registration form without blocking and subscribes getMessage, so the main form
        /// updates whenever that form raises ClickEvent.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            regist frm = new regist();
            frm.ClickEvent += new ClickDelegateHander(getMessage);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
        }

        /// <summary>
        /// message 1 marks the user as registered, then Global.getzhuce picks the tier: 1 also
        /// reveals button_update, 2 does not. Because the zhuce checks run after the message check,
        /// their status text replaces the one set for message 1. Whatever the values, the user tab
        /// is selected at the end.
        /// </summary>
        public void getMessage(Int32 message)
        {
            if (message == 1)
            {
                label_user_status.Text = "已注册";
                this.button6.Visible = false;
                this.button_gmzcm.Visible = false;
                label_user_id.Text = Global.getuid;
                label_youhuima.Text = Global.getyouhuima;
            }
            if (Global.getzhuce == 1)
            {
                label_user_status.Text = "基础版";
                this.button6.Visible = false;
                this.button_gmzcm.Visible = false;
                this.button_update.Visible = true;
                label_user_id.Text = Global.getuid;
                label_youhuima.Text = Global.getyouhuima;
            }
            else if(Global.getzhuce == 2)
            {
                label_user_status.Text = "高级版";
                this.button6.Visible = false;
                this.button_gmzcm.Visible = false;
                label_user_id.Text = Global.getuid;
                label_youhuima.Text = Global.getyouhuima;
            }
            this.tabControl1.SelectedTab = tabPage_user;
        }

        private void button_gmzcm_Click(object sender, EventArgs e)
        {
            this.panel_top.Visible = false;
            this.browser_common.Load(payurl);
            this.tabControl1.SelectedTab = tabPage_broswer;
        }

        /// <summary>
        /// Any click clears the title box and turns the text black, so text the user already typed
        /// is wiped as well.
        /// </summary>
        private void textBox_lw_title_MouseClick(object sender, MouseEventArgs e)
        {
            this.textBox_lw_title.Text = "";
            this.textBox_lw_title.ForeColor = Color.Black;
        }

        /// <summary>
        /// Prepares an upgrade order. The trade code is the uid, a dash and the current Unix time
        /// (uid 42 gives 42-&lt;time&gt;). The fee is stored as "2000" while the label shows 20, so
        /// fees travel in hundredths of the displayed unit, as in button_rg_fukuan_Click.
        /// </summary>
        private void button_update_Click(object sender, EventArgs e)
        {
            string temp_trade_code = Global.getuid+"-"+DateHelper.UnixTimeStampUTC().ToString();
            Global.settrade_code(temp_trade_code);
            Global.setfee("2000");
            Global.setpay_from("update-pay");
            this.label_trade_code.Text = temp_trade_code;
            this.label_trade_fee.Text = "20 元";
            this.label_trade_name.Text = "用户升级";
            Global.setpaytab(2);
            this.tabControl1.SelectedTab = tabPage_pay;
        }

        /// <summary>
        /// Reuses the trade code and fee already in Global instead of creating new ones; only the
        /// source, labels and paytab (10) change.
        /// </summary>
        private void button_cc_pay_Click(object sender, EventArgs e)
        {
            Global.setpay_from("cc-pay");
            this.label_trade_code.Text = Global.gettrade_code;
            this.label_trade_name.Text = "论文查重";
            Global.setpaytab(10);
            this.tabControl1.SelectedTab = tabPage_pay;
        }

        /// <summary>
        /// Builds the payment page query from jiqima, user id, trade code, source and fee, choosing
        /// the page by the alipay or wxpay radio. If neither is checked, the browser is asked to
        /// load an empty address. Enabling timer_pay hands control to that timer's handler.
        /// </summary>
        private void button_pay_Click(object sender, EventArgs e)
        {
            this.panel_top.Visible = false;
            string newurl = "";
            if(radioButton_alipay.Checked == true)
            {
                newurl = "http://wxpay.bribero.example/getaliewm.php?jiqima="+Global.getjiqima+"&userid="+Global.getuid+"&trade-code="+Global.gettrade_code+"&from="+Global.getpay_from+"&fee="+Global.getfee+"&end";
            }
            else if(radioButton_wxpay.Checked == true)
            {
                newurl = "http://wxpay.bribero.example/getwxewm.php?jiqima=" + Global.getjiqima + "&userid=" + Global.getuid + "&trade-code=" + Global.gettrade_code + "&from=" + Global.getpay_from + "&fee=" + Global.getfee + "&end";
            }
            this.browser_common.Load(newurl);
            this.tabControl1.SelectedTab = tabPage_broswer;
            this.timer_pay.Enabled = true;
        }

        /// <summary>
        /// Each of the four return pictures below leads back to the ccxz tab.
        /// </summary>
        private void pictureBox_cnki_return_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectedTab = tabPage_ccxz;
        }

        private void pictureBox_cnki_return_1_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectedTab = tabPage_ccxz;
        }

        private void pictureBox_other_return_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectedTab = tabPage_ccxz;
        }

        private void pictureBox_other_return_2_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectedTab = tabPage_ccxz;
        }

        /// <summary>
        /// Unlike the payment handlers, this one shows the chat page with the top panel visible;
        /// button_sh_zixun_Click leaves the panel as it is.
        /// </summary>
        private void button_rg_zixun_Click(object sender, EventArgs e)
        {
            this.panel_top.Visible = true;
            string newurl = "http://chat.bribero.example/schat.php";
            this.browser_common.Load(newurl);
            this.tabControl1.SelectedTab = tabPage_broswer;
        }

        /// <summary>
        /// Preselects the service type from Global.getrgtype; any value other than rgxg or xzfd
        /// leaves both radios as they were.
        /// </summary>
        private void button_rg_pay_Click(object sender, EventArgs e)
        {
            if(Global.getrgtype.Equals("rgxg"))
            {
                radioButton_rgxg.Checked = true;
                radioButton_xzfd.Checked = false;
            }
            else if (Global.getrgtype.Equals("xzfd"))
            {
                radioButton_rgxg.Checked = false;
                radioButton_xzfd.Checked = true;
            }
            this.tabControl1.SelectedTab = tabPage_rg_pay;
        }

        /// <summary>
        /// Opens the upload form without blocking; several buttons below open these same Rupload or
        /// Rresult forms.
        /// </summary>
        private void button_rg_upload_Click(object sender, EventArgs e)
        {
            Rupload frm = new Rupload();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
        }

        private void button_rg_chaxun_Click(object sender, EventArgs e)
        {
            Rresult frm = new Rresult();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
        }

        private void button_sh_zixun_Click(object sender, EventArgs e)
        {
            string newurl = "http://chat.bribero.example/schat.php";
            this.browser_common.Load(newurl);
            this.tabControl1.SelectedTab = tabPage_broswer;
        }

        private void button_sh_upload_Click(object sender, EventArgs e)
        {
            Rupload frm = new Rupload();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
        }

        private void button_sh_chaxun_Click(object sender, EventArgs e)
        {
            Rresult frm = new Rresult();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
        }

        private void button_sh_zhongcai_Click(object sender, EventArgs e)
        {
            Zhongcai frm = new Zhongcai();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
        }

        private void pictureBox_cb_return_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectedTab = tabPage_xzfd;
        }

        /// <summary>
        /// This and the next seven handlers show a hover tooltip for a service button and differ
        /// only in control and text.
        /// </summary>
        private void button_rg_zixun_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(button_rg_zixun, "点击此按钮联系客服咨询相关业务");
        }

        private void button_rg_pay_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(button_rg_pay, "点击此按钮付款获得服务号码");
        }

        private void button_rg_upload_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(button_rg_upload, "点击此按钮上传论文相关资料");
        }

        private void button_rg_chaxun_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(button_rg_chaxun, "点击此按钮查询任务进展情况");
        }

        private void button_sh_zixun_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(button_sh_zixun, "点击此按钮联系客服反馈您的意见");
        }

        private void button_sh_upload_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(button_sh_upload, "点击此按钮上传相关资料");
        }

        private void button_sh_chaxun_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(button_sh_chaxun, "点击此按钮查询反馈进行结果");
        }

        private void button_sh_zhongcai_MouseEnter(object sender, EventArgs e)
        {
            myToolTip(button_sh_zhongcai, "点击此按钮申请平台进行仲裁");
        }

        /// <summary>
        /// Turns the typed amount into a payment. Line breaks, spaces, tabs and dots are stripped,
        /// the remainder must pass IsNumber, and two zeros are appended so the fee is sent in
        /// hundredths; for example, 15 becomes 1500.
        /// </summary>
        private void button_rg_fukuan_Click(object sender, EventArgs e)
        {
            this.panel_top.Visible = false;
            string newfee = this.textBox_rg_pay.Text;
            newfee = newfee.Replace("\n", "").Replace(" ", "").Replace("\t", "").Replace("\r", "").Replace(".", "");
            if(newfee.Length > 0)
            {
                if(IsNumber(newfee))
                {
                    newfee = newfee + "00";
                    // A fresh trade code is created for each attempt and stored in Global.
                    string temp_trade_code = Global.getuid + "-" + DateHelper.UnixTimeStampUTC().ToString();
                    Global.settrade_code(temp_trade_code);
                    string newurl = "";
                    // If neither service radio is checked, pay_from keeps whatever source was
                    // stored last.
                    if (radioButton_rgxg.Checked == true)
                    {
                        Global.setpay_from("rgxg-pay");
                    }
                    else if(radioButton_xzfd.Checked == true)
                    {
                        Global.setpay_from("xzfd-pay");
                    }
                    // The URL uses the local newfee rather than Global.getfee, so the fee held in
                    // Global is left unchanged.
                    if (radioButton_alipay_rg.Checked == true)
                    {
                        newurl = "http://wxpay.bribero.example/getaliewm.php?jiqima=" + Global.getjiqima + "&userid=" + Global.getuid + "&trade-code=" + temp_trade_code + "&from=" + Global.getpay_from + "&fee=" + newfee + "&end";
                    }
                    else if (radioButton_wxpay_rg.Checked == true)
                    {
                        newurl = "http://wxpay.bribero.example/getwxewm.php?jiqima=" + Global.getjiqima + "&userid=" + Global.getuid + "&trade-code=" + temp_trade_code + "&from=" + Global.getpay_from + "&fee=" + newfee + "&end";
                    }
                    this.browser_common.Load(newurl);
                    this.tabControl1.SelectedTab = tabPage_broswer;
                    this.timer_pay.Enabled = true;
                }
                else
                {
                    MessageBox.Show("请输入阿拉伯数字！", "提示：");
                }
            }
            else
            {
                MessageBox.Show("内容不能为空！", "提示：");
            }
        }

        private void button_cc_help_Click(object sender, EventArgs e)
        {
            this.browser_common.Load("http://help.bribero.example/showdoc/index.php?s=/1&page_id=8");
            this.tabControl1.SelectedTab = tabPage_broswer;
        }

        /// <summary>
        /// Polls the report status for the trade code in Global. The reply is #-separated: a status
        /// word, then download address, title, user and trade code. On yes the timer is stopped
        /// before the download and re-enabled only if HttpDownload reports failure. Any other
        /// status leaves the timer running.
        /// </summary>
        private void timer_cc_Tick(object sender, EventArgs e)
        {
            string url = "http://zx.bribero.example/get-cc-result";
            IDictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("jiqima", Global.getjiqima);
            parameters.Add("trade-code", Global.gettrade_code);
            parameters.Add("end", "yes");
            HttpWebResponse myr2 = MyHttp.CreatePostHttpResponse(url, parameters, null, null, Encoding.UTF8, null);
            Stream responseStream = myr2.GetResponseStream();
            StreamReader reader = new StreamReader(responseStream);
            string content = reader.ReadToEnd();
            Console.Write("返回内容：" + content);
            // A yes reply with fewer than five fields makes the indexing below throw
            // IndexOutOfRangeException.
            string[] temparr = content.Split('#');
            string temp1 = temparr[0];
            if (temp1.Equals("yes"))
            {
                this.timer_cc.Enabled = false;
                string dlurl = temparr[1];   //下载地址
                string title = temparr[2];  
                string user = temparr[3];  
                string trade_code = temparr[4];
                // User u, trade code t and title r.pdf give u-t-r.pdf, which is remembered as
                // dfilename and saved under Global.getdir.
                string filename = user + "-" + trade_code + "-" + title;
                Global.setdfilename(filename);
                string filepath = Global.getdir + filename;
                bool dsq = HttpDownload(dlurl, filepath);
                if(dsq == true)
                {
                    this.pictureBox_cczt.Visible = false;
                    this.label_lw_status.Text="已完成！";
                    this.button_lw_result.Visible = true;
                }
                else
                {
                    this.timer_cc.Enabled = true;
                }
            }
        }

        private void button_cx_zpxg_Click(object sender, EventArgs e)
        {
            cx_zpxg(this.textBox_cx_zpxg.Text);
        }

        private void button_zpcx_Click(object sender, EventArgs e)
        {
            cx_zpxg(this.textBoxEx_zpcx.Text);
        }

        /// <summary>
        /// Looks up an order by code. Codes under five characters are rejected locally. Otherwise
        /// the server answers nocode, nofinish or an address, and that address is fetched with GET
        /// and its HTML shown in the result browser.
        /// </summary>
        private void cx_zpxg(string zpxg_code)
        {
            if(zpxg_code.Length < 5)
            {
                MessageBox.Show("请输入正确的订单编号！", "提示：");
            }
            else
            {
                string url = "http://zx.bribero.example/get-zpxg-result";
                IDictionary<string, string> parameters = new Dictionary<string, string>();
                parameters.Add("jiqima", Global.getjiqima);
                parameters.Add("trade-code", zpxg_code);
                parameters.Add("end", "yes");
                HttpWebResponse myr2 = MyHttp.CreatePostHttpResponse(url, parameters, null, null, Encoding.UTF8, null);
                Stream responseStream = myr2.GetResponseStream();
                StreamReader reader = new StreamReader(responseStream);
                string content = reader.ReadToEnd();
                Console.Write("返回内容：" + content);
                if (content.Equals("nocode"))
                {
                    MessageBox.Show("订单编号不存在！", "提示：");
                }
                else if(content.Equals("nofinish"))
                {
                    MessageBox.Show("论文修改尚未完成，请耐心等待！", "提示：");
                }
                else
                {
                    // The busy pictures are shown for the second fetch and hidden again
                    // afterwards, while the back and forward pictures stay hidden.
                    this.pictureBox_cx_zpxg.Visible = true;
                    this.pictureBox_zpcx.Visible = true;
                    this.pictureBox_back.Visible = false;
                    this.pictureBox_forward.Visible = false;
                    string newurl = content;
                    Console.Write("提交网址：" + newurl);
                    myr2 = MyHttp.CreateGetHttpResponse(newurl, null, null, null);
                    responseStream = myr2.GetResponseStream();
                    reader = new StreamReader(responseStream);
                    content = reader.ReadToEnd();
                    this.browser.LoadHtml(content, "http://rendering/");
                    this.tabControl1.SelectedTab = tabPage_result;
                    this.pictureBox_cx_zpxg.Visible = false;
                    this.pictureBox_zpcx.Visible = false;
                }

            }
        }

        private void button_cx_lwcc_Click(object sender, EventArgs e)
        {
            getccresult(this.textBox_cx_lwcc.Text);
        }

        private void button_cx_rgxg_Click(object sender, EventArgs e)
        {
            Rresult frm = new Rresult();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
        }

        private void button_cx_xzfd_Click(object sender, EventArgs e)
        {
            Rresult frm = new Rresult();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
        }

        private void button_ccdd_Click(object sender, EventArgs e)
        {
            getccresult(this.textBox_ccdd.Text);
        }

        /// <summary>
        /// Uses the same status reply as timer_cc_Tick, but for a code the user typed, and reports
        /// the outcome in message boxes. Unlike the timer, dfilename here is only the title, while
        /// the saved file still carries the user-trade-code-title name.
        /// </summary>
        private void getccresult(string lwcc_code)
        {
            if (lwcc_code.Length < 5)
            {
                MessageBox.Show("请输入正确的订单编号！", "提示：");
            }
            else
            {
                this.pictureBox_ccdd_1.Visible = true;
                this.pictureBox_ccdd_2.Visible = true;
                string url = "http://zx.bribero.example/get-cc-result";
                IDictionary<string, string> parameters = new Dictionary<string, string>();
                parameters.Add("jiqima", Global.getjiqima);
                parameters.Add("trade-code", lwcc_code);
                parameters.Add("end", "yes");
                HttpWebResponse myr2 = MyHttp.CreatePostHttpResponse(url, parameters, null, null, Encoding.UTF8, null);
                Stream responseStream = myr2.GetResponseStream();
                StreamReader reader = new StreamReader(responseStream);
                string content = reader.ReadToEnd();
                Console.WriteLine("返回内容：" + content);
                this.pictureBox_ccdd_1.Visible = false;
                this.pictureBox_ccdd_2.Visible = false;
                string[] temparr = content.Split('#');
                string temp1 = temparr[0];
                // A status other than yes, nocode or nofinish, including an empty reply, falls
                // through with no message.
                if (temp1.Equals("yes"))
                {
                    string dlurl = temparr[1];   //下载地址
                    string title = temparr[2];
                    string user = temparr[3];
                    string trade_code = temparr[4];
                    Global.setdfilename(title);
                    string filepath = Global.getdir + user+"-"+trade_code+"-" + title;
                    bool dsq = HttpDownload(dlurl, filepath);
                    if (dsq == true)
                    {
                        // For a getdir of C:\r\ this gives C:\r, the folder that is both shown in
                        // the message and opened in Explorer.
                        string newpath = Path.GetDirectoryName(Global.getdir);
                        MessageBox.Show("论文查重报告：已下载成功！ \n 文件位置："+newpath, "提示：");
                        System.Diagnostics.Process.Start("explorer.exe", Path.GetDirectoryName(Global.getdir));
                    }
                    else
                    {
                        MessageBox.Show("论文查重报告下载失败，请稍后再试！", "提示：");
                    }
                }
                else if (temp1.Equals("nocode"))
                {
                    MessageBox.Show("订单编号不存在！", "提示：");
                }
                else if (temp1.Equals("nofinish"))
                {
                    MessageBox.Show("论文修改尚未完成，请耐心等待！", "提示：");
                }

            }
        }

        private void label_homeurl_Click(object sender, EventArgs e)
        {
            this.browser_common.Load("http://www.bribero.example/");
            this.tabControl1.SelectedTab = tabPage_broswer;
        }

        private void label_getzcm_Click(object sender, EventArgs e)
        {
            this.panel_top.Visible = false;
            this.browser_common.Load(payurl);
            this.tabControl1.SelectedTab = tabPage_broswer;
        }

        /// <summary>
        /// Same as button6_Click: a registration form wired to getMessage.
        /// </summary>
        private void label_zc_Click(object sender, EventArgs e)
        {
            regist frm = new regist();
            frm.ClickEvent += new ClickDelegateHander(getMessage);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
        }

        private void label_jc_Click(object sender, EventArgs e)
        {
            this.browser_common.Load("http://help.bribero.example/showdoc/index.php?s=/1&page_id=1");
            this.tabControl1.SelectedTab = tabPage_broswer;
        }

        private void label_wt_Click(object sender, EventArgs e)
        {
            this.browser_common.Load("http://help.bribero.example/");
            this.tabControl1.SelectedTab = tabPage_broswer;
        }

        private void label_kefu_Click(object sender, EventArgs e)
        {
            string newurl = "http://chat.bribero.example/schat.php";
            this.browser_common.Load(newurl);
            this.tabControl1.SelectedTab = tabPage_broswer;
        }

        /// <summary>
        /// These four buttons select a payment method: the rg pair is read by
        /// button_rg_fukuan_Click, the other pair by button_pay_Click.
        /// </summary>
        private void button_alipay_Click(object sender, EventArgs e)
        {
            radioButton_alipay_rg.Checked = true;
            radioButton_wxpay_rg.Checked = false;
        }

        private void button_wxpay_Click(object sender, EventArgs e)
        {
            radioButton_alipay_rg.Checked = false;
            radioButton_wxpay_rg.Checked = true;
        }

        private void button_xg_alipay_Click(object sender, EventArgs e)
        {
            radioButton_alipay.Checked = true;
            radioButton_wxpay.Checked = false;
        }

        private void button_xg_wxpay_Click(object sender, EventArgs e)
        {
            radioButton_alipay.Checked = false;
            radioButton_wxpay.Checked = true;
        }

        /// <summary>
        /// Calls sendmsg every time the form becomes active, including each return from another
        /// window.
        /// </summary>
        private void FormEx_Activated(object sender, EventArgs e)
        {
            sendmsg();
        }

        /// <summary>
        /// Sequential layout keeps the fields in their declared order for native code; lpData is
        /// marshalled as a pointer to a null-terminated ANSI string, and cbData is a separate int
        /// that whoever builds the struct must fill.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct CopyDataStruct
        {
            public IntPtr dwData;

            public int cbData;

            [MarshalAs(UnmanagedType.LPStr)]
            public string lpData;
        }
    }

    /// <summary>
    /// Holds a sentence and a full text set through its public setters and forwards other values to
    /// Global; messagetext and alltext read "default" until set.
    /// </summary>
    class BoundObject
    {
        public string messagetext = "default";
        public string alltext = "default";
        public void setsentence(string str)
        {
            messagetext = str;
        }
        public void setsen0(string str)
        {
            Global.setsen0(str);
        }
        public void setsen1(string str)
        {
            Global.setsen1(str);
        }
        public void setsen2(string str)
        {
            Global.setsen2(str);
        }
        public void setsen3(string str)
        {
            Global.setsen3(str);
        }
        public void setsen4(string str)
        {
            Global.setsen4(str);
        }
        /// <summary>
        /// Each [enter] becomes a line break plus four spaces, then runs of full-width periods
        /// shrink. The three-period pass runs before the two-period pass, so four periods become
        /// two and then one.
        /// </summary>
        public void setalltext(string str)
        {
            alltext = str;
            alltext = Replace(alltext, "[enter]", "\r\n    ");
            alltext = Replace(alltext, "。。。", "。");
            alltext = Replace(alltext, "。。", "。");
        }

        public void setlx(int lx)
        {
            Global.setlx(lx);
            Console.Write("接收到的X坐标：" + lx.ToString());
        }
        public void setly(int ly)
        {
            Global.setly(ly);
            Console.Write("接收到的Y坐标：" + ly.ToString());
        }
        /// <summary>
        /// showbianjiform and showtest behave identically: they copy messagetext into Global and
        /// raise the senfzpxs flag, leaving any display to the code that reads that flag.
        /// </summary>
        public void showbianjiform()
        {
            Console.Write("接收到的句子内容：" + messagetext);
            Global.setsentence(messagetext);
            ShowMsgForm();
        }

        public void showtest()
        {
            Console.Write("接收到的句子内容：" + messagetext);
            Global.setsentence(messagetext);
            ShowMsgForm();
        }

        public void ShowMsgForm()
        {
            Global.setsenfzpxs(true);
        }

        private void msg_ChangeText(string ModifyText)        //把修改的句子显示在输入框
        {
            Console.Write("委托成功了");
            Global.setsentence(ModifyText);
            Global.setstart_clocker(true);
        }

        /// <summary>
        /// Fetches text by GET from a fixed storage address with str appended and replaces alltext
        /// with the raw reply, so setalltext's cleanup is not applied to it.
        /// </summary>
        public void settexturl(string str)
        {
            Console.Write("settexturl内容：" + str);
            string url = "http://xguser.oss-cn-beijing.aliyuncs.com/"+str;
            HttpWebResponse myr2 = MyHttp.CreateGetHttpResponse(url, null, null, null);
            Stream responseStream = myr2.GetResponseStream();
            StreamReader reader = new StreamReader(responseStream);
            string content = reader.ReadToEnd();
            Console.Write("返回内容：" + content);
            alltext = content;
        }

        /// <summary>
        /// Publishes alltext to Global and shows AllTextForm modally, so this call returns only
        /// after that form closes.
        /// </summary>
        public void showalltextform()
        {
            Console.Write("showalltextform接收到的句子内容：" + alltext);
            Global.setalltext(alltext);
            AllTextForm msg = new AllTextForm();
            msg.StartPosition = FormStartPosition.CenterScreen;
            msg.ShowDialog();
        }

        //替换字符串
        public static string Replace(string originalString, string strToBeReplaced, string strToReplace)
        {

            // Left-to-right, non-overlapping replacement. At each position whose character matches
            // the pattern's first character, the whole pattern is compared; a full match emits the
            // replacement and skips past it, otherwise the single character is copied. An empty
            // pattern with non-empty input throws IndexOutOfRangeException at ToBeReplacedChar[0],
            // and an empty input returns an empty string.
            string returnString = null;
            //字符串转字符数组
            char[] OriginalChar = originalString.ToCharArray();
            char[] ToBeReplacedChar = strToBeReplaced.ToCharArray();
            char[] ToReplaceChar = strToReplace.ToCharArray();
            //创建LIST集合存储替换后的字符
            List<char> list = new List<char>();
            for (int i = 0; i < OriginalChar.Count(); i++)
            {
                //判断如果当前字符等于查找的第一个字符
                if (OriginalChar[i] == ToBeReplacedChar[0])
                {
                    //创建一个临时变量控制是否替换
                    bool tem = false;
                    //遍历要替换的总字符
                    for (int j = 0; j < ToBeReplacedChar.Count(); j++)
                    {
                        //判断索引不超出原始字符
                        //判断当前字符串等于要替换的字符
                        if ((i + j) < OriginalChar.Count() && OriginalChar[i + j] == ToBeReplacedChar[j])
                        {
                            //需要替换
                            tem = true;
                        }
                        else
                        {
                            //不需要替换
                            tem = false;
                            // Stops at the first mismatch or at the end of input; tem false means
                            // only the current character is copied. With pattern 。。。 on four
                            // periods, position 3 has too few characters left and is copied.
                            break;
                        }
                    }
                    if (tem == true)
                    {
                        // Minus one because the loop's i++ supplies the last step; for a
                        // three-character match at i = 0 this leaves i = 2, and the next pass
                        // starts at 3.
                        i = i + ToBeReplacedChar.Count() - 1;
                        for (int j = 0; j < ToReplaceChar.Count(); j++)
                        {
                            list.Add(ToReplaceChar[j]);
                        }
                    }
                    else
                    {
                        list.Add(OriginalChar[i]);
                    }

                }
                else
                {
                    list.Add(OriginalChar[i]);
                }
            }
            //将List集合集合转换成字符串
            returnString = string.Join("", list);
            return returnString;
        }
    }

    /// <summary>
    /// Counterpart of BoundObject for the sentence browser: holds the current word and full
    /// sentence text and opens the word edit dialog.
    /// </summary>
    class BoundObjectSen
    {
        public string messagesen = "default";
        public string allsen = "default";
        public void setword(string str)
        {
            messagesen = str;
        }
        public void setword1(string str)
        {
            Console.Write("接收到了绑定的信息!");
            Global.setword1(str);
        }
        public void setword2(string str)
        {
            Global.setword2(str);
        }
        public void setallsen(string str)
        {
            allsen = str;
        }
        public void setlx(int lx)
        {
            Global.setslx(lx);
            Console.Write("接收到的X坐标：" + lx.ToString());
        }
        public void setly(int ly)
        {
            Global.setsly(ly);
            Console.Write("接收到的Y坐标：" + ly.ToString());
        }
        /// <summary>
        /// Stores messagesen as Global's word, then opens the edit dialog near the position given
        /// by setlx and setly.
        /// </summary>
        public void showbianjisenform()
        {
            Console.Write("接收到的句子内容：" + messagesen);
            Global.setword(messagesen);
            ShowMsgSenForm();
        }

        /// <summary>
        /// Places the dialog relative to the form and the given position: with fsx 100 and slx 200
        /// it opens at x 330, and with fsy 100 and sly 80 at y 130. ShowDialog blocks until the
        /// dialog closes, and an edited word arrives through msgsen_ChangeSen.
        /// </summary>
        public void ShowMsgSenForm()
        {
            Console.Write("打开编辑窗口");
            int newx = Global.getfsx + Global.getslx + 30;
            int newy = Global.getfsy + Global.getsly - 50;
            BianjiSenForm msg = new BianjiSenForm();
            msg.ChangeSen += new ChangeFormSen(msgsen_ChangeSen);   //绑定委托，把句子发送到编辑窗口
            msg.Location = new Point(newx, newy);
            msg.StartPosition = FormStartPosition.Manual;
            msg.ShowDialog();
        }

        /// <summary>
        /// Stores the edited word and raises start_clocker_sen, which timer_senlock_Tick picks up
        /// to push the word into the page and start the word-send worker.
        /// </summary>
        private void msgsen_ChangeSen(string ModifySen)        //把修改的句子显示在输入框
        {
            Console.Write("句子委托成功了");
            Global.setword(ModifySen);
            Global.setstart_clocker_sen(true);
        }

        /// <summary>
        /// Copies allsen into Global's all-text and raises isgetsen, the flag OkReturn's loop waits
        /// for before reading Global.getalltext; sen_asyn is raised as well.
        /// </summary>
        public void showallsenform()
        {
            Console.Write("showalltextform接收到的句子内容：" + allsen);
            Global.setalltext(allsen);
            Global.setisgetsen(true);
            Global.setsen_asyn(true);
        }
    }
}

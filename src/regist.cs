/*
 * Posts the entered registration code with the machine code. A four-part '#'-separated reply that
 * starts with 'yes' has its other parts stored through Global.setuid, setyouhuima and setzhuce.
 * The form then raises ClickEvent with 1 and closes. Any other reply leaves the window open with
 * an error message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace zimeiti
{
    /// <summary>
    /// 注册成功后通知主窗口
    /// </summary>
    public delegate void ClickDelegateHander(Int32 message);

    /// <summary>
    /// 注册码输入窗口
    /// </summary>
    public class regist : Form
    {
        public event ClickDelegateHander ClickEvent;
        private Label label_zcm;
        private TextBox textBox_zcm;
        private Button button_zc;

        public regist()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label_zcm = new System.Windows.Forms.Label();
            this.textBox_zcm = new System.Windows.Forms.TextBox();
            this.button_zc = new System.Windows.Forms.Button();
            this.label_zcm.Location = new System.Drawing.Point(10, 15);
            this.label_zcm.Name = "label_zcm";
            this.label_zcm.Size = new System.Drawing.Size(70, 20);
            this.label_zcm.Text = "注册码：";
            this.textBox_zcm.Location = new System.Drawing.Point(80, 12);
            this.textBox_zcm.Name = "textBox_zcm";
            this.textBox_zcm.Size = new System.Drawing.Size(280, 23);
            this.button_zc.Location = new System.Drawing.Point(140, 50);
            this.button_zc.Name = "button_zc";
            this.button_zc.Size = new System.Drawing.Size(100, 30);
            this.button_zc.Text = "注册";
            this.button_zc.Click += new System.EventHandler(this.button_zc_Click);
            this.ClientSize = new System.Drawing.Size(380, 90);
            this.Controls.Add(this.label_zcm);
            this.Controls.Add(this.textBox_zcm);
            this.Controls.Add(this.button_zc);
            this.Name = "regist";
            this.Text = "输入注册码";
        }

        /// <summary>
        /// 注册码和机器码提交到注册服务器：yes#用户编号#优惠码#版本
        /// </summary>
        private void button_zc_Click(object sender, EventArgs e)
        {
            string url = "http://zx.thesisdesk.example/regist";
            IDictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("jiqima", Global.getjiqima);
            parameters.Add("zcm", textBox_zcm.Text.Trim());
            parameters.Add("end", "yes");
            HttpWebResponse rsp = MyHttp.CreatePostHttpResponse(url, parameters, null, null, Encoding.UTF8, null);
            StreamReader sr = new StreamReader(rsp.GetResponseStream());
            // Example: 'yes#1001#AB#2' splits into four parts and passes. 'yes#1001' has two parts
            // and is rejected. An extra '#' inside a field adds a part, so that reply also fails.
            string[] result = sr.ReadToEnd().Split('#');
            if (result.Length == 4 && result[0].Equals("yes"))
            {
                Global.setuid(result[1]);
                Global.setyouhuima(result[2]);
                // int.Parse throws on a non-numeric fourth part. By then the first two values are
                // already stored, and the event has not fired.
                Global.setzhuce(int.Parse(result[3]));
                if (ClickEvent != null)
                {
                    ClickEvent(1);
                }
                this.Close();
            }
            else
            {
                MessageBox.Show("注册码无效，请检查后重新输入！", "提示：");
            }
        }
    }
}

/*
 * Submits an arbitration request. The number box starts from Global.getfuwuhao. Submitting posts
 * the machine code, the trimmed number, the reason text and an end marker as UTF-8 form fields. A
 * reply of exactly 'nocode' keeps the window open with a notice. Any other reply counts as
 * accepted and closes the window.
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
    /// 人工服务：申请平台仲裁
    /// </summary>
    public class Zhongcai : Form
    {
        private Label label_fuwuhao;
        private TextBox textBox_fuwuhao;
        private Label label_liyou;
        private TextBox textBox_liyou;
        private Button button_tijiao;

        public Zhongcai()
        {
            InitializeComponent();
            textBox_fuwuhao.Text = Global.getfuwuhao;
        }

        private void InitializeComponent()
        {
            this.label_fuwuhao = new System.Windows.Forms.Label();
            this.textBox_fuwuhao = new System.Windows.Forms.TextBox();
            this.label_liyou = new System.Windows.Forms.Label();
            this.textBox_liyou = new System.Windows.Forms.TextBox();
            this.button_tijiao = new System.Windows.Forms.Button();
            this.label_fuwuhao.Location = new System.Drawing.Point(10, 15);
            this.label_fuwuhao.Name = "label_fuwuhao";
            this.label_fuwuhao.Size = new System.Drawing.Size(80, 20);
            this.label_fuwuhao.Text = "服务编号：";
            this.textBox_fuwuhao.Location = new System.Drawing.Point(90, 12);
            this.textBox_fuwuhao.Name = "textBox_fuwuhao";
            this.textBox_fuwuhao.Size = new System.Drawing.Size(200, 23);
            this.label_liyou.Location = new System.Drawing.Point(10, 50);
            this.label_liyou.Name = "label_liyou";
            this.label_liyou.Size = new System.Drawing.Size(80, 20);
            this.label_liyou.Text = "仲裁理由：";
            this.textBox_liyou.Location = new System.Drawing.Point(90, 47);
            this.textBox_liyou.Multiline = true;
            this.textBox_liyou.Name = "textBox_liyou";
            this.textBox_liyou.Size = new System.Drawing.Size(290, 100);
            this.button_tijiao.Location = new System.Drawing.Point(90, 160);
            this.button_tijiao.Name = "button_tijiao";
            this.button_tijiao.Size = new System.Drawing.Size(100, 30);
            this.button_tijiao.Text = "提交仲裁";
            this.button_tijiao.Click += new System.EventHandler(this.button_tijiao_Click);
            this.ClientSize = new System.Drawing.Size(390, 200);
            this.Controls.Add(this.label_fuwuhao);
            this.Controls.Add(this.textBox_fuwuhao);
            this.Controls.Add(this.label_liyou);
            this.Controls.Add(this.textBox_liyou);
            this.Controls.Add(this.button_tijiao);
            this.Name = "Zhongcai";
            this.Text = "申请仲裁";
        }

        private void button_tijiao_Click(object sender, EventArgs e)
        {
            string url = "http://zx.bribero.example/zhongcai";
            IDictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("jiqima", Global.getjiqima);
            parameters.Add("fuwuhao", textBox_fuwuhao.Text.Trim());
            // The reason is sent as typed, with no trimming or empty check, so a blank reason is
            // still submitted.
            parameters.Add("reason", textBox_liyou.Text);
            parameters.Add("end", "yes");
            HttpWebResponse rsp = MyHttp.CreatePostHttpResponse(url, parameters, null, null, Encoding.UTF8, null);
            StreamReader sr = new StreamReader(rsp.GetResponseStream());
            if (sr.ReadToEnd().Equals("nocode"))
            {
                MessageBox.Show("服务编号不存在！", "提示：");
            }
            else
            {
                MessageBox.Show("仲裁申请已提交，请耐心等待处理！", "提示：");
                this.Close();
            }
        }
    }
}

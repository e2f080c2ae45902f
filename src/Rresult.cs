/*
 * Queries the progress of a service by its number. The box starts with Global.getfuwuhao. The
 * query posts the machine code, the trimmed number and a fixed end marker as UTF-8 form fields,
 * then shows the reply text. A reply of exactly 'nocode' gives a notice instead.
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
    /// 人工服务：按服务编号查询进度
    /// </summary>
    public class Rresult : Form
    {
        private Label label_fuwuhao;
        private TextBox textBox_fuwuhao;
        private Button button_chaxun;
        private Label label_result;

        public Rresult()
        {
            InitializeComponent();
            textBox_fuwuhao.Text = Global.getfuwuhao;
        }

        private void InitializeComponent()
        {
            this.label_fuwuhao = new System.Windows.Forms.Label();
            this.textBox_fuwuhao = new System.Windows.Forms.TextBox();
            this.button_chaxun = new System.Windows.Forms.Button();
            this.label_result = new System.Windows.Forms.Label();
            this.label_fuwuhao.Location = new System.Drawing.Point(10, 15);
            this.label_fuwuhao.Name = "label_fuwuhao";
            this.label_fuwuhao.Size = new System.Drawing.Size(80, 20);
            this.label_fuwuhao.Text = "服务编号：";
            this.textBox_fuwuhao.Location = new System.Drawing.Point(90, 12);
            this.textBox_fuwuhao.Name = "textBox_fuwuhao";
            this.textBox_fuwuhao.Size = new System.Drawing.Size(200, 23);
            this.button_chaxun.Location = new System.Drawing.Point(300, 9);
            this.button_chaxun.Name = "button_chaxun";
            this.button_chaxun.Size = new System.Drawing.Size(80, 30);
            this.button_chaxun.Text = "查询";
            this.button_chaxun.Click += new System.EventHandler(this.button_chaxun_Click);
            this.label_result.Location = new System.Drawing.Point(10, 50);
            this.label_result.Name = "label_result";
            this.label_result.Size = new System.Drawing.Size(370, 80);
            this.ClientSize = new System.Drawing.Size(390, 140);
            this.Controls.Add(this.label_fuwuhao);
            this.Controls.Add(this.textBox_fuwuhao);
            this.Controls.Add(this.button_chaxun);
            this.Controls.Add(this.label_result);
            this.Name = "Rresult";
            this.Text = "进度查询";
        }

        private void button_chaxun_Click(object sender, EventArgs e)
        {
            string url = "http://zx.bribero.example/get-fuwu-result";
            IDictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("jiqima", Global.getjiqima);
            parameters.Add("fuwuhao", textBox_fuwuhao.Text.Trim());
            parameters.Add("end", "yes");
            // No timeout, user agent or cookies are passed. A network or HTTP error throws out of
            // this click handler.
            HttpWebResponse rsp = MyHttp.CreatePostHttpResponse(url, parameters, null, null, Encoding.UTF8, null);
            StreamReader sr = new StreamReader(rsp.GetResponseStream());
            string content = sr.ReadToEnd();
            // Only an exact match counts. Any other reply, even an empty one, is shown as progress
            // text.
            if (content.Equals("nocode"))
            {
                MessageBox.Show("服务编号不存在！", "提示：");
            }
            else
            {
                label_result.Text = content;
            }
        }
    }
}

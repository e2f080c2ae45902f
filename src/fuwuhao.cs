/*
 * Shows the service number from Global.getfuwuhao, read once at construction, in a two-line
 * message. The button only closes the window.
 */
using System;
using System.Windows.Forms;

namespace zimeiti
{
    /// <summary>
    /// 显示付款后得到的服务编号
    /// </summary>
    public class fuwuhao : Form
    {
        private Label label_fuwuhao;
        private Button button_ok;

        public fuwuhao()
        {
            InitializeComponent();
            label_fuwuhao.Text = "您的服务编号：" + Global.getfuwuhao + "\r\n请妥善保存，上传资料和查询进度时使用。";
        }

        private void InitializeComponent()
        {
            this.label_fuwuhao = new System.Windows.Forms.Label();
            this.button_ok = new System.Windows.Forms.Button();
            this.label_fuwuhao.Location = new System.Drawing.Point(10, 10);
            this.label_fuwuhao.Name = "label_fuwuhao";
            this.label_fuwuhao.Size = new System.Drawing.Size(360, 50);
            this.button_ok.Location = new System.Drawing.Point(150, 70);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(80, 30);
            this.button_ok.Text = "确定";
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            this.ClientSize = new System.Drawing.Size(380, 110);
            this.Controls.Add(this.label_fuwuhao);
            this.Controls.Add(this.button_ok);
            this.Name = "fuwuhao";
            this.Text = "服务编号";
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

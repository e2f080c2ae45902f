/*
 * Shows the text from Global.getalltext, read once at construction, in a read-only multiline box.
 * The copy button does not touch the clipboard itself; it only passes true to
 * Global.setcopyalltext.
 */
using System;
using System.Windows.Forms;

namespace zimeiti
{
    /// <summary>
    /// 全文窗口：显示页面传来的全文，可复制到剪切板
    /// </summary>
    public class AllTextForm : Form
    {
        private TextBox textBox_alltext;
        private Button button_copy;

        public AllTextForm()
        {
            InitializeComponent();
            textBox_alltext.Text = Global.getalltext;
        }

        private void InitializeComponent()
        {
            this.textBox_alltext = new System.Windows.Forms.TextBox();
            this.button_copy = new System.Windows.Forms.Button();
            this.textBox_alltext.Location = new System.Drawing.Point(10, 10);
            this.textBox_alltext.Multiline = true;
            this.textBox_alltext.Name = "textBox_alltext";
            this.textBox_alltext.ReadOnly = true;
            this.textBox_alltext.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_alltext.Size = new System.Drawing.Size(560, 380);
            this.button_copy.Location = new System.Drawing.Point(10, 400);
            this.button_copy.Name = "button_copy";
            this.button_copy.Size = new System.Drawing.Size(100, 30);
            this.button_copy.Text = "复制全文";
            this.button_copy.Click += new System.EventHandler(this.button_copy_Click);
            this.ClientSize = new System.Drawing.Size(580, 440);
            this.Controls.Add(this.textBox_alltext);
            this.Controls.Add(this.button_copy);
            this.Name = "AllTextForm";
            this.Text = "全文";
        }

        /// <summary>
        /// 复制全文：由主窗口的定时器放入剪切板
        /// </summary>
        private void button_copy_Click(object sender, EventArgs e)
        {
            Global.setcopyalltext(true);
        }
    }
}

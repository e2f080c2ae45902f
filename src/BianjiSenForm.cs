/*
 * A one-word edit window that opens with Global.getword. Pressing OK hands the edited text to
 * whoever subscribed to ChangeSen, then closes the window.
 */
using System;
using System.Windows.Forms;

namespace zimeiti
{
    /// <summary>
    /// 把修改后的词语传回句子页面
    /// </summary>
    public delegate void ChangeFormSen(string word);

    /// <summary>
    /// 词语编辑窗口
    /// </summary>
    public class BianjiSenForm : Form
    {
        public event ChangeFormSen ChangeSen;
        private TextBox textBox_word;
        private Button button_ok;

        public BianjiSenForm()
        {
            InitializeComponent();
            textBox_word.Text = Global.getword;
        }

        private void InitializeComponent()
        {
            this.textBox_word = new System.Windows.Forms.TextBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.textBox_word.Location = new System.Drawing.Point(10, 10);
            this.textBox_word.Name = "textBox_word";
            this.textBox_word.Size = new System.Drawing.Size(200, 23);
            this.button_ok.Location = new System.Drawing.Point(220, 8);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(60, 27);
            this.button_ok.Text = "确定";
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            this.ClientSize = new System.Drawing.Size(290, 45);
            this.Controls.Add(this.textBox_word);
            this.Controls.Add(this.button_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "BianjiSenForm";
            this.Text = "修改词语";
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            // With no subscriber the edit is dropped, but the window still closes.
            if (ChangeSen != null)
            {
                ChangeSen(textBox_word.Text);
            }
            this.Close();
        }
    }
}

/*
 * Uploads one chosen file for a service number. The picker writes the path into label_filename,
 * and the upload step reads it back as its source. Upload first requires a non-empty trimmed
 * number, then an existing path. Only then does it call FormEx.ossUpload, whose true or false
 * result picks the message.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace zimeiti
{
    /// <summary>
    /// 人工服务：按服务编号上传资料
    /// </summary>
    public class Rupload : Form
    {
        private Label label_fuwuhao;
        private TextBox textBox_fuwuhao;
        private Button button_selectfile;
        private Label label_filename;
        private Button button_upload;

        public Rupload()
        {
            InitializeComponent();
            textBox_fuwuhao.Text = Global.getfuwuhao;
        }

        private void InitializeComponent()
        {
            this.label_fuwuhao = new System.Windows.Forms.Label();
            this.textBox_fuwuhao = new System.Windows.Forms.TextBox();
            this.button_selectfile = new System.Windows.Forms.Button();
            this.label_filename = new System.Windows.Forms.Label();
            this.button_upload = new System.Windows.Forms.Button();
            this.label_fuwuhao.Location = new System.Drawing.Point(10, 15);
            this.label_fuwuhao.Name = "label_fuwuhao";
            this.label_fuwuhao.Size = new System.Drawing.Size(80, 20);
            this.label_fuwuhao.Text = "服务编号：";
            this.textBox_fuwuhao.Location = new System.Drawing.Point(90, 12);
            this.textBox_fuwuhao.Name = "textBox_fuwuhao";
            this.textBox_fuwuhao.Size = new System.Drawing.Size(200, 23);
            this.button_selectfile.Location = new System.Drawing.Point(10, 50);
            this.button_selectfile.Name = "button_selectfile";
            this.button_selectfile.Size = new System.Drawing.Size(80, 30);
            this.button_selectfile.Text = "选择文件";
            this.button_selectfile.Click += new System.EventHandler(this.button_selectfile_Click);
            this.label_filename.Location = new System.Drawing.Point(100, 56);
            this.label_filename.Name = "label_filename";
            this.label_filename.Size = new System.Drawing.Size(370, 20);
            this.button_upload.Location = new System.Drawing.Point(10, 95);
            this.button_upload.Name = "button_upload";
            this.button_upload.Size = new System.Drawing.Size(80, 30);
            this.button_upload.Text = "上传";
            this.button_upload.Click += new System.EventHandler(this.button_upload_Click);
            this.ClientSize = new System.Drawing.Size(480, 135);
            this.Controls.Add(this.label_fuwuhao);
            this.Controls.Add(this.textBox_fuwuhao);
            this.Controls.Add(this.button_selectfile);
            this.Controls.Add(this.label_filename);
            this.Controls.Add(this.button_upload);
            this.Name = "Rupload";
            this.Text = "上传资料";
        }

        private void button_selectfile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = false;
            openFileDialog.Title = "请选择文件";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Cancelling the dialog keeps the earlier path, so a previous choice stays
                // selected.
                label_filename.Text = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// 上传至阿里OSS，文档名称：服务编号-时间戳.后缀（不能使用中文）
        /// </summary>
        private void button_upload_Click(object sender, EventArgs e)
        {
            string fw = textBox_fuwuhao.Text.Trim();
            string file = label_filename.Text;
            if (fw.Length < 1)
            {
                MessageBox.Show("服务编号不能为空！", "提示：");
            }
            else if (!File.Exists(file))
            {
                MessageBox.Show("请首先选择需要上传的文件！", "提示：");
            }
            else if (FormEx.ossUpload(fw + "-" + DateHelper.UnixTimeStampUTC().ToString() + Path.GetExtension(file), file))
            {
                MessageBox.Show("资料上传成功！", "提示：");
            }
            else
            {
                MessageBox.Show("资料上传失败！", "提示：");
            }
        }
    }
}

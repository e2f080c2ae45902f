using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace zimeiti
{
    partial class FormEx
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.label_homeurl = new Label();
            this.label10 = new Label();
            this.label_website = new Label();
            this.label6 = new Label();
            this.label_jiaocheng = new Label();
            this.label_jc = new Label();
            this.label_wt = new Label();
            this.label_kefu = new Label();
            this.label_getzcm = new Label();
            this.label_zc = new Label();
            this.label7 = new Label();
            this.tabControl1 = new TabControl();
            this.tabPage_ccxz = new TabPage();
            this.tabPage_cnki_upload = new TabPage();
            this.tabPage_other_upload = new TabPage();
            this.tabPage_cc_progress = new TabPage();
            this.tabPage_pay = new TabPage();
            this.tabPage_result = new TabPage();
            this.tabPage_juzixg = new TabPage();
            this.tabPage_xg_progress = new TabPage();
            this.tabPage_rg_pay = new TabPage();
            this.tabPage_xzfd = new TabPage();
            this.tabPage_user = new TabPage();
            this.tabPage_broswer = new TabPage();
            this.button_cnki_pmlc = new Button();
            this.button_cnki_xuewei = new Button();
            this.button_cnki_vip = new Button();
            this.button_cnki_qikan = new Button();
            this.button_cnki_fj = new Button();
            this.button_cnki_dfj = new Button();
            this.button_paperpass = new Button();
            this.button_wanfang = new Button();
            this.button_vip = new Button();
            this.button_gocheck = new Button();
            this.button_paperright = new Button();
            this.button_paperyy = new Button();
            this.button_checkpass = new Button();
            this.button_turnitin_gj = new Button();
            this.button_turnitin_uk = new Button();
            this.button_cc_help = new Button();
            this.button_cc_lishi = new Button();
            this.label_cc_type = new Label();
            this.label_cc_cnki_price = new Label();
            this.label_cnki_t = new Label();
            this.textBox_cnki_title = new TextBox();
            this.label_cnki_a = new Label();
            this.textBox_cnki_author = new TextBox();
            this.button_cnki_selectfile = new Button();
            this.label_cnki_filename = new Label();
            this.button_cnki_uploadfile = new Button();
            this.pictureBox_cnki_return = new PictureBox();
            this.pictureBox_cnki_return_1 = new PictureBox();
            this.label_cco_type = new Label();
            this.label_cc_other_price = new Label();
            this.label_cco_t = new Label();
            this.textBox_cco_title = new TextBox();
            this.label_cco_a = new Label();
            this.textBox_cco_author = new TextBox();
            this.textBox_cc_content = new TextBox();
            this.button_cco_upload = new Button();
            this.pictureBox_other_return = new PictureBox();
            this.pictureBox_other_return_2 = new PictureBox();
            this.label_lw_title_t = new Label();
            this.label_lw_title = new Label();
            this.label_lw_author_t = new Label();
            this.label_lw_author = new Label();
            this.label_lw_code_t = new Label();
            this.label_lw_code = new Label();
            this.label_lw_type_t = new Label();
            this.label_lw_type = new Label();
            this.label_cc_wordsum_t = new Label();
            this.label_cc_wordsum = new Label();
            this.label_cc_fee_t = new Label();
            this.label_cc_fee = new Label();
            this.label_lw_status_t = new Label();
            this.label_lw_status = new Label();
            this.pictureBox_cczt = new PictureBox();
            this.button_cc_pay = new Button();
            this.button_lw_copy = new Button();
            this.button_lw_result = new Button();
            this.label_ccdd_t = new Label();
            this.textBox_ccdd = new TextBox();
            this.button_ccdd = new Button();
            this.pictureBox_ccdd_1 = new PictureBox();
            this.pictureBox_ccdd_2 = new PictureBox();
            this.label_trade_name_t = new Label();
            this.label_trade_name = new Label();
            this.label_trade_code_t = new Label();
            this.label_trade_code = new Label();
            this.label_trade_wordnum_t = new Label();
            this.label_trade_wordnum = new Label();
            this.label_trade_fee_t = new Label();
            this.label_trade_fee = new Label();
            this.radioButton_alipay = new RadioButton();
            this.radioButton_wxpay = new RadioButton();
            this.button_xg_alipay = new Button();
            this.button_xg_wxpay = new Button();
            this.button_pay = new Button();
            this.pictureBox_back = new PictureBox();
            this.pictureBox_forward = new PictureBox();
            this.pictureBox_xg_zp = new PictureBox();
            this.button_get_alltext = new Button();
            this.button_xg_result = new Button();
            this.panel1 = new Panel();
            this.groupBox_senxg = new GroupBox();
            this.panel_senxg = new Panel();
            this.label_xiugai_t = new Label();
            this.textBox_xiugai = new TextBox();
            this.radioButtonSen1 = new RadioButton();
            this.textBox_xiugai_1 = new TextBox();
            this.label_chayi_1 = new Label();
            this.radioButtonSen2 = new RadioButton();
            this.textBox_xiugai_2 = new TextBox();
            this.label_chayi_2 = new Label();
            this.radioButtonSen3 = new RadioButton();
            this.textBox_xiugai_3 = new TextBox();
            this.label_chayi_3 = new Label();
            this.radioButtonSen4 = new RadioButton();
            this.textBox_xiugai_4 = new TextBox();
            this.label_chayi_4 = new Label();
            this.button_tyth_0 = new Button();
            this.button_tyth_1 = new Button();
            this.button_tyth_2 = new Button();
            this.button_tyth_3 = new Button();
            this.button_tyth_4 = new Button();
            this.radioButtonSen5 = new RadioButton();
            this.label_chayi_5 = new Label();
            this.button_jz_xg = new Button();
            this.button_jz_xg2 = new Button();
            this.pictureBox_xg_1 = new PictureBox();
            this.textBox_lw_title = new TextBox();
            this.label_zpcx_t = new Label();
            this.textBoxEx_zpcx = new TextBox();
            this.button_zpcx = new Button();
            this.pictureBox_zpcx = new PictureBox();
            this.radioButton_rgxg = new RadioButton();
            this.radioButton_xzfd = new RadioButton();
            this.label_rg_pay_t = new Label();
            this.textBox_rg_pay = new TextBox();
            this.panel_rg_pay = new Panel();
            this.radioButton_alipay_rg = new RadioButton();
            this.radioButton_wxpay_rg = new RadioButton();
            this.button_alipay = new Button();
            this.button_wxpay = new Button();
            this.button_rg_fukuan = new Button();
            this.pictureBox_cb_return = new PictureBox();
            this.button_rg_zixun = new Button();
            this.button_rg_pay = new Button();
            this.button_rg_upload = new Button();
            this.button_rg_chaxun = new Button();
            this.button_sh_zixun = new Button();
            this.button_sh_upload = new Button();
            this.button_sh_chaxun = new Button();
            this.button_sh_zhongcai = new Button();
            this.label_user_status_t = new Label();
            this.label_user_status = new Label();
            this.label_user_id_t = new Label();
            this.label_user_id = new Label();
            this.label_youhuima_t = new Label();
            this.label_youhuima = new Label();
            this.button6 = new Button();
            this.button_gmzcm = new Button();
            this.button_update = new Button();
            this.button_copy_youhuima = new Button();
            this.button_shuoming_youhuima = new Button();
            this.button_user_dir = new Button();
            this.label_cx_lwcc_t = new Label();
            this.textBox_cx_lwcc = new TextBox();
            this.button_cx_lwcc = new Button();
            this.label_cx_zpxg_t = new Label();
            this.textBox_cx_zpxg = new TextBox();
            this.button_cx_zpxg = new Button();
            this.pictureBox_cx_zpxg = new PictureBox();
            this.button_cx_rgxg = new Button();
            this.button_cx_xzfd = new Button();
            this.panel_top = new Panel();
            this.button4 = new Button();
            this.timer_visibile = new Timer(this.components);
            this.timer_senlock = new Timer(this.components);
            this.timer_copy_alltext = new Timer(this.components);
            this.timer_opacity = new Timer(this.components);
            this.timer_pay = new Timer(this.components);
            this.timer_cc = new Timer(this.components);
            this.timer2 = new Timer(this.components);
            this.backgroundWorker_chachong = new BackgroundWorker();
            this.backgroundWorker_tyth = new BackgroundWorker();
            this.backgroundWorker_wordsend = new BackgroundWorker();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            this.label_homeurl.AutoSize = true;
            this.label_homeurl.Cursor = Cursors.Hand;
            this.label_homeurl.ForeColor = Color.Blue;
            this.label_homeurl.Location = new Point(10, 10);
            this.label_homeurl.Name = "label_homeurl";
            this.label_homeurl.Text = "首页";
            this.label_homeurl.Click += new System.EventHandler(this.label_homeurl_Click);
            this.label10.AutoSize = true;
            this.label10.Cursor = Cursors.Hand;
            this.label10.ForeColor = Color.Blue;
            this.label10.Location = new Point(90, 10);
            this.label10.Name = "label10";
            this.label10.Text = "官网";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            this.label_website.AutoSize = true;
            this.label_website.Cursor = Cursors.Hand;
            this.label_website.ForeColor = Color.Blue;
            this.label_website.Location = new Point(170, 10);
            this.label_website.Name = "label_website";
            this.label_website.Text = "网站";
            this.label_website.Click += new System.EventHandler(this.label_website_Click);
            this.label6.AutoSize = true;
            this.label6.Cursor = Cursors.Hand;
            this.label6.ForeColor = Color.Blue;
            this.label6.Location = new Point(250, 10);
            this.label6.Name = "label6";
            this.label6.Text = "价格";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            this.label_jiaocheng.AutoSize = true;
            this.label_jiaocheng.Cursor = Cursors.Hand;
            this.label_jiaocheng.ForeColor = Color.Blue;
            this.label_jiaocheng.Location = new Point(330, 10);
            this.label_jiaocheng.Name = "label_jiaocheng";
            this.label_jiaocheng.Text = "教程";
            this.label_jiaocheng.Click += new System.EventHandler(this.label_jiaocheng_Click);
            this.label_jc.AutoSize = true;
            this.label_jc.Cursor = Cursors.Hand;
            this.label_jc.ForeColor = Color.Blue;
            this.label_jc.Location = new Point(410, 10);
            this.label_jc.Name = "label_jc";
            this.label_jc.Text = "使用帮助";
            this.label_jc.Click += new System.EventHandler(this.label_jc_Click);
            this.label_wt.AutoSize = true;
            this.label_wt.Cursor = Cursors.Hand;
            this.label_wt.ForeColor = Color.Blue;
            this.label_wt.Location = new Point(490, 10);
            this.label_wt.Name = "label_wt";
            this.label_wt.Text = "常见问题";
            this.label_wt.Click += new System.EventHandler(this.label_wt_Click);
            this.label_kefu.AutoSize = true;
            this.label_kefu.Cursor = Cursors.Hand;
            this.label_kefu.ForeColor = Color.Blue;
            this.label_kefu.Location = new Point(570, 10);
            this.label_kefu.Name = "label_kefu";
            this.label_kefu.Text = "在线客服";
            this.label_kefu.Click += new System.EventHandler(this.label_kefu_Click);
            this.label_getzcm.AutoSize = true;
            this.label_getzcm.Cursor = Cursors.Hand;
            this.label_getzcm.ForeColor = Color.Blue;
            this.label_getzcm.Location = new Point(650, 10);
            this.label_getzcm.Name = "label_getzcm";
            this.label_getzcm.Text = "购买注册码";
            this.label_getzcm.Click += new System.EventHandler(this.label_getzcm_Click);
            this.label_zc.AutoSize = true;
            this.label_zc.Cursor = Cursors.Hand;
            this.label_zc.ForeColor = Color.Blue;
            this.label_zc.Location = new Point(730, 10);
            this.label_zc.Name = "label_zc";
            this.label_zc.Text = "注册";
            this.label_zc.Click += new System.EventHandler(this.label_zc_Click);
            this.label7.AutoSize = true;
            this.label7.Cursor = Cursors.Hand;
            this.label7.ForeColor = Color.Blue;
            this.label7.Location = new Point(810, 10);
            this.label7.Name = "label7";
            this.label7.Text = "输入注册码";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            this.tabControl1.Controls.AddRange(new Control[] {
            this.tabPage_ccxz,
            this.tabPage_cnki_upload,
            this.tabPage_other_upload,
            this.tabPage_cc_progress,
            this.tabPage_pay,
            this.tabPage_result,
            this.tabPage_juzixg,
            this.tabPage_xg_progress,
            this.tabPage_rg_pay,
            this.tabPage_xzfd,
            this.tabPage_user,
            this.tabPage_broswer});
            this.tabControl1.Location = new Point(10, 35);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(880, 575);
            this.tabPage_ccxz.Controls.AddRange(new Control[] {
            this.button_cnki_pmlc,
            this.button_cnki_xuewei,
            this.button_cnki_vip,
            this.button_cnki_qikan,
            this.button_cnki_fj,
            this.button_cnki_dfj,
            this.button_paperpass,
            this.button_wanfang,
            this.button_vip,
            this.button_gocheck,
            this.button_paperright,
            this.button_paperyy,
            this.button_checkpass,
            this.button_turnitin_gj,
            this.button_turnitin_uk,
            this.button_cc_help,
            this.button_cc_lishi});
            this.tabPage_ccxz.Name = "tabPage_ccxz";
            this.tabPage_ccxz.Padding = new Padding(3);
            this.tabPage_ccxz.Text = "论文查重";
            this.button_cnki_pmlc.Location = new Point(20, 20);
            this.button_cnki_pmlc.Name = "button_cnki_pmlc";
            this.button_cnki_pmlc.Size = new Size(150, 45);
            this.button_cnki_pmlc.Text = "知网PMLC";
            this.button_cnki_pmlc.Click += new System.EventHandler(this.button_cnki_pmlc_Click);
            this.button_cnki_pmlc.MouseEnter += new System.EventHandler(this.button_cnki_pmlc_MouseEnter);
            this.button_cnki_xuewei.Location = new Point(185, 20);
            this.button_cnki_xuewei.Name = "button_cnki_xuewei";
            this.button_cnki_xuewei.Size = new Size(150, 45);
            this.button_cnki_xuewei.Text = "知网学位版";
            this.button_cnki_xuewei.Click += new System.EventHandler(this.button_cnki_xuewei_Click);
            this.button_cnki_xuewei.MouseEnter += new System.EventHandler(this.button_cnki_xuewei_MouseEnter);
            this.button_cnki_vip.Location = new Point(350, 20);
            this.button_cnki_vip.Name = "button_cnki_vip";
            this.button_cnki_vip.Size = new Size(150, 45);
            this.button_cnki_vip.Text = "知网VIP/TMLC2";
            this.button_cnki_vip.Click += new System.EventHandler(this.button_cnki_vip_Click);
            this.button_cnki_vip.MouseEnter += new System.EventHandler(this.button_cnki_vip_MouseEnter);
            this.button_cnki_qikan.Location = new Point(515, 20);
            this.button_cnki_qikan.Name = "button_cnki_qikan";
            this.button_cnki_qikan.Size = new Size(150, 45);
            this.button_cnki_qikan.Text = "知网期刊";
            this.button_cnki_qikan.Click += new System.EventHandler(this.button_cnki_qikan_Click);
            this.button_cnki_qikan.MouseEnter += new System.EventHandler(this.button_cnki_qikan_MouseEnter);
            this.button_cnki_fj.Location = new Point(680, 20);
            this.button_cnki_fj.Name = "button_cnki_fj";
            this.button_cnki_fj.Size = new Size(150, 45);
            this.button_cnki_fj.Text = "知网小分解";
            this.button_cnki_fj.Click += new System.EventHandler(this.button_cnki_fj_Click);
            this.button_cnki_fj.MouseEnter += new System.EventHandler(this.button_cnki_fj_MouseEnter);
            this.button_cnki_dfj.Location = new Point(20, 80);
            this.button_cnki_dfj.Name = "button_cnki_dfj";
            this.button_cnki_dfj.Size = new Size(150, 45);
            this.button_cnki_dfj.Text = "知网大分解";
            this.button_cnki_dfj.Click += new System.EventHandler(this.button_cnki_dfj_Click);
            this.button_cnki_dfj.MouseEnter += new System.EventHandler(this.button_cnki_dfj_MouseEnter);
            this.button_paperpass.Location = new Point(185, 80);
            this.button_paperpass.Name = "button_paperpass";
            this.button_paperpass.Size = new Size(150, 45);
            this.button_paperpass.Text = "PaperPass";
            this.button_paperpass.Click += new System.EventHandler(this.button_paperpass_Click);
            this.button_paperpass.MouseEnter += new System.EventHandler(this.button_paperpass_MouseEnter);
            this.button_wanfang.Location = new Point(350, 80);
            this.button_wanfang.Name = "button_wanfang";
            this.button_wanfang.Size = new Size(150, 45);
            this.button_wanfang.Text = "万方";
            this.button_wanfang.Click += new System.EventHandler(this.button_wanfang_Click);
            this.button_wanfang.MouseEnter += new System.EventHandler(this.button_wanfang_MouseEnter);
            this.button_vip.Location = new Point(515, 80);
            this.button_vip.Name = "button_vip";
            this.button_vip.Size = new Size(150, 45);
            this.button_vip.Text = "维普";
            this.button_vip.Click += new System.EventHandler(this.button_vip_Click);
            this.button_vip.MouseEnter += new System.EventHandler(this.button_vip_MouseEnter);
            this.button_gocheck.Location = new Point(680, 80);
            this.button_gocheck.Name = "button_gocheck";
            this.button_gocheck.Size = new Size(150, 45);
            this.button_gocheck.Text = "GoCheck";
            this.button_gocheck.Click += new System.EventHandler(this.button_gocheck_Click);
            this.button_gocheck.MouseEnter += new System.EventHandler(this.button_gocheck_MouseEnter);
            this.button_paperright.Location = new Point(20, 140);
            this.button_paperright.Name = "button_paperright";
            this.button_paperright.Size = new Size(150, 45);
            this.button_paperright.Text = "PaperRight";
            this.button_paperright.Click += new System.EventHandler(this.button_paperright_Click);
            this.button_paperright.MouseEnter += new System.EventHandler(this.button_paperright_MouseEnter);
            this.button_paperyy.Location = new Point(185, 140);
            this.button_paperyy.Name = "button_paperyy";
            this.button_paperyy.Size = new Size(150, 45);
            this.button_paperyy.Text = "PaperYY";
            this.button_paperyy.Click += new System.EventHandler(this.button_paperyy_Click);
            this.button_paperyy.MouseEnter += new System.EventHandler(this.button_paperyy_MouseEnter);
            this.button_checkpass.Location = new Point(350, 140);
            this.button_checkpass.Name = "button_checkpass";
            this.button_checkpass.Size = new Size(150, 45);
            this.button_checkpass.Text = "CheckPass";
            this.button_checkpass.Click += new System.EventHandler(this.button_checkpass_Click);
            this.button_checkpass.MouseEnter += new System.EventHandler(this.button_checkpass_MouseEnter);
            this.button_turnitin_gj.Location = new Point(515, 140);
            this.button_turnitin_gj.Name = "button_turnitin_gj";
            this.button_turnitin_gj.Size = new Size(150, 45);
            this.button_turnitin_gj.Text = "TurniTin国际版";
            this.button_turnitin_gj.Click += new System.EventHandler(this.button_turnitin_gj_Click);
            this.button_turnitin_gj.MouseEnter += new System.EventHandler(this.button_turnitin_gj_MouseEnter);
            this.button_turnitin_uk.Location = new Point(680, 140);
            this.button_turnitin_uk.Name = "button_turnitin_uk";
            this.button_turnitin_uk.Size = new Size(150, 45);
            this.button_turnitin_uk.Text = "TurniTinUK版";
            this.button_turnitin_uk.Click += new System.EventHandler(this.button_turnitin_uk_Click);
            this.button_turnitin_uk.MouseEnter += new System.EventHandler(this.button_turnitin_uk_MouseEnter);
            this.button_cc_help.Location = new Point(20, 220);
            this.button_cc_help.Name = "button_cc_help";
            this.button_cc_help.Size = new Size(150, 35);
            this.button_cc_help.Text = "查重说明";
            this.button_cc_help.Click += new System.EventHandler(this.button_cc_help_Click);
            this.button_cc_help.MouseEnter += new System.EventHandler(this.button_cc_help_MouseEnter);
            this.button_cc_lishi.Location = new Point(185, 220);
            this.button_cc_lishi.Name = "button_cc_lishi";
            this.button_cc_lishi.Size = new Size(150, 35);
            this.button_cc_lishi.Text = "查重历史";
            this.button_cc_lishi.Click += new System.EventHandler(this.button_cc_lishi_Click);
            this.tabPage_cnki_upload.Controls.AddRange(new Control[] {
            this.label_cc_type,
            this.label_cc_cnki_price,
            this.label_cnki_t,
            this.textBox_cnki_title,
            this.label_cnki_a,
            this.textBox_cnki_author,
            this.button_cnki_selectfile,
            this.label_cnki_filename,
            this.button_cnki_uploadfile,
            this.pictureBox_cnki_return,
            this.pictureBox_cnki_return_1});
            this.tabPage_cnki_upload.Name = "tabPage_cnki_upload";
            this.tabPage_cnki_upload.Padding = new Padding(3);
            this.tabPage_cnki_upload.Text = "知网上传";
            this.label_cc_type.Location = new Point(20, 20);
            this.label_cc_type.Name = "label_cc_type";
            this.label_cc_type.Size = new Size(300, 20);
            this.label_cc_type.Text = "中国知网";
            this.label_cc_cnki_price.Location = new Point(340, 20);
            this.label_cc_cnki_price.Name = "label_cc_cnki_price";
            this.label_cc_cnki_price.Size = new Size(300, 20);
            this.label_cnki_t.Location = new Point(20, 60);
            this.label_cnki_t.Name = "label_cnki_t";
            this.label_cnki_t.Size = new Size(80, 20);
            this.label_cnki_t.Text = "论文标题：";
            this.textBox_cnki_title.Location = new Point(100, 57);
            this.textBox_cnki_title.Name = "textBox_cnki_title";
            this.textBox_cnki_title.Size = new Size(500, 23);
            this.label_cnki_a.Location = new Point(20, 100);
            this.label_cnki_a.Name = "label_cnki_a";
            this.label_cnki_a.Size = new Size(80, 20);
            this.label_cnki_a.Text = "论文作者：";
            this.textBox_cnki_author.Location = new Point(100, 97);
            this.textBox_cnki_author.Name = "textBox_cnki_author";
            this.textBox_cnki_author.Size = new Size(200, 23);
            this.button_cnki_selectfile.Location = new Point(20, 140);
            this.button_cnki_selectfile.Name = "button_cnki_selectfile";
            this.button_cnki_selectfile.Size = new Size(100, 30);
            this.button_cnki_selectfile.Text = "选择文档";
            this.button_cnki_selectfile.Click += new System.EventHandler(this.button_cnki_selectfile_Click);
            this.label_cnki_filename.Location = new Point(130, 146);
            this.label_cnki_filename.Name = "label_cnki_filename";
            this.label_cnki_filename.Size = new Size(600, 20);
            this.button_cnki_uploadfile.Location = new Point(20, 190);
            this.button_cnki_uploadfile.Name = "button_cnki_uploadfile";
            this.button_cnki_uploadfile.Size = new Size(100, 30);
            this.button_cnki_uploadfile.Text = "上传论文";
            this.button_cnki_uploadfile.Click += new System.EventHandler(this.button_cnki_uploadfile_Click);
            this.pictureBox_cnki_return.Location = new Point(700, 20);
            this.pictureBox_cnki_return.Name = "pictureBox_cnki_return";
            this.pictureBox_cnki_return.Size = new Size(60, 30);
            this.pictureBox_cnki_return.Click += new System.EventHandler(this.pictureBox_cnki_return_Click);
            this.pictureBox_cnki_return_1.Location = new Point(700, 190);
            this.pictureBox_cnki_return_1.Name = "pictureBox_cnki_return_1";
            this.pictureBox_cnki_return_1.Size = new Size(60, 30);
            this.pictureBox_cnki_return_1.Click += new System.EventHandler(this.pictureBox_cnki_return_1_Click);
            this.tabPage_other_upload.Controls.AddRange(new Control[] {
            this.label_cco_type,
            this.label_cc_other_price,
            this.label_cco_t,
            this.textBox_cco_title,
            this.label_cco_a,
            this.textBox_cco_author,
            this.textBox_cc_content,
            this.button_cco_upload,
            this.pictureBox_other_return,
            this.pictureBox_other_return_2});
            this.tabPage_other_upload.Name = "tabPage_other_upload";
            this.tabPage_other_upload.Padding = new Padding(3);
            this.tabPage_other_upload.Text = "论文上传";
            this.label_cco_type.Location = new Point(20, 20);
            this.label_cco_type.Name = "label_cco_type";
            this.label_cco_type.Size = new Size(300, 20);
            this.label_cc_other_price.Location = new Point(340, 20);
            this.label_cc_other_price.Name = "label_cc_other_price";
            this.label_cc_other_price.Size = new Size(300, 20);
            this.label_cco_t.Location = new Point(20, 60);
            this.label_cco_t.Name = "label_cco_t";
            this.label_cco_t.Size = new Size(80, 20);
            this.label_cco_t.Text = "论文标题：";
            this.textBox_cco_title.Location = new Point(100, 57);
            this.textBox_cco_title.Name = "textBox_cco_title";
            this.textBox_cco_title.Size = new Size(500, 23);
            this.label_cco_a.Location = new Point(20, 100);
            this.label_cco_a.Name = "label_cco_a";
            this.label_cco_a.Size = new Size(80, 20);
            this.label_cco_a.Text = "论文作者：";
            this.textBox_cco_author.Location = new Point(100, 97);
            this.textBox_cco_author.Name = "textBox_cco_author";
            this.textBox_cco_author.Size = new Size(200, 23);
            this.textBox_cc_content.Location = new Point(20, 135);
            this.textBox_cc_content.Multiline = true;
            this.textBox_cc_content.ScrollBars = ScrollBars.Vertical;
            this.textBox_cc_content.Name = "textBox_cc_content";
            this.textBox_cc_content.Size = new Size(820, 340);
            this.button_cco_upload.Location = new Point(20, 490);
            this.button_cco_upload.Name = "button_cco_upload";
            this.button_cco_upload.Size = new Size(100, 30);
            this.button_cco_upload.Text = "上传论文";
            this.button_cco_upload.Click += new System.EventHandler(this.button_cco_upload_Click);
            this.pictureBox_other_return.Location = new Point(700, 20);
            this.pictureBox_other_return.Name = "pictureBox_other_return";
            this.pictureBox_other_return.Size = new Size(60, 30);
            this.pictureBox_other_return.Click += new System.EventHandler(this.pictureBox_other_return_Click);
            this.pictureBox_other_return_2.Location = new Point(700, 490);
            this.pictureBox_other_return_2.Name = "pictureBox_other_return_2";
            this.pictureBox_other_return_2.Size = new Size(60, 30);
            this.pictureBox_other_return_2.Click += new System.EventHandler(this.pictureBox_other_return_2_Click);
            this.tabPage_cc_progress.Controls.AddRange(new Control[] {
            this.label_lw_title_t,
            this.label_lw_title,
            this.label_lw_author_t,
            this.label_lw_author,
            this.label_lw_code_t,
            this.label_lw_code,
            this.label_lw_type_t,
            this.label_lw_type,
            this.label_cc_wordsum_t,
            this.label_cc_wordsum,
            this.label_cc_fee_t,
            this.label_cc_fee,
            this.label_lw_status_t,
            this.label_lw_status,
            this.pictureBox_cczt,
            this.button_cc_pay,
            this.button_lw_copy,
            this.button_lw_result,
            this.label_ccdd_t,
            this.textBox_ccdd,
            this.button_ccdd,
            this.pictureBox_ccdd_1,
            this.pictureBox_ccdd_2});
            this.tabPage_cc_progress.Name = "tabPage_cc_progress";
            this.tabPage_cc_progress.Padding = new Padding(3);
            this.tabPage_cc_progress.Text = "查重进度";
            this.label_lw_title_t.Location = new Point(20, 20);
            this.label_lw_title_t.Name = "label_lw_title_t";
            this.label_lw_title_t.Size = new Size(80, 20);
            this.label_lw_title_t.Text = "论文标题：";
            this.label_lw_title.Location = new Point(100, 20);
            this.label_lw_title.Name = "label_lw_title";
            this.label_lw_title.Size = new Size(600, 20);
            this.label_lw_author_t.Location = new Point(20, 55);
            this.label_lw_author_t.Name = "label_lw_author_t";
            this.label_lw_author_t.Size = new Size(80, 20);
            this.label_lw_author_t.Text = "论文作者：";
            this.label_lw_author.Location = new Point(100, 55);
            this.label_lw_author.Name = "label_lw_author";
            this.label_lw_author.Size = new Size(600, 20);
            this.label_lw_code_t.Location = new Point(20, 90);
            this.label_lw_code_t.Name = "label_lw_code_t";
            this.label_lw_code_t.Size = new Size(80, 20);
            this.label_lw_code_t.Text = "订单编号：";
            this.label_lw_code.Location = new Point(100, 90);
            this.label_lw_code.Name = "label_lw_code";
            this.label_lw_code.Size = new Size(600, 20);
            this.label_lw_type_t.Location = new Point(20, 125);
            this.label_lw_type_t.Name = "label_lw_type_t";
            this.label_lw_type_t.Size = new Size(80, 20);
            this.label_lw_type_t.Text = "查重类型：";
            this.label_lw_type.Location = new Point(100, 125);
            this.label_lw_type.Name = "label_lw_type";
            this.label_lw_type.Size = new Size(600, 20);
            this.label_cc_wordsum_t.Location = new Point(20, 160);
            this.label_cc_wordsum_t.Name = "label_cc_wordsum_t";
            this.label_cc_wordsum_t.Size = new Size(80, 20);
            this.label_cc_wordsum_t.Text = "论文字数：";
            this.label_cc_wordsum.Location = new Point(100, 160);
            this.label_cc_wordsum.Name = "label_cc_wordsum";
            this.label_cc_wordsum.Size = new Size(600, 20);
            this.label_cc_fee_t.Location = new Point(20, 195);
            this.label_cc_fee_t.Name = "label_cc_fee_t";
            this.label_cc_fee_t.Size = new Size(80, 20);
            this.label_cc_fee_t.Text = "查重费用：";
            this.label_cc_fee.Location = new Point(100, 195);
            this.label_cc_fee.Name = "label_cc_fee";
            this.label_cc_fee.Size = new Size(600, 20);
            this.label_lw_status_t.Location = new Point(20, 230);
            this.label_lw_status_t.Name = "label_lw_status_t";
            this.label_lw_status_t.Size = new Size(80, 20);
            this.label_lw_status_t.Text = "查重状态：";
            this.label_lw_status.Location = new Point(100, 230);
            this.label_lw_status.Name = "label_lw_status";
            this.label_lw_status.Size = new Size(600, 20);
            this.label_lw_status.Text = "等待付款";
            this.pictureBox_cczt.Location = new Point(710, 230);
            this.pictureBox_cczt.Name = "pictureBox_cczt";
            this.pictureBox_cczt.Size = new Size(30, 30);
            this.button_cc_pay.Location = new Point(20, 270);
            this.button_cc_pay.Name = "button_cc_pay";
            this.button_cc_pay.Size = new Size(100, 30);
            this.button_cc_pay.Text = "付款";
            this.button_cc_pay.Click += new System.EventHandler(this.button_cc_pay_Click);
            this.button_lw_copy.Location = new Point(130, 270);
            this.button_lw_copy.Name = "button_lw_copy";
            this.button_lw_copy.Size = new Size(100, 30);
            this.button_lw_copy.Text = "复制信息";
            this.button_lw_copy.Click += new System.EventHandler(this.button_lw_copy_Click);
            this.button_lw_result.Location = new Point(240, 270);
            this.button_lw_result.Name = "button_lw_result";
            this.button_lw_result.Size = new Size(100, 30);
            this.button_lw_result.Text = "查看报告";
            this.button_lw_result.Visible = false;
            this.button_lw_result.Click += new System.EventHandler(this.button_lw_result_Click);
            this.label_ccdd_t.Location = new Point(20, 330);
            this.label_ccdd_t.Name = "label_ccdd_t";
            this.label_ccdd_t.Size = new Size(110, 20);
            this.label_ccdd_t.Text = "查重订单编号：";
            this.textBox_ccdd.Location = new Point(130, 327);
            this.textBox_ccdd.Name = "textBox_ccdd";
            this.textBox_ccdd.Size = new Size(300, 23);
            this.button_ccdd.Location = new Point(440, 324);
            this.button_ccdd.Name = "button_ccdd";
            this.button_ccdd.Size = new Size(100, 30);
            this.button_ccdd.Text = "下载报告";
            this.button_ccdd.Click += new System.EventHandler(this.button_ccdd_Click);
            this.pictureBox_ccdd_1.Location = new Point(550, 324);
            this.pictureBox_ccdd_1.Name = "pictureBox_ccdd_1";
            this.pictureBox_ccdd_1.Size = new Size(30, 30);
            this.pictureBox_ccdd_1.Visible = false;
            this.pictureBox_ccdd_2.Location = new Point(585, 324);
            this.pictureBox_ccdd_2.Name = "pictureBox_ccdd_2";
            this.pictureBox_ccdd_2.Size = new Size(30, 30);
            this.pictureBox_ccdd_2.Visible = false;
            this.tabPage_pay.Controls.AddRange(new Control[] {
            this.label_trade_name_t,
            this.label_trade_name,
            this.label_trade_code_t,
            this.label_trade_code,
            this.label_trade_wordnum_t,
            this.label_trade_wordnum,
            this.label_trade_fee_t,
            this.label_trade_fee,
            this.radioButton_alipay,
            this.radioButton_wxpay,
            this.button_xg_alipay,
            this.button_xg_wxpay,
            this.button_pay});
            this.tabPage_pay.Name = "tabPage_pay";
            this.tabPage_pay.Padding = new Padding(3);
            this.tabPage_pay.Text = "付款";
            this.label_trade_name_t.Location = new Point(20, 20);
            this.label_trade_name_t.Name = "label_trade_name_t";
            this.label_trade_name_t.Size = new Size(80, 20);
            this.label_trade_name_t.Text = "订单名称：";
            this.label_trade_name.Location = new Point(100, 20);
            this.label_trade_name.Name = "label_trade_name";
            this.label_trade_name.Size = new Size(600, 20);
            this.label_trade_code_t.Location = new Point(20, 55);
            this.label_trade_code_t.Name = "label_trade_code_t";
            this.label_trade_code_t.Size = new Size(80, 20);
            this.label_trade_code_t.Text = "订单编号：";
            this.label_trade_code.Location = new Point(100, 55);
            this.label_trade_code.Name = "label_trade_code";
            this.label_trade_code.Size = new Size(600, 20);
            this.label_trade_wordnum_t.Location = new Point(20, 90);
            this.label_trade_wordnum_t.Name = "label_trade_wordnum_t";
            this.label_trade_wordnum_t.Size = new Size(80, 20);
            this.label_trade_wordnum_t.Text = "论文字数：";
            this.label_trade_wordnum.Location = new Point(100, 90);
            this.label_trade_wordnum.Name = "label_trade_wordnum";
            this.label_trade_wordnum.Size = new Size(600, 20);
            this.label_trade_fee_t.Location = new Point(20, 125);
            this.label_trade_fee_t.Name = "label_trade_fee_t";
            this.label_trade_fee_t.Size = new Size(80, 20);
            this.label_trade_fee_t.Text = "订单金额：";
            this.label_trade_fee.Location = new Point(100, 125);
            this.label_trade_fee.Name = "label_trade_fee";
            this.label_trade_fee.Size = new Size(600, 20);
            this.radioButton_alipay.Location = new Point(20, 170);
            this.radioButton_alipay.Checked = true;
            this.radioButton_alipay.Name = "radioButton_alipay";
            this.radioButton_alipay.Size = new Size(100, 24);
            this.radioButton_alipay.Text = "支付宝";
            this.radioButton_wxpay.Location = new Point(130, 170);
            this.radioButton_wxpay.Name = "radioButton_wxpay";
            this.radioButton_wxpay.Size = new Size(100, 24);
            this.radioButton_wxpay.Text = "微信支付";
            this.button_xg_alipay.Location = new Point(20, 200);
            this.button_xg_alipay.Name = "button_xg_alipay";
            this.button_xg_alipay.Size = new Size(100, 30);
            this.button_xg_alipay.Text = "支付宝";
            this.button_xg_alipay.Click += new System.EventHandler(this.button_xg_alipay_Click);
            this.button_xg_wxpay.Location = new Point(130, 200);
            this.button_xg_wxpay.Name = "button_xg_wxpay";
            this.button_xg_wxpay.Size = new Size(100, 30);
            this.button_xg_wxpay.Text = "微信支付";
            this.button_xg_wxpay.Click += new System.EventHandler(this.button_xg_wxpay_Click);
            this.button_pay.Location = new Point(20, 250);
            this.button_pay.Name = "button_pay";
            this.button_pay.Size = new Size(210, 35);
            this.button_pay.Text = "确认付款";
            this.button_pay.Click += new System.EventHandler(this.button_pay_Click);
            this.tabPage_result.Controls.AddRange(new Control[] {
            this.pictureBox_back,
            this.pictureBox_forward,
            this.pictureBox_xg_zp,
            this.button_get_alltext,
            this.button_xg_result});
            this.tabPage_result.Name = "tabPage_result";
            this.tabPage_result.Padding = new Padding(3);
            this.tabPage_result.Text = "修改结果";
            this.pictureBox_back.Location = new Point(10, 5);
            this.pictureBox_back.Name = "pictureBox_back";
            this.pictureBox_back.Size = new Size(40, 25);
            this.pictureBox_back.Click += new System.EventHandler(this.pictureBox_back_Click);
            this.pictureBox_forward.Location = new Point(55, 5);
            this.pictureBox_forward.Name = "pictureBox_forward";
            this.pictureBox_forward.Size = new Size(40, 25);
            this.pictureBox_forward.Click += new System.EventHandler(this.pictureBox_forward_Click);
            this.pictureBox_xg_zp.Location = new Point(100, 5);
            this.pictureBox_xg_zp.Name = "pictureBox_xg_zp";
            this.pictureBox_xg_zp.Size = new Size(25, 25);
            this.pictureBox_xg_zp.Visible = false;
            this.button_get_alltext.Location = new Point(600, 3);
            this.button_get_alltext.Name = "button_get_alltext";
            this.button_get_alltext.Size = new Size(110, 28);
            this.button_get_alltext.Text = "复制全文";
            this.button_get_alltext.Click += new System.EventHandler(this.button_get_alltext_Click);
            this.button_xg_result.Location = new Point(720, 3);
            this.button_xg_result.Name = "button_xg_result";
            this.button_xg_result.Size = new Size(110, 28);
            this.button_xg_result.Text = "修改结果";
            this.button_xg_result.Click += new System.EventHandler(this.button_xg_result_Click);
            this.tabPage_juzixg.Controls.AddRange(new Control[] {
            this.panel1});
            this.tabPage_juzixg.Name = "tabPage_juzixg";
            this.tabPage_juzixg.Padding = new Padding(3);
            this.tabPage_juzixg.Text = "句子修改";
            this.panel1.Controls.AddRange(new Control[] {
            this.groupBox_senxg,
            this.label_xiugai_t,
            this.textBox_xiugai,
            this.radioButtonSen1,
            this.textBox_xiugai_1,
            this.label_chayi_1,
            this.radioButtonSen2,
            this.textBox_xiugai_2,
            this.label_chayi_2,
            this.radioButtonSen3,
            this.textBox_xiugai_3,
            this.label_chayi_3,
            this.radioButtonSen4,
            this.textBox_xiugai_4,
            this.label_chayi_4,
            this.button_tyth_0,
            this.button_tyth_1,
            this.button_tyth_2,
            this.button_tyth_3,
            this.button_tyth_4,
            this.radioButtonSen5,
            this.label_chayi_5,
            this.button_jz_xg,
            this.button_jz_xg2,
            this.pictureBox_xg_1});
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.groupBox_senxg.Controls.AddRange(new Control[] {
            this.panel_senxg});
            this.groupBox_senxg.Location = new Point(420, 10);
            this.groupBox_senxg.Name = "groupBox_senxg";
            this.groupBox_senxg.Size = new Size(440, 300);
            this.groupBox_senxg.Text = "同义词替换";
            this.panel_senxg.Location = new Point(10, 20);
            this.panel_senxg.Name = "panel_senxg";
            this.panel_senxg.Size = new Size(420, 270);
            this.label_xiugai_t.Location = new Point(10, 15);
            this.label_xiugai_t.Name = "label_xiugai_t";
            this.label_xiugai_t.Size = new Size(40, 20);
            this.label_xiugai_t.Text = "原句：";
            this.textBox_xiugai.Location = new Point(55, 10);
            this.textBox_xiugai.Multiline = true;
            this.textBox_xiugai.Name = "textBox_xiugai";
            this.textBox_xiugai.Size = new Size(300, 50);
            this.radioButtonSen1.Location = new Point(10, 75);
            this.radioButtonSen1.Checked = true;
            this.radioButtonSen1.Name = "radioButtonSen1";
            this.radioButtonSen1.Size = new Size(40, 24);
            this.radioButtonSen1.Text = "1";
            this.textBox_xiugai_1.Location = new Point(55, 70);
            this.textBox_xiugai_1.Multiline = true;
            this.textBox_xiugai_1.Name = "textBox_xiugai_1";
            this.textBox_xiugai_1.Size = new Size(300, 50);
            this.label_chayi_1.Location = new Point(360, 75);
            this.label_chayi_1.Name = "label_chayi_1";
            this.label_chayi_1.Size = new Size(50, 20);
            this.label_chayi_1.Text = "0.00";
            this.label_chayi_1.MouseEnter += new System.EventHandler(this.label_chayi_1_MouseEnter);
            this.radioButtonSen2.Location = new Point(10, 135);
            this.radioButtonSen2.Name = "radioButtonSen2";
            this.radioButtonSen2.Size = new Size(40, 24);
            this.radioButtonSen2.Text = "2";
            this.textBox_xiugai_2.Location = new Point(55, 130);
            this.textBox_xiugai_2.Multiline = true;
            this.textBox_xiugai_2.Name = "textBox_xiugai_2";
            this.textBox_xiugai_2.Size = new Size(300, 50);
            this.label_chayi_2.Location = new Point(360, 135);
            this.label_chayi_2.Name = "label_chayi_2";
            this.label_chayi_2.Size = new Size(50, 20);
            this.label_chayi_2.Text = "0.00";
            this.label_chayi_2.MouseEnter += new System.EventHandler(this.label_chayi_2_MouseEnter);
            this.radioButtonSen3.Location = new Point(10, 195);
            this.radioButtonSen3.Name = "radioButtonSen3";
            this.radioButtonSen3.Size = new Size(40, 24);
            this.radioButtonSen3.Text = "3";
            this.textBox_xiugai_3.Location = new Point(55, 190);
            this.textBox_xiugai_3.Multiline = true;
            this.textBox_xiugai_3.Name = "textBox_xiugai_3";
            this.textBox_xiugai_3.Size = new Size(300, 50);
            this.label_chayi_3.Location = new Point(360, 195);
            this.label_chayi_3.Name = "label_chayi_3";
            this.label_chayi_3.Size = new Size(50, 20);
            this.label_chayi_3.Text = "0.00";
            this.label_chayi_3.MouseEnter += new System.EventHandler(this.label_chayi_3_MouseEnter);
            this.radioButtonSen4.Location = new Point(10, 255);
            this.radioButtonSen4.Name = "radioButtonSen4";
            this.radioButtonSen4.Size = new Size(40, 24);
            this.radioButtonSen4.Text = "4";
            this.textBox_xiugai_4.Location = new Point(55, 250);
            this.textBox_xiugai_4.Multiline = true;
            this.textBox_xiugai_4.Name = "textBox_xiugai_4";
            this.textBox_xiugai_4.Size = new Size(300, 50);
            this.label_chayi_4.Location = new Point(360, 255);
            this.label_chayi_4.Name = "label_chayi_4";
            this.label_chayi_4.Size = new Size(50, 20);
            this.label_chayi_4.Text = "0.00";
            this.label_chayi_4.MouseEnter += new System.EventHandler(this.label_chayi_4_MouseEnter);
            this.button_tyth_0.Location = new Point(10, 320);
            this.button_tyth_0.Name = "button_tyth_0";
            this.button_tyth_0.Size = new Size(75, 30);
            this.button_tyth_0.Text = "替换原句";
            this.button_tyth_0.Click += new System.EventHandler(this.button_tyth_0_Click);
            this.button_tyth_1.Location = new Point(90, 320);
            this.button_tyth_1.Name = "button_tyth_1";
            this.button_tyth_1.Size = new Size(75, 30);
            this.button_tyth_1.Text = "替换1";
            this.button_tyth_1.Click += new System.EventHandler(this.button_tyth_1_Click);
            this.button_tyth_2.Location = new Point(170, 320);
            this.button_tyth_2.Name = "button_tyth_2";
            this.button_tyth_2.Size = new Size(75, 30);
            this.button_tyth_2.Text = "替换2";
            this.button_tyth_2.Click += new System.EventHandler(this.button_tyth_2_Click);
            this.button_tyth_3.Location = new Point(250, 320);
            this.button_tyth_3.Name = "button_tyth_3";
            this.button_tyth_3.Size = new Size(75, 30);
            this.button_tyth_3.Text = "替换3";
            this.button_tyth_3.Click += new System.EventHandler(this.button_tyth_3_Click);
            this.button_tyth_4.Location = new Point(330, 320);
            this.button_tyth_4.Name = "button_tyth_4";
            this.button_tyth_4.Size = new Size(75, 30);
            this.button_tyth_4.Text = "替换4";
            this.button_tyth_4.Click += new System.EventHandler(this.button_tyth_4_Click);
            this.radioButtonSen5.Location = new Point(430, 315);
            this.radioButtonSen5.Name = "radioButtonSen5";
            this.radioButtonSen5.Size = new Size(150, 24);
            this.radioButtonSen5.Text = "同义词替换结果";
            this.label_chayi_5.Location = new Point(590, 320);
            this.label_chayi_5.Name = "label_chayi_5";
            this.label_chayi_5.Size = new Size(50, 20);
            this.label_chayi_5.Text = "0.00";
            this.label_chayi_5.MouseEnter += new System.EventHandler(this.label_chayi_5_MouseEnter);
            this.button_jz_xg.Location = new Point(10, 400);
            this.button_jz_xg.Name = "button_jz_xg";
            this.button_jz_xg.Size = new Size(100, 30);
            this.button_jz_xg.Text = "确定";
            this.button_jz_xg.Click += new System.EventHandler(this.button_jz_xg_Click);
            this.button_jz_xg2.Location = new Point(120, 400);
            this.button_jz_xg2.Name = "button_jz_xg2";
            this.button_jz_xg2.Size = new Size(100, 30);
            this.button_jz_xg2.Text = "确定修改";
            this.button_jz_xg2.Click += new System.EventHandler(this.button_jz_xg2_Click);
            this.pictureBox_xg_1.Location = new Point(230, 400);
            this.pictureBox_xg_1.Name = "pictureBox_xg_1";
            this.pictureBox_xg_1.Size = new Size(30, 30);
            this.pictureBox_xg_1.Visible = false;
            this.tabPage_xg_progress.Controls.AddRange(new Control[] {
            this.textBox_lw_title,
            this.label_zpcx_t,
            this.textBoxEx_zpcx,
            this.button_zpcx,
            this.pictureBox_zpcx});
            this.tabPage_xg_progress.Name = "tabPage_xg_progress";
            this.tabPage_xg_progress.Padding = new Padding(3);
            this.tabPage_xg_progress.Text = "整篇修改";
            this.textBox_lw_title.Location = new Point(20, 20);
            this.textBox_lw_title.ForeColor = Color.Gray;
            this.textBox_lw_title.Name = "textBox_lw_title";
            this.textBox_lw_title.Size = new Size(400, 23);
            this.textBox_lw_title.Text = "请输入论文标题";
            this.textBox_lw_title.MouseClick += new MouseEventHandler(this.textBox_lw_title_MouseClick);
            this.label_zpcx_t.Location = new Point(20, 60);
            this.label_zpcx_t.Name = "label_zpcx_t";
            this.label_zpcx_t.Size = new Size(140, 20);
            this.label_zpcx_t.Text = "整篇修改订单编号：";
            this.textBoxEx_zpcx.Location = new Point(160, 57);
            this.textBoxEx_zpcx.Name = "textBoxEx_zpcx";
            this.textBoxEx_zpcx.Size = new Size(300, 23);
            this.button_zpcx.Location = new Point(470, 54);
            this.button_zpcx.Name = "button_zpcx";
            this.button_zpcx.Size = new Size(120, 30);
            this.button_zpcx.Text = "查询修改结果";
            this.button_zpcx.Click += new System.EventHandler(this.button_zpcx_Click);
            this.pictureBox_zpcx.Location = new Point(600, 54);
            this.pictureBox_zpcx.Name = "pictureBox_zpcx";
            this.pictureBox_zpcx.Size = new Size(30, 30);
            this.pictureBox_zpcx.Visible = false;
            this.tabPage_rg_pay.Controls.AddRange(new Control[] {
            this.radioButton_rgxg,
            this.radioButton_xzfd,
            this.label_rg_pay_t,
            this.textBox_rg_pay,
            this.panel_rg_pay,
            this.button_rg_fukuan,
            this.pictureBox_cb_return});
            this.tabPage_rg_pay.Name = "tabPage_rg_pay";
            this.tabPage_rg_pay.Padding = new Padding(3);
            this.tabPage_rg_pay.Text = "服务付款";
            this.radioButton_rgxg.Location = new Point(20, 20);
            this.radioButton_rgxg.Checked = true;
            this.radioButton_rgxg.Name = "radioButton_rgxg";
            this.radioButton_rgxg.Size = new Size(120, 24);
            this.radioButton_rgxg.Text = "人工修改";
            this.radioButton_xzfd.Location = new Point(150, 20);
            this.radioButton_xzfd.Name = "radioButton_xzfd";
            this.radioButton_xzfd.Size = new Size(120, 24);
            this.radioButton_xzfd.Text = "写作辅导";
            this.label_rg_pay_t.Location = new Point(20, 60);
            this.label_rg_pay_t.Name = "label_rg_pay_t";
            this.label_rg_pay_t.Size = new Size(120, 20);
            this.label_rg_pay_t.Text = "付款金额（元）：";
            this.textBox_rg_pay.Location = new Point(140, 57);
            this.textBox_rg_pay.Name = "textBox_rg_pay";
            this.textBox_rg_pay.Size = new Size(150, 23);
            this.panel_rg_pay.Controls.AddRange(new Control[] {
            this.radioButton_alipay_rg,
            this.radioButton_wxpay_rg,
            this.button_alipay,
            this.button_wxpay});
            this.panel_rg_pay.Location = new Point(20, 95);
            this.panel_rg_pay.Name = "panel_rg_pay";
            this.panel_rg_pay.Size = new Size(400, 80);
            this.radioButton_alipay_rg.Location = new Point(0, 0);
            this.radioButton_alipay_rg.Checked = true;
            this.radioButton_alipay_rg.Name = "radioButton_alipay_rg";
            this.radioButton_alipay_rg.Size = new Size(100, 24);
            this.radioButton_alipay_rg.Text = "支付宝";
            this.radioButton_wxpay_rg.Location = new Point(110, 0);
            this.radioButton_wxpay_rg.Name = "radioButton_wxpay_rg";
            this.radioButton_wxpay_rg.Size = new Size(100, 24);
            this.radioButton_wxpay_rg.Text = "微信支付";
            this.button_alipay.Location = new Point(0, 35);
            this.button_alipay.Name = "button_alipay";
            this.button_alipay.Size = new Size(100, 30);
            this.button_alipay.Text = "支付宝";
            this.button_alipay.Click += new System.EventHandler(this.button_alipay_Click);
            this.button_wxpay.Location = new Point(110, 35);
            this.button_wxpay.Name = "button_wxpay";
            this.button_wxpay.Size = new Size(100, 30);
            this.button_wxpay.Text = "微信支付";
            this.button_wxpay.Click += new System.EventHandler(this.button_wxpay_Click);
            this.button_rg_fukuan.Location = new Point(20, 190);
            this.button_rg_fukuan.Name = "button_rg_fukuan";
            this.button_rg_fukuan.Size = new Size(210, 35);
            this.button_rg_fukuan.Text = "确认付款";
            this.button_rg_fukuan.Click += new System.EventHandler(this.button_rg_fukuan_Click);
            this.pictureBox_cb_return.Location = new Point(700, 20);
            this.pictureBox_cb_return.Name = "pictureBox_cb_return";
            this.pictureBox_cb_return.Size = new Size(60, 30);
            this.pictureBox_cb_return.Click += new System.EventHandler(this.pictureBox_cb_return_Click);
            this.tabPage_xzfd.Controls.AddRange(new Control[] {
            this.button_rg_zixun,
            this.button_rg_pay,
            this.button_rg_upload,
            this.button_rg_chaxun,
            this.button_sh_zixun,
            this.button_sh_upload,
            this.button_sh_chaxun,
            this.button_sh_zhongcai});
            this.tabPage_xzfd.Name = "tabPage_xzfd";
            this.tabPage_xzfd.Padding = new Padding(3);
            this.tabPage_xzfd.Text = "人工服务";
            this.button_rg_zixun.Location = new Point(20, 20);
            this.button_rg_zixun.Name = "button_rg_zixun";
            this.button_rg_zixun.Size = new Size(150, 45);
            this.button_rg_zixun.Text = "人工咨询";
            this.button_rg_zixun.Click += new System.EventHandler(this.button_rg_zixun_Click);
            this.button_rg_zixun.MouseEnter += new System.EventHandler(this.button_rg_zixun_MouseEnter);
            this.button_rg_pay.Location = new Point(190, 20);
            this.button_rg_pay.Name = "button_rg_pay";
            this.button_rg_pay.Size = new Size(150, 45);
            this.button_rg_pay.Text = "付款";
            this.button_rg_pay.Click += new System.EventHandler(this.button_rg_pay_Click);
            this.button_rg_pay.MouseEnter += new System.EventHandler(this.button_rg_pay_MouseEnter);
            this.button_rg_upload.Location = new Point(360, 20);
            this.button_rg_upload.Name = "button_rg_upload";
            this.button_rg_upload.Size = new Size(150, 45);
            this.button_rg_upload.Text = "上传资料";
            this.button_rg_upload.Click += new System.EventHandler(this.button_rg_upload_Click);
            this.button_rg_upload.MouseEnter += new System.EventHandler(this.button_rg_upload_MouseEnter);
            this.button_rg_chaxun.Location = new Point(530, 20);
            this.button_rg_chaxun.Name = "button_rg_chaxun";
            this.button_rg_chaxun.Size = new Size(150, 45);
            this.button_rg_chaxun.Text = "进度查询";
            this.button_rg_chaxun.Click += new System.EventHandler(this.button_rg_chaxun_Click);
            this.button_rg_chaxun.MouseEnter += new System.EventHandler(this.button_rg_chaxun_MouseEnter);
            this.button_sh_zixun.Location = new Point(20, 90);
            this.button_sh_zixun.Name = "button_sh_zixun";
            this.button_sh_zixun.Size = new Size(150, 45);
            this.button_sh_zixun.Text = "售后咨询";
            this.button_sh_zixun.Click += new System.EventHandler(this.button_sh_zixun_Click);
            this.button_sh_zixun.MouseEnter += new System.EventHandler(this.button_sh_zixun_MouseEnter);
            this.button_sh_upload.Location = new Point(190, 90);
            this.button_sh_upload.Name = "button_sh_upload";
            this.button_sh_upload.Size = new Size(150, 45);
            this.button_sh_upload.Text = "上传资料";
            this.button_sh_upload.Click += new System.EventHandler(this.button_sh_upload_Click);
            this.button_sh_upload.MouseEnter += new System.EventHandler(this.button_sh_upload_MouseEnter);
            this.button_sh_chaxun.Location = new Point(360, 90);
            this.button_sh_chaxun.Name = "button_sh_chaxun";
            this.button_sh_chaxun.Size = new Size(150, 45);
            this.button_sh_chaxun.Text = "结果查询";
            this.button_sh_chaxun.Click += new System.EventHandler(this.button_sh_chaxun_Click);
            this.button_sh_chaxun.MouseEnter += new System.EventHandler(this.button_sh_chaxun_MouseEnter);
            this.button_sh_zhongcai.Location = new Point(530, 90);
            this.button_sh_zhongcai.Name = "button_sh_zhongcai";
            this.button_sh_zhongcai.Size = new Size(150, 45);
            this.button_sh_zhongcai.Text = "申请仲裁";
            this.button_sh_zhongcai.Click += new System.EventHandler(this.button_sh_zhongcai_Click);
            this.button_sh_zhongcai.MouseEnter += new System.EventHandler(this.button_sh_zhongcai_MouseEnter);
            this.tabPage_user.Controls.AddRange(new Control[] {
            this.label_user_status_t,
            this.label_user_status,
            this.label_user_id_t,
            this.label_user_id,
            this.label_youhuima_t,
            this.label_youhuima,
            this.button6,
            this.button_gmzcm,
            this.button_update,
            this.button_copy_youhuima,
            this.button_shuoming_youhuima,
            this.button_user_dir,
            this.label_cx_lwcc_t,
            this.textBox_cx_lwcc,
            this.button_cx_lwcc,
            this.label_cx_zpxg_t,
            this.textBox_cx_zpxg,
            this.button_cx_zpxg,
            this.pictureBox_cx_zpxg,
            this.button_cx_rgxg,
            this.button_cx_xzfd});
            this.tabPage_user.Name = "tabPage_user";
            this.tabPage_user.Padding = new Padding(3);
            this.tabPage_user.Text = "用户中心";
            this.label_user_status_t.Location = new Point(20, 20);
            this.label_user_status_t.Name = "label_user_status_t";
            this.label_user_status_t.Size = new Size(80, 20);
            this.label_user_status_t.Text = "用户状态：";
            this.label_user_status.Location = new Point(100, 20);
            this.label_user_status.Name = "label_user_status";
            this.label_user_status.Size = new Size(300, 20);
            this.label_user_status.Text = "未注册";
            this.label_user_id_t.Location = new Point(20, 55);
            this.label_user_id_t.Name = "label_user_id_t";
            this.label_user_id_t.Size = new Size(80, 20);
            this.label_user_id_t.Text = "用户编号：";
            this.label_user_id.Location = new Point(100, 55);
            this.label_user_id.Name = "label_user_id";
            this.label_user_id.Size = new Size(300, 20);
            this.label_youhuima_t.Location = new Point(20, 90);
            this.label_youhuima_t.Name = "label_youhuima_t";
            this.label_youhuima_t.Size = new Size(80, 20);
            this.label_youhuima_t.Text = "优惠码：";
            this.label_youhuima.Location = new Point(100, 90);
            this.label_youhuima.Name = "label_youhuima";
            this.label_youhuima.Size = new Size(300, 20);
            this.button6.Location = new Point(420, 15);
            this.button6.Name = "button6";
            this.button6.Size = new Size(100, 30);
            this.button6.Text = "注册";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.button_gmzcm.Location = new Point(530, 15);
            this.button_gmzcm.Name = "button_gmzcm";
            this.button_gmzcm.Size = new Size(100, 30);
            this.button_gmzcm.Text = "购买注册码";
            this.button_gmzcm.Click += new System.EventHandler(this.button_gmzcm_Click);
            this.button_update.Location = new Point(640, 15);
            this.button_update.Name = "button_update";
            this.button_update.Size = new Size(100, 30);
            this.button_update.Text = "升级";
            this.button_update.Visible = false;
            this.button_update.Click += new System.EventHandler(this.button_update_Click);
            this.button_copy_youhuima.Location = new Point(420, 85);
            this.button_copy_youhuima.Name = "button_copy_youhuima";
            this.button_copy_youhuima.Size = new Size(100, 30);
            this.button_copy_youhuima.Text = "复制优惠码";
            this.button_copy_youhuima.Click += new System.EventHandler(this.button_copy_youhuima_Click);
            this.button_shuoming_youhuima.Location = new Point(530, 85);
            this.button_shuoming_youhuima.Name = "button_shuoming_youhuima";
            this.button_shuoming_youhuima.Size = new Size(100, 30);
            this.button_shuoming_youhuima.Text = "优惠码说明";
            this.button_shuoming_youhuima.Click += new System.EventHandler(this.button_shuoming_youhuima_Click);
            this.button_user_dir.Location = new Point(640, 85);
            this.button_user_dir.Name = "button_user_dir";
            this.button_user_dir.Size = new Size(100, 30);
            this.button_user_dir.Text = "用户目录";
            this.button_user_dir.Click += new System.EventHandler(this.button_user_dir_Click);
            this.button_user_dir.MouseEnter += new System.EventHandler(this.button_user_dir_MouseEnter);
            this.label_cx_lwcc_t.Location = new Point(20, 150);
            this.label_cx_lwcc_t.Name = "label_cx_lwcc_t";
            this.label_cx_lwcc_t.Size = new Size(110, 20);
            this.label_cx_lwcc_t.Text = "查重订单编号：";
            this.textBox_cx_lwcc.Location = new Point(130, 147);
            this.textBox_cx_lwcc.Name = "textBox_cx_lwcc";
            this.textBox_cx_lwcc.Size = new Size(300, 23);
            this.button_cx_lwcc.Location = new Point(440, 144);
            this.button_cx_lwcc.Name = "button_cx_lwcc";
            this.button_cx_lwcc.Size = new Size(100, 30);
            this.button_cx_lwcc.Text = "下载报告";
            this.button_cx_lwcc.Click += new System.EventHandler(this.button_cx_lwcc_Click);
            this.label_cx_zpxg_t.Location = new Point(20, 190);
            this.label_cx_zpxg_t.Name = "label_cx_zpxg_t";
            this.label_cx_zpxg_t.Size = new Size(110, 20);
            this.label_cx_zpxg_t.Text = "整篇修改订单：";
            this.textBox_cx_zpxg.Location = new Point(130, 187);
            this.textBox_cx_zpxg.Name = "textBox_cx_zpxg";
            this.textBox_cx_zpxg.Size = new Size(300, 23);
            this.button_cx_zpxg.Location = new Point(440, 184);
            this.button_cx_zpxg.Name = "button_cx_zpxg";
            this.button_cx_zpxg.Size = new Size(100, 30);
            this.button_cx_zpxg.Text = "修改结果";
            this.button_cx_zpxg.Click += new System.EventHandler(this.button_cx_zpxg_Click);
            this.pictureBox_cx_zpxg.Location = new Point(550, 184);
            this.pictureBox_cx_zpxg.Name = "pictureBox_cx_zpxg";
            this.pictureBox_cx_zpxg.Size = new Size(30, 30);
            this.pictureBox_cx_zpxg.Visible = false;
            this.button_cx_rgxg.Location = new Point(130, 230);
            this.button_cx_rgxg.Name = "button_cx_rgxg";
            this.button_cx_rgxg.Size = new Size(140, 30);
            this.button_cx_rgxg.Text = "人工修改查询";
            this.button_cx_rgxg.Click += new System.EventHandler(this.button_cx_rgxg_Click);
            this.button_cx_xzfd.Location = new Point(290, 230);
            this.button_cx_xzfd.Name = "button_cx_xzfd";
            this.button_cx_xzfd.Size = new Size(140, 30);
            this.button_cx_xzfd.Text = "写作辅导查询";
            this.button_cx_xzfd.Click += new System.EventHandler(this.button_cx_xzfd_Click);
            this.tabPage_broswer.Controls.AddRange(new Control[] {
            this.panel_top});
            this.tabPage_broswer.Name = "tabPage_broswer";
            this.tabPage_broswer.Padding = new Padding(3);
            this.tabPage_broswer.Text = "浏览器";
            this.panel_top.Controls.AddRange(new Control[] {
            this.button4});
            this.panel_top.Dock = DockStyle.Top;
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new Size(872, 35);
            this.button4.Location = new Point(5, 3);
            this.button4.Name = "button4";
            this.button4.Size = new Size(80, 28);
            this.button4.Text = "返回";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.timer_visibile.Enabled = true;
            this.timer_visibile.Interval = 100;
            this.timer_visibile.Tick += new System.EventHandler(this.timer_visibile_Tick);
            this.timer_senlock.Enabled = true;
            this.timer_senlock.Interval = 100;
            this.timer_senlock.Tick += new System.EventHandler(this.timer_senlock_Tick);
            this.timer_copy_alltext.Enabled = true;
            this.timer_copy_alltext.Interval = 200;
            this.timer_copy_alltext.Tick += new System.EventHandler(this.timer_copy_alltext_Tick);
            this.timer_opacity.Enabled = true;
            this.timer_opacity.Interval = 500;
            this.timer_opacity.Tick += new System.EventHandler(this.timer_opacity_Tick);
            this.timer_pay.Interval = 10000;
            this.timer_pay.Tick += new System.EventHandler(this.timer_pay_Tick);
            this.timer_cc.Interval = 10000;
            this.timer_cc.Tick += new System.EventHandler(this.timer_cc_Tick);
            this.timer2.Interval = 10000;
            this.backgroundWorker_chachong.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker_chachong_RunWorkerCompleted);
            this.backgroundWorker_tyth.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker_tyth_RunWorkerCompleted);
            this.backgroundWorker_wordsend.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker_wordsend_RunWorkerCompleted);
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 620);
            this.Controls.AddRange(new Control[] {
            this.tabControl1,
            this.label_homeurl,
            this.label10,
            this.label_website,
            this.label6,
            this.label_jiaocheng,
            this.label_jc,
            this.label_wt,
            this.label_kefu,
            this.label_getzcm,
            this.label_zc,
            this.label7});
            this.Name = "FormEx";
            this.Text = "论文助手";
            this.Activated += new System.EventHandler(this.FormEx_Activated);
            this.Load += new System.EventHandler(this.FormEx_Load);
            this.LocationChanged += new System.EventHandler(this.FormEx_LocationChanged);
            this.Resize += new System.EventHandler(this.FormEx_Resize);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label_homeurl;
        private Label label10;
        private Label label_website;
        private Label label6;
        private Label label_jiaocheng;
        private Label label_jc;
        private Label label_wt;
        private Label label_kefu;
        private Label label_getzcm;
        private Label label_zc;
        private Label label7;
        private TabControl tabControl1;
        private TabPage tabPage_ccxz;
        private TabPage tabPage_cnki_upload;
        private TabPage tabPage_other_upload;
        private TabPage tabPage_cc_progress;
        private TabPage tabPage_pay;
        private TabPage tabPage_result;
        private TabPage tabPage_juzixg;
        private TabPage tabPage_xg_progress;
        private TabPage tabPage_rg_pay;
        private TabPage tabPage_xzfd;
        private TabPage tabPage_user;
        private TabPage tabPage_broswer;
        private Button button_cnki_pmlc;
        private Button button_cnki_xuewei;
        private Button button_cnki_vip;
        private Button button_cnki_qikan;
        private Button button_cnki_fj;
        private Button button_cnki_dfj;
        private Button button_paperpass;
        private Button button_wanfang;
        private Button button_vip;
        private Button button_gocheck;
        private Button button_paperright;
        private Button button_paperyy;
        private Button button_checkpass;
        private Button button_turnitin_gj;
        private Button button_turnitin_uk;
        private Button button_cc_help;
        private Button button_cc_lishi;
        private Label label_cc_type;
        private Label label_cc_cnki_price;
        private Label label_cnki_t;
        private TextBox textBox_cnki_title;
        private Label label_cnki_a;
        private TextBox textBox_cnki_author;
        private Button button_cnki_selectfile;
        private Label label_cnki_filename;
        private Button button_cnki_uploadfile;
        private PictureBox pictureBox_cnki_return;
        private PictureBox pictureBox_cnki_return_1;
        private Label label_cco_type;
        private Label label_cc_other_price;
        private Label label_cco_t;
        private TextBox textBox_cco_title;
        private Label label_cco_a;
        private TextBox textBox_cco_author;
        private TextBox textBox_cc_content;
        private Button button_cco_upload;
        private PictureBox pictureBox_other_return;
        private PictureBox pictureBox_other_return_2;
        private Label label_lw_title_t;
        private Label label_lw_title;
        private Label label_lw_author_t;
        private Label label_lw_author;
        private Label label_lw_code_t;
        private Label label_lw_code;
        private Label label_lw_type_t;
        private Label label_lw_type;
        private Label label_cc_wordsum_t;
        private Label label_cc_wordsum;
        private Label label_cc_fee_t;
        private Label label_cc_fee;
        private Label label_lw_status_t;
        private Label label_lw_status;
        private PictureBox pictureBox_cczt;
        private Button button_cc_pay;
        private Button button_lw_copy;
        private Button button_lw_result;
        private Label label_ccdd_t;
        private TextBox textBox_ccdd;
        private Button button_ccdd;
        private PictureBox pictureBox_ccdd_1;
        private PictureBox pictureBox_ccdd_2;
        private Label label_trade_name_t;
        private Label label_trade_name;
        private Label label_trade_code_t;
        private Label label_trade_code;
        private Label label_trade_wordnum_t;
        private Label label_trade_wordnum;
        private Label label_trade_fee_t;
        private Label label_trade_fee;
        private RadioButton radioButton_alipay;
        private RadioButton radioButton_wxpay;
        private Button button_xg_alipay;
        private Button button_xg_wxpay;
        private Button button_pay;
        private PictureBox pictureBox_back;
        private PictureBox pictureBox_forward;
        private PictureBox pictureBox_xg_zp;
        private Button button_get_alltext;
        private Button button_xg_result;
        private Panel panel1;
        private GroupBox groupBox_senxg;
        private Panel panel_senxg;
        private Label label_xiugai_t;
        private TextBox textBox_xiugai;
        private RadioButton radioButtonSen1;
        private TextBox textBox_xiugai_1;
        private Label label_chayi_1;
        private RadioButton radioButtonSen2;
        private TextBox textBox_xiugai_2;
        private Label label_chayi_2;
        private RadioButton radioButtonSen3;
        private TextBox textBox_xiugai_3;
        private Label label_chayi_3;
        private RadioButton radioButtonSen4;
        private TextBox textBox_xiugai_4;
        private Label label_chayi_4;
        private Button button_tyth_0;
        private Button button_tyth_1;
        private Button button_tyth_2;
        private Button button_tyth_3;
        private Button button_tyth_4;
        private RadioButton radioButtonSen5;
        private Label label_chayi_5;
        private Button button_jz_xg;
        private Button button_jz_xg2;
        private PictureBox pictureBox_xg_1;
        private TextBox textBox_lw_title;
        private Label label_zpcx_t;
        private TextBox textBoxEx_zpcx;
        private Button button_zpcx;
        private PictureBox pictureBox_zpcx;
        private RadioButton radioButton_rgxg;
        private RadioButton radioButton_xzfd;
        private Label label_rg_pay_t;
        private TextBox textBox_rg_pay;
        private Panel panel_rg_pay;
        private RadioButton radioButton_alipay_rg;
        private RadioButton radioButton_wxpay_rg;
        private Button button_alipay;
        private Button button_wxpay;
        private Button button_rg_fukuan;
        private PictureBox pictureBox_cb_return;
        private Button button_rg_zixun;
        private Button button_rg_pay;
        private Button button_rg_upload;
        private Button button_rg_chaxun;
        private Button button_sh_zixun;
        private Button button_sh_upload;
        private Button button_sh_chaxun;
        private Button button_sh_zhongcai;
        private Label label_user_status_t;
        private Label label_user_status;
        private Label label_user_id_t;
        private Label label_user_id;
        private Label label_youhuima_t;
        private Label label_youhuima;
        private Button button6;
        private Button button_gmzcm;
        private Button button_update;
        private Button button_copy_youhuima;
        private Button button_shuoming_youhuima;
        private Button button_user_dir;
        private Label label_cx_lwcc_t;
        private TextBox textBox_cx_lwcc;
        private Button button_cx_lwcc;
        private Label label_cx_zpxg_t;
        private TextBox textBox_cx_zpxg;
        private Button button_cx_zpxg;
        private PictureBox pictureBox_cx_zpxg;
        private Button button_cx_rgxg;
        private Button button_cx_xzfd;
        private Panel panel_top;
        private Button button4;
        private Timer timer_visibile;
        private Timer timer_senlock;
        private Timer timer_copy_alltext;
        private Timer timer_opacity;
        private Timer timer_pay;
        private Timer timer_cc;
        private Timer timer2;
        private BackgroundWorker backgroundWorker_chachong;
        private BackgroundWorker backgroundWorker_tyth;
        private BackgroundWorker backgroundWorker_wordsend;
    }
}

/*
 * xUnit tests that drive the main form by control name: they fill text boxes, press buttons, then
 * pump until App.Messages holds the expected count and compare the messages in order. Private
 * timers, browsers and handlers are reached through App.Field and App.Call. Payment cases rely on
 * shared Global state and on order files written under Global.getdir. The remaining tests call
 * static helpers directly, including the Replace methods found by reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace zimeiti.Tests
{
    /// <summary>
    /// 功能所依靠的规则、分支和出错路径
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// Each press fixes the field that failed before, so the four messages come in press order.
        /// The body has 199 characters, one short of the 200 minimum, and the cnki upload has no
        /// file chosen.
        /// </summary>
        [Fact]
        public void UploadChecks()
        {
            using (FormEx form = App.Open())
            {
                form.Get<TextBox>("textBox_cco_title").Text = "题";
                form.Press("button_cco_upload");
                form.Get<TextBox>("textBox_cco_title").Text = "标题";
                form.Get<TextBox>("textBox_cco_author").Text = "张";
                form.Press("button_cco_upload");
                form.Get<TextBox>("textBox_cco_author").Text = "张三";
                form.Get<TextBox>("textBox_cc_content").Text = new string('字', 199);
                form.Press("button_cco_upload");
                form.Get<TextBox>("textBox_cnki_title").Text = "标题";
                form.Get<TextBox>("textBox_cnki_author").Text = "张三";
                form.Press("button_cnki_uploadfile");
                // Only the first space-separated token ending in a full-width exclamation mark is
                // compared, so any text around it in a message is ignored.
                App.Pump(() => App.Messages.Count == 4);
                Assert.Equal(new[] { "论文标题不能为空！", "论文作者不能为空！", "论文内容不能少于200字！", "请首先选择需要上传的文档！" },
                    App.Messages.Select(m => m.Split(' ').First(x => x.EndsWith("！"))));
                // An empty label shows that no failed upload produced a code.
                Assert.Equal("", form.Get<Label>("label_lw_code").Text);
            }
        }

        [Fact]
        public void OrderCodeChecks()
        {
            using (FormEx form = App.Open())
            {
                // Each code is tried in both query boxes, so six messages arrive in pairs:
                // malformed, unknown, and a real but unfinished order made by uploading exactly
                // 200 characters.
                foreach (string code in new[] { "abcd", "nosuch-order", JobTests.UploadText(form, new string('字', 200)) })
                {
                    form.Get<TextBox>("textBox_cx_lwcc").Text = code;
                    form.Press("button_cx_lwcc");
                    form.Get<TextBox>("textBoxEx_zpcx").Text = code;
                    form.Press("button_zpcx");
                }
                App.Pump(() => App.Messages.Count == 6);
                Assert.Equal(new[] { "请输入正确的订单编号！", "请输入正确的订单编号！", "订单编号不存在！", "订单编号不存在！", "论文修改尚未完成，请耐心等待！", "论文修改尚未完成，请耐心等待！" },
                    App.Messages.Select(m => m.Split(' ').First(x => x.EndsWith("！"))));
            }
        }

        [Fact]
        public void AmountChecks()
        {
            using (FormEx form = App.Open())
            {
                // Text that is only spaces and a line break counts as empty, and "50元" fails the
                // digits check.
                form.Get<TextBox>("textBox_rg_pay").Text = " \r\n";
                form.Press("button_rg_fukuan");
                form.Get<TextBox>("textBox_rg_pay").Text = "50元";
                form.Press("button_rg_fukuan");
                App.Pump(() => App.Messages.Count == 2);
                Assert.Contains("内容不能为空！", App.Messages[0]);
                Assert.Contains("请输入阿拉伯数字！", App.Messages[1]);
                // After validation failures the payment timer must not have started.
                Assert.False(App.Field<Timer>(form, "timer_pay").Enabled);
                // A space inside the amount is accepted, and with the xzfd option 12.5 reaches the
                // payment URL as fee=12500.
                form.Get<TextBox>("textBox_rg_pay").Text = "1 2.5";
                form.Press("radioButton_xzfd");
                form.Press("button_rg_fukuan");
                Assert.Contains("&from=xzfd-pay&fee=12500&", App.Field<Control>(form, "browser_common").Text);
                Assert.StartsWith("http://wxpay.bribero.example/getaliewm.php?", App.Field<Control>(form, "browser_common").Text);
            }
        }

        [Fact]
        public void PayResultBranches()
        {
            using (FormEx form = App.Open())
            {
                form.Press("button_update");
                // Calling the tick handler directly checks the paid order at once instead of
                // waiting for the timer.
                App.MarkPaid(Global.gettrade_code);
                App.Call(form, "timer_pay_Tick", form, EventArgs.Empty);
                Assert.Equal("高级版", form.Get<Label>("label_user_status").Text);
                Assert.Equal("tabPage_user", form.Get<TabControl>("tabControl1").SelectedTab.Name);
                Assert.Contains(Directory.GetFiles(Global.getdir, "用户升级订单号_*.txt"), f => File.ReadAllText(f).Trim() == Global.gettrade_code);

                // A trade code with the -xzfd suffix and pay_from xzfd-pay take the service branch
                // instead of the upgrade branch.
                Global.settrade_code(Global.getuid + "-xzfd");
                Global.setpay_from("xzfd-pay");
                App.MarkPaid(Global.gettrade_code);
                App.Call(form, "timer_pay_Tick", form, EventArgs.Empty);
                Assert.StartsWith("FW", Global.getfuwuhao);
                Assert.Contains(Directory.GetFiles(Global.getdir, "写作辅导服务编号_*.txt"), f => File.ReadAllText(f).Trim() == Global.getfuwuhao);
                // The opened fuwuhao window is closed so it does not remain among open forms for
                // other tests.
                Form shown = Application.OpenForms.Cast<Form>().Single(f => f is fuwuhao);
                shown.Close();
            }
        }

        [Fact]
        public void Difference()
        {
            StringCompute mx = new StringCompute();
            mx.SpeedyCompute("今天天气很好", "今天天气很好");
            Assert.Equal(1M, mx.ComputeResult.Rate);
            mx.SpeedyCompute("abc", "xyz");
            Assert.Equal(0M, mx.ComputeResult.Rate);
            // "abd" lacks one of the four characters of "abcd", and the expected rate is 0.75. Two
            // empty strings count as identical.
            mx.SpeedyCompute("abcd", "abd");
            Assert.Equal(0.75M, mx.ComputeResult.Rate);
            mx.SpeedyCompute("", "");
            Assert.Equal(1M, mx.ComputeResult.Rate);
        }

        [Fact]
        public void Helpers()
        {
            Assert.Equal("STS.1", FormEx.GetStr("{\"AccessKeyId\":\"STS.1\",\"x\":\"2\"}", "AccessKeyId\":\"", "\""));
            // When the end marker never appears, GetStr returns an empty string rather than the
            // rest of the text.
            Assert.Equal("", FormEx.GetStr("{\"AccessKeyId\":\"STS.1", "AccessKeyId\":\"", "\""));
            Assert.True(FormEx.IsNumber("0123"));
            Assert.False(FormEx.IsNumber(" "));
            Assert.False(FormEx.IsNumber("12a"));
            //BoundObject 和 BoundObjectCommon 的两个替换
            foreach (string type in new[] { "zimeiti.BoundObject", "zimeiti.BoundObjectCommon" })
            {
                MethodInfo replace = typeof(FormEx).Assembly.GetType(type).GetMethod("Replace");
                // Replace is invoked as a static method, so the target passed to Invoke is null.
                Func<string, string, string, string> r = (a, b, c) => (string)replace.Invoke(null, new object[] { a, b, c });
                Assert.Equal("甲\r\n    乙。。", r("甲[enter]乙。。", "[enter]", "\r\n    "));
                // Only one pass is made: "。。。" becomes "。。", not "。". An unfinished "[ent" at the
                // end is left as it is.
                Assert.Equal("甲。。乙", r("甲。。。乙", "。。", "。"));
                Assert.Equal("a-b-c[ent", r("a[enter]b[enter]c[ent", "[enter]", "-"));
            }
        }

        [Fact]
        public void SaveTradeCode()
        {
            using (FormEx form = App.Open())
            {
                // A fresh GUID picks out this test's file among earlier ones, and the saved
                // content must be the code plus a newline.
                string code = Guid.NewGuid().ToString("N");
                FormEx.savetradecode("整篇修改订单号", code);
                string file = Directory.GetFiles(Global.getdir, "整篇修改订单号_*.txt").Single(f => File.ReadAllText(f) == code + Environment.NewLine);
                Assert.Contains(DateTime.Now.Year.ToString(), Path.GetFileName(file));
            }
        }
    }
}

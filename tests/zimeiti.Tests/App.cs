// 测试辅助：进程内启动后端替代，经 http_proxy 指向它；在界面线程上打开主窗口、按名字找控件、处理模态窗口。
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace zimeiti.Tests
{
    static class App
    {
        /// <summary>
        /// Path of a temporary file that the fake xdg-open appends its arguments to; tests empty
        /// it, act, then pump until text appears.
        /// </summary>
        public static readonly string Opened = Path.GetTempFileName();
        public static readonly List<string> Messages = new List<string>();
        /// <summary>
        /// One-shot handler for the next modal form that is not a message box; CloseModal clears it
        /// before calling it, so each assignment handles one form.
        /// </summary>
        public static Action<Form> Modal;
        static readonly string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));

        /// <summary>
        /// A static constructor runs once per test run, so every test shares one back end and its
        /// orders, objects and Records; binding port 0 lets the system pick a free port, which is
        /// released for the back end to take.
        /// </summary>
        static App()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Server.BackEnd.Start(port);
            // Web requests that use the default proxy then reach the in-process back end, which
            // answers by path whatever host they name.
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
            //xdg-open 记下交给系统浏览器或资源管理器的地址
            string bin = Path.Combine(Path.GetTempPath(), "zimeiti-bin");
            Directory.CreateDirectory(bin);
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$@\" >> " + Opened + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            // Searched first, the temporary folder makes its xdg-open win over any in stubs/bin or
            // on the system path.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Path.Combine(root, "stubs/bin") + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        /// <summary>
        /// Resets Messages and Modal and sets a fresh user id; the 50 ms WinForms timer runs
        /// CloseModal on the UI thread whenever messages are pumped, and it is disposed with the
        /// form.
        /// </summary>
        public static FormEx Open()
        {
            Messages.Clear();
            Modal = null;
            //订单编号是 用户编号-秒数：每个测试换一个用户，免得同一秒的订单重号
            Global.setuid(Guid.NewGuid().ToString("N").Substring(0, 8));
            FormEx form = new FormEx();
            form.Show();
            System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 50, Enabled = true };
            watch.Tick += (s, e) => CloseModal();
            form.Disposed += (s, e) => watch.Dispose();
            return form;
        }

        //关闭消息框并记下其内容；其他模态窗口交给测试的 Modal
        static void CloseModal()
        {
            // Copied to a list because closing a form changes Application.OpenForms during the
            // loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    // The box text is read from the form's non-public string fields joined with
                    // spaces, so tests check it with Contains.
                    Messages.Add(string.Join(" ", f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                        .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                    f.Close();
                }
                else if (f.Modal && Modal != null)
                {
                    Action<Form> act = Modal;
                    Modal = null;
                    act(f);
                }
            }
        }

        public static T Get<T>(this Form form, string name) where T : Control
        {
            // Find searches nested controls too; Single throws unless exactly one control has the
            // name.
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Press(this Form form, string name)
        {
            // Raises Click by calling the protected OnClick, so labels and picture boxes can be
            // pressed like buttons; the handlers run before Press returns.
            Call(form.Get<Control>(name), "OnClick", EventArgs.Empty);
        }

        //私有字段和方法：浏览器、定时器、定时器和后台任务的处理
        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        //页面用的绑定对象
        public static object Bound(FormEx form, string browser, string name)
        {
            return Field<Dictionary<string, object>>(Field<object>(form, browser), "jsObjects")[name];
        }

        //控件的提示文字：找到 MouseEnter 时设置的 ToolTip
        public static string Tip(this Form form, string name)
        {
            Control c = form.Get<Control>(name);
            Call(c, "OnMouseEnter", EventArgs.Empty);
            // After MouseEnter has been raised so the handler sets the text, the handlers stored
            // under Control.MouseEnterEvent are searched for ToolTip targets, and the last one
            // added gives the tip.
            EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(c);
            object key = typeof(Control).GetField("MouseEnterEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            return events[key].GetInvocationList().Select(d => d.Target).OfType<ToolTip>().Last().GetToolTip(c);
        }

        //测试自己的调用：把订单标为已付款
        public static void MarkPaid(string code)
        {
            // The host is arbitrary: the proxy sends the request to the back end, which marks this
            // trade-code as paid.
            MyHttp.CreatePostHttpResponse("http://zx.thesisdesk.example/test/mark-paid", new Dictionary<string, string> { { "trade-code", code } }, null, null, Encoding.UTF8, null).Close();
        }

        //经程序自己的上传存一个对象
        public static void Store(string key, string text)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, text);
            Assert.True(FormEx.ossUpload(key, file));
        }

        //经另一个代理地址做一件事，之后换回
        public static void Via(Uri proxy, Action act)
        {
            IWebProxy old = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy(proxy);
            try
            {
                act();
            }
            finally
            {
                WebRequest.DefaultWebProxy = old;
            }
        }

        /// <summary>
        /// Processes UI messages every 10 ms until the condition holds or ms runs out (5000 by
        /// default); a timeout returns silently, so the assertion that follows reports it.
        /// </summary>
        public static void Pump(Func<bool> until, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}

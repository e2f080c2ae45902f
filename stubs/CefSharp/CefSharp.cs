// 替身：CefSharp（Chromium 嵌入式浏览器）的简单替身，渲染器不重建。
// 只含本项目调用的类型和成员：把收到的网址或 HTML 当作文字显示，记住前进后退的历史，脚本不执行（写到控制台）。
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CefSharp
{
    public interface IWebBrowser { }
    public interface IBrowser { }
    public interface IFrame { }
    public interface IContextMenuParams { }
    public interface IRunContextMenuCallback { }

    /// <summary>
    /// 右键菜单
    /// </summary>
    public interface IMenuModel
    {
        bool Clear();
    }

    public enum CefMenuCommand { NotFound = -1 }

    [Flags]
    public enum CefEventFlags { None = 0 }

    /// <summary>
    /// 右键菜单处理
    /// </summary>
    public interface IContextMenuHandler
    {
        void OnBeforeContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model);
        bool OnContextMenuCommand(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, CefMenuCommand commandId, CefEventFlags eventFlags);
        void OnContextMenuDismissed(IWebBrowser browserControl, IBrowser browser, IFrame frame);
        bool RunContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model, IRunContextMenuCallback callback);
    }
}

namespace CefSharp.WinForms
{
    /// <summary>
    /// 浏览器控件替身：显示所给的网址或 HTML 文字
    /// </summary>
    public class ChromiumWebBrowser : Control, IWebBrowser
    {
        private readonly List<string> history = new List<string>();
        private int current = -1;
        private readonly Dictionary<string, object> jsObjects = new Dictionary<string, object>();

        public IContextMenuHandler MenuHandler { get; set; }

        public ChromiumWebBrowser(string address)
        {
            BackColor = Color.White;
            Load(address);
        }

        /// <summary>
        /// Nothing is fetched: the address itself is shown as text. CefSharp navigates to the
        /// address.
        /// </summary>
        public void Load(string url)
        {
            Show(url);
        }

        /// <summary>
        /// The url argument is ignored here. CefSharp uses it as the page's address.
        /// </summary>
        public void LoadHtml(string html, string url)
        {
            Show(html);
        }

        /// <summary>
        /// Nothing runs in this stub. CefSharp runs the script in the page's main frame.
        /// </summary>
        public void ExecuteScriptAsync(string script)
        {
            Console.WriteLine("脚本（不执行）：" + script);
        }

        public void Back()
        {
            if (current > 0) { current--; Text = history[current]; Invalidate(); }
        }

        public void Forward()
        {
            if (current < history.Count - 1) { current++; Text = history[current]; Invalidate(); }
        }

        public void RegisterJsObject(string name, object objectToBind)
        {
            jsObjects[name] = objectToBind;
        }

        private void Show(string page)
        {
            history.RemoveRange(current + 1, history.Count - current - 1);
            history.Add(page);
            current = history.Count - 1;
            Text = page;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
        }
    }
}

/*
 * Waits the given milliseconds on the calling thread, pumping UI messages about every 10 ms so
 * windows keep responding. Zero or negative values return at once.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace zimeiti
{
    /// <summary>
    /// 延时
    /// </summary>
    public class MyDelay
    {
        /// <summary>
        /// 延时毫秒，期间继续处理界面消息
        /// </summary>
        public static void delay(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}

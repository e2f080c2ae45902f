using System.Windows.Forms;

namespace zimeiti
{
    /// <summary>
    /// 主窗口的基类
    /// </summary>
    public class FormBase : Form
    {
    }
}

using System.Windows.Forms;
using Xunit;

namespace zimeiti.Tests
{
    public class JobTests
    {
        [Fact]
        public void PickService()
        {
            using (FormEx form = App.Open())
            {
                form.Press("button_paperpass");
                Assert.Equal("PaperPass", form.Get<Label>("label_cco_type").Text);
                Assert.Equal("1.50元/千字符", form.Get<Label>("label_cc_other_price").Text);
                Assert.Equal("tabPage_other_upload", form.Get<TabControl>("tabControl1").SelectedTab.Name);
            }
        }
    }
}

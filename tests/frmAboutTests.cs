using System.Windows.Forms;
using Xunit;

namespace SerialPortTerminal
{
    public class frmAboutTests
    {
        [Fact]
        public void OpensWithTitleIconAndCompanyName()
        {
            var form = new frmAbout();
            string shown = null;
            form.Shown += (s, e) =>
            {
                shown = form.Text + "|" + form.Icon.Width + "|" + form.Controls["Lbl_Name"].Text;
                form.Close();
            };
            Application.Run(form);
            Assert.Equal("关于|16|示范科技股份公司", shown);
        }
    }
}

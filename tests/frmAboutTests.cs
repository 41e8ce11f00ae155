/*
 * Tests frmAbout: one runs it to read its title, icon width and name label; the other raises the
 * browser's navigation by reflection and checks the temporary file is removed.
 */
using System;
using System.IO;
using System.Reflection;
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
            // Closing once shown ends the blocking Application.Run below.
            form.Shown += (s, e) =>
            {
                shown = form.Text + "|" + form.Icon.Width + "|" + form.Controls["Lbl_Name"].Text;
                form.Close();
            };
            Application.Run(form);
            Assert.Equal("关于|16|示范科技股份公司", shown);
        }

        [Fact]
        public void WebNavigatedRemovesTempFile()
        {
            using (var form = new frmAbout())
            {
                var flags = BindingFlags.Instance | BindingFlags.NonPublic;
                var file = (string)typeof(frmAbout).GetField("TempFile", flags).GetValue(form);
                // Length throws on a missing file, so this also proves the file exists and is
                // empty.
                Assert.Equal(0, new FileInfo(file).Length);
                var raise = typeof(WebBrowser).GetMethod("OnNavigated", flags);
                var args = new object[] { new WebBrowserNavigatedEventArgs(new Uri(file)) };
                raise.Invoke(form.Controls["web"], args);
                Assert.False(File.Exists(file));
                // A second navigation, with the file already gone, must not throw.
                raise.Invoke(form.Controls["web"], args);
            }
        }
    }
}

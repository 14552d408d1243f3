/*
 * Shows the notice form and checks its check box against ZedsWarning in the current user's
 * registry: checked stores "false", cleared stores "true". The close button must dispose the form.
 */
using Microsoft.Win32;
using WindowsApplication1;
using Xunit;

namespace SoundUtilities.Tests
{
    public class NoticeTests
    {
        [Fact]
        public void CheckBoxStoresTheWarningAndOkCloses()
        {
            const string key = "HKEY_CURRENT_USER\\Software\\SCI Sound Utilities";
            Form1 notice = new Form1();
            notice.Show();
            notice.CheckBox1.Checked = true;
            Assert.Equal("false", Registry.GetValue(key, "ZedsWarning", null));
            notice.CheckBox1.Checked = false;
            Assert.Equal("true", Registry.GetValue(key, "ZedsWarning", null));
            notice.CloseButton.PerformClick();
            Assert.True(notice.IsDisposed);
        }
    }
}

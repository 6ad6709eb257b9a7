/*
 * Sets a colour type, level and RGB colour on the page, sends it, and checks the report. It then
 * reopens with fresh: false to see the type, colour and level restored. Finally it changes the
 * lighting again through the LightFrom dialog.
 */
using System.Drawing;
using System.Windows.Forms;
using Common;
using KangCtrl;
using Xunit;

namespace MG400.Tests
{
    public class LightTests
    {
        [Fact]
        public void LightingIsSentKeptAndShownAtTheNextStart()
        {
            using (ProgramHost host = new ProgramHost())
            {
                KeyBoardMain page = host.Form.keyBoardPage;
                host.Ui(() =>
                {
                    page.Get<MyComboBox>("myComboBoxColorType").SelectedIndex = 2;
                    // BtnLight3 acts on OnMouseDown, so the event is raised directly instead of
                    // using a click.
                    page.Get<ImageButton>("BtnLight3").Raise("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                    page.Get<TrackBar>("trackBarRed").Value = 200;
                    page.Get<TrackBar>("trackBarGreen").Value = 100;
                    page.Get<TrackBar>("trackBarBlue").Value = 255;
                    // The send link's handler is raised with a null Link, so it must not depend on
                    // which link was clicked.
                    page.Get<LinkLabel>("linkLabelSend").Raise("OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
                });
                Assert.StartsWith("06 0B 01 02 02 02 0C 06 0F", ProgramHost.Reports[ProgramHost.Reports.Length - 1]);
                // For colour type 2 the speed panel is expected to be disabled.
                Assert.False(host.Ui(() => page.Get<Panel>("panelSpeedLv").Enabled));
            }
            using (ProgramHost host = new ProgramHost(fresh: false))
            {
                KeyBoardMain page = host.Form.keyBoardPage;
                // Settings are restored after start, so the test waits for the colour type before
                // reading the colour panel and mylightLv.
                ProgramHost.WaitFor(() => page.Get<MyComboBox>("myComboBoxColorType").SelectedIndex == 2);
                Assert.Equal(Color.FromArgb(200, 100, 255).ToArgb(), host.Ui(() => page.Get<Panel>("panelMycolor").BackColor.ToArgb()));
                Assert.Equal(2, page.mylightLv);

                host.Ui(() => page.Get<ImageButton>("BtnLight").Raise("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
                LightFrom dialog = page._LightForm;
                // The dialog uses the same 293-pixel offset from MainX as the key-setting dialog.
                Assert.Equal(DeviceInfo.MainX - 293, dialog.Location.X);
                Assert.Equal(2, host.Ui(() => dialog.Get<ComboBox>("comboLightType").SelectedIndex));
                host.Ui(() =>
                {
                    dialog.Get<ComboBox>("comboLightType").SelectedIndex = 4;
                    dialog.Get<TrackBar>("trackLevel").Value = 1;
                    dialog.Get<TrackBar>("trackSpeed").Value = 3;
                    dialog.Get<Button>("btnSend").PerformClick();
                });
                // Type 4, level 1 and speed 3 chosen in the dialog must lead the last report.
                Assert.StartsWith("06 0B 01 04 01 03 00", ProgramHost.Reports[ProgramHost.Reports.Length - 1]);
            }
        }
    }
}

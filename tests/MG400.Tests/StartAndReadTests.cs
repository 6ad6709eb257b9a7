/*
 * Starts the whole application through ProgramHost and checks what the user sees. With a keyboard
 * plugged in, the keyboard page shows its key buttons, firmware text, marked mode keys and macro
 * names. Without one, only the no-device page is built. A mode change from
 * StandInKeyboard.Instance must move the marks without user action. Parallel tests are turned off
 * because every host shares ProgramHost.Root and static state such as KeyBoardMain.KeyCom.
 */
using System.IO;
using System.Linq;
using Common;
using CyUSB;
using KangCtrl;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MG400.Tests
{
    public class StartAndReadTests
    {
        [Fact]
        public void StartHostsTheKeyboardPageOrTheNoDevicePage()
        {
            // Disposing each host at the end of its block lets the next host start in the same
            // process.
            using (ProgramHost host = new ProgramHost())
            {
                KeyBoardMain page = host.Form.keyBoardPage;
                Assert.Null(host.Form.notDevicePage);
                // Only buttons with a nonzero value count, and at least 86 must exist.
                Assert.True(page.Controls.OfType<ImageButton>().Count(b => b.value != 0) >= 86);
                Assert.Equal("按键设置", host.Ui(() => page.Get<ImageButton>("BtnKeySetting").Text));
                Assert.Equal(6, host.Ui(() => page.Get<MyComboBox>("myComTypeBox").Items.Count));
                // Start-up must write MyHTTP.xml under Root/config/SM681Driver.
                Assert.True(File.Exists(Path.Combine(ProgramHost.Root, "config", "SM681Driver", "MyHTTP.xml")));
            }
            using (ProgramHost host = new ProgramHost(plugged: false))
            {
                // Unplugged, the keyboard page is never built, and the no-device page carries the
                // update button.
                Assert.Null(host.Form.keyBoardPage);
                Assert.Equal("检查更新", host.Ui(() => host.Form.notDevicePage.Get<PictureBoxEx>("BtnUpdate").ToolTipText));
            }
        }

        [Fact]
        public void ThePageShowsTheFirmwareTheModesMarksAndMacroNames()
        {
            using (ProgramHost host = new ProgramHost())
            {
                KeyBoardMain page = host.Form.keyBoardPage;
                Assert.Equal("F/W 1.2.3", host.Ui(() => page.Get<System.Windows.Forms.Label>("labFW").Text));
                // Marks arrive only after the page reads the device, so WaitFor polls rather than
                // asserting at once.
                ProgramHost.WaitFor(() => page.Get<ImageButton>("btnF1").Marked());
                Assert.True(page.Get<ImageButton>("btnF12").Marked());
                Assert.False(page.Get<ImageButton>("btnA").Marked());
                // Clicking F12 selects it, so KeyCom shows its macro name and the type box moves
                // to the macro entry.
                host.Ui(() => page.Get<ImageButton>("btnF12").UserClick());
                Assert.Equal("Macro1", KeyBoardMain.KeyCom.UsingText);
                Assert.Equal(5, host.Ui(() => page.Get<MyComboBox>("myComTypeBox").SelectedIndex));
            }
            // This host starts with mode "2" and fresh false, and the marks then sit on btnA
            // instead of btnF1.
            using (ProgramHost host = new ProgramHost(mode: "2", fresh: false))
            {
                KeyBoardMain page = host.Form.keyBoardPage;
                ProgramHost.WaitFor(() => page.Get<ImageButton>("btnA").Marked());
                Assert.False(page.Get<ImageButton>("btnF1").Marked());
            }
        }

        [Fact]
        public void AModeChangeOnTheKeyboardMovesTheMarks()
        {
            using (ProgramHost host = new ProgramHost())
            {
                KeyBoardMain page = host.Form.keyBoardPage;
                ProgramHost.WaitFor(() => page.Get<ImageButton>("btnF1").Marked());
                // The mode is changed from the keyboard side, and the page must follow on its own.
                StandInKeyboard.Instance.SetMode(3);
                ProgramHost.WaitFor(() => page.Get<ImageButton>("btnF3").Marked() && !page.Get<ImageButton>("btnF1").Marked());
                StandInKeyboard.Instance.SetMode(4);
                // Only the removal of the F3 mark is checked for mode 4.
                ProgramHost.WaitFor(() => !page.Get<ImageButton>("btnF3").Marked());
            }
        }
    }
}

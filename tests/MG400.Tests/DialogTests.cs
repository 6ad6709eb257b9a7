using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common;
using CyUSB;
using Xunit;

namespace MG400.Tests
{
    public class DialogTests
    {
        [Fact]
        public void TheKeySettingDialogSetsTheChosenKey()
        {
            using (ProgramHost host = new ProgramHost())
            {
                KeyBoardMain page = host.Form.keyBoardPage;
                host.Ui(() => page.Get<ImageButton>("btnY").UserClick());
                host.Ui(() => page.Get<ImageButton>("BtnKeySetting").Raise("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
                FunctionFrom dialog = page._KeyFunForm;
                Assert.Equal(DeviceInfo.MainX - 293, dialog.Location.X);
                Assert.Equal("Y", host.Ui(() => dialog.Get<Label>("labKeyName").Text));
                host.Ui(() =>
                {
                    dialog.Get<ComboBox>("comboType").SelectedIndex = 1;
                    dialog.Get<ComboBox>("comboFunction").SelectedIndex = 1;
                    dialog.Get<Button>("btnSend").PerformClick();
                });
                Assert.StartsWith("06 04 01 1C B1 00", ProgramHost.Reports.Last());
                Assert.True(page.Get<ImageButton>("btnY").Marked());
                Assert.Contains(",177,0,", File.ReadAllText(ProgramHost.Profile));
            }
        }

        [Fact]
        public void TheProfileDialogSwitchesTheProfileInUse()
        {
            using (ProgramHost host = new ProgramHost())
            {
                KeyBoardMain page = host.Form.keyBoardPage;
                File.Copy(ProgramHost.Profile, DeviceInfo.ProfilePath + "\\Game.xml");
                host.Ui(() => page.Get<ImageButton>("BtnProfile").Raise("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
                ListBox list = page._ProFileFrom.Get<ListBox>("listProfile");
                Assert.Equal("Default.xml", host.Ui(() => (string)list.SelectedItem));
                host.Ui(() => list.SelectedItem = "Game.xml");
                Assert.Equal("Game.xml", DeviceInfo.UsingProFlie);
                Assert.Equal("Game.xml", MyXML.ReadSetting("UsingProfile"));
            }
        }

        [Fact]
        public void DeletingABoundMacroClearsItsKeyAndTheKeyboardsList()
        {
            using (ProgramHost host = new ProgramHost())
            {
                KeyBoardMain page = host.Form.keyBoardPage;
                Assert.Contains(",255,1,", File.ReadAllText(ProgramHost.Profile));
                host.OnDialog = f => { f.Get<ListBox>("listMacro").SelectedIndex = 0; f.Get<Button>("btnDelete").PerformClick(); f.Close(); };
                host.Ui(() => page.Get<ImageButton>("btnKeyboardHook").UserClick());
                Assert.False(page.Get<ImageButton>("btnF12").Marked());
                Assert.DoesNotContain(",255,1,", File.ReadAllText(ProgramHost.Profile));
                Assert.False(StandInKeyboard.Instance.Macros.ContainsKey(1));
            }
        }
    }
}

/*
 * Checks the dialogs reached from the keyboard page: the key-setting FunctionFrom, the profile
 * list in _ProFileFrom, and the macro dialog that host.OnDialog answers. Each test acts through
 * the page and dialog controls inside host.Ui. It then compares reports, StandInKeyboard.Instance
 * state and the saved profile. The profile test reopens with fresh: false to see what was kept on
 * disk.
 */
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
                // BtnKeySetting reacts to OnMouseDown rather than a click, so a left-button event
                // is raised directly.
                host.Ui(() => page.Get<ImageButton>("BtnKeySetting").Raise("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
                FunctionFrom dialog = page._KeyFunForm;
                // The dialog must sit 293 pixels left of DeviceInfo.MainX.
                Assert.Equal(DeviceInfo.MainX - 293, dialog.Location.X);
                Assert.Equal("Y", host.Ui(() => dialog.Get<Label>("labKeyName").Text));
                // A key picked on the page while the dialog is open is the one it shows and sets.
                host.Ui(() => page.Get<ImageButton>("btnU").UserClick());
                Assert.Equal("U", host.Ui(() => dialog.Get<Label>("labKeyName").Text));
                host.Ui(() =>
                {
                    // Type 1 and function 1 on key U give the report and the ",177,0," profile
                    // entry checked below; 0xB1 is 177.
                    dialog.Get<ComboBox>("comboType").SelectedIndex = 1;
                    dialog.Get<ComboBox>("comboFunction").SelectedIndex = 1;
                    dialog.Get<Button>("btnSend").PerformClick();
                });
                Assert.StartsWith("06 04 01 18 B1 00", ProgramHost.Reports.Last());
                Assert.True(page.Get<ImageButton>("btnU").Marked());
                Assert.Contains(",177,0,", ProgramHost.Text(ProgramHost.Profile));
            }
        }

        [Fact]
        public void ChoosingAProfileSendsItAndLeavesItAsItWas()
        {
            string game;
            using (ProgramHost host = new ProgramHost())
            {
                KeyBoardMain page = host.Form.keyBoardPage;
                // Snapshot of the table before any change. Game.xml is a copy of the current
                // profile, so choosing it later must bring this table back.
                byte[] table = (byte[])StandInKeyboard.Instance.Table.Clone();
                File.Copy(ProgramHost.Profile, DeviceInfo.ProfilePath + "\\Game.xml");
                game = ProgramHost.Text(DeviceInfo.ProfilePath + "\\Game.xml");
                // The ESC assignment and the deletion of the second macro make the keyboard differ
                // from Game.xml before it is chosen.
                AssignTests.Send(host, "btnESC", 1, 2);
                // Answers the modal dialog opened by btnKeyboardHook: it selects the second macro,
                // deletes it and closes.
                host.OnDialog = f => { f.Get<ListBox>("listMacro").SelectedIndex = 1; f.Get<Button>("btnDelete").PerformClick(); f.Close(); };
                host.Ui(() => page.Get<ImageButton>("btnKeyboardHook").UserClick());
                Assert.Single(StandInKeyboard.Instance.Macros);
                int before = ProgramHost.Reports.Length;

                host.Ui(() => page.Get<ImageButton>("BtnProfile").Raise("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
                ListBox list = page._ProFileFrom.Get<ListBox>("listProfile");
                Assert.Equal("Default.xml", host.Ui(() => (string)list.SelectedItem));
                // Selecting the item is enough to switch profiles. The setting is written at once,
                // while the reports follow later, hence the wait with a limit of 40.
                host.Ui(() => list.SelectedItem = "Game.xml");
                Assert.Equal("Game.xml", MyXML.ReadSetting("UsingProfile"));
                ProgramHost.WaitFor(() => ProgramHost.Reports.Skip(before).Any(r => r.StartsWith("06 07 03")), 40);
                // The first five characters of each new report are deduplicated in order of first
                // appearance; the first five must match this sequence.
                string[] sent = ProgramHost.Reports.Skip(before).Select(r => r.Substring(0, 5)).Distinct().ToArray();
                Assert.Equal(new[] { "06 08", "06 01", "06 02", "06 09", "06 07" }, sent.Take(5));
                Assert.Equal(table, StandInKeyboard.Instance.Table);
                // The deleted macro is back, so the keyboard again holds two.
                Assert.Equal(2, StandInKeyboard.Instance.Macros.Count);
                ProgramHost.WaitFor(() => !page.Get<ImageButton>("btnESC").Marked() && MacroNameList.myMacroName.Count == 2);
            }
            using (ProgramHost host = new ProgramHost(fresh: false))
            {
                Assert.Equal("Game.xml", DeviceInfo.UsingProfile);
                // The profile read after reopening equals the copy taken before. Choosing Game.xml
                // did not save the changed ESC and macro state into it.
                Assert.Equal(game, ProgramHost.Text(ProgramHost.Profile));
            }
        }

        [Fact]
        public void DeletingABoundMacroClearsItsKeyAndTheKeyboardsList()
        {
            using (ProgramHost host = new ProgramHost())
            {
                KeyBoardMain page = host.Form.keyBoardPage;
                // The starting profile contains a ",255,1," entry. After the first macro in the
                // list is deleted, the entry must be gone, btnF12 unmarked, and key 1 absent from
                // the keyboard's macros.
                Assert.Contains(",255,1,", ProgramHost.Text(ProgramHost.Profile));
                host.OnDialog = f => { f.Get<ListBox>("listMacro").SelectedIndex = 0; f.Get<Button>("btnDelete").PerformClick(); f.Close(); };
                host.Ui(() => page.Get<ImageButton>("btnKeyboardHook").UserClick());
                Assert.False(page.Get<ImageButton>("btnF12").Marked());
                Assert.DoesNotContain(",255,1,", ProgramHost.Text(ProgramHost.Profile));
                Assert.False(StandInKeyboard.Instance.Macros.ContainsKey(1));
            }
        }
    }
}

/*
 * Drives the keyboard page through its own controls and checks that assigning a function to a key
 * reaches three places: a report in ProgramHost.Reports, the key table in
 * StandInKeyboard.Instance, and the saved profile text. Some tests open a second ProgramHost with
 * fresh: false to check that the saved profile brings the marks and program paths back at start.
 * Send is the shared helper that the other test classes also call.
 */
using System.IO;
using System.Linq;
using Common;
using CyUSB;
using KangCtrl;
using Xunit;

namespace MG400.Tests
{
    public class AssignTests
    {
        /// <summary>
        /// Picks the key, then the type index, then the function row, and presses BtnSendData, all
        /// in one host.Ui call. A row below zero leaves myFunctionBox as it is, which the btnF2
        /// call with type 0 relies on.
        /// </summary>
        internal static void Send(ProgramHost host, string key, int type, int row)
        {
            KeyBoardMain page = host.Form.keyBoardPage;
            host.Ui(() =>
            {
                page.Get<ImageButton>(key).UserClick();
                page.Get<MyComboBox>("myComTypeBox").SelectedIndex = type;
                if (row >= 0) page.Get<MyComboBox>("myFunctionBox").SelectedIndex = row;
                page.Get<ImageButton>("BtnSendData").UserClick();
            });
        }

        [Fact]
        public void SendingFunctionsReachesTheKeyboardThePageAndTheProfile()
        {
            using (ProgramHost host = new ProgramHost())
            {
                KeyBoardMain page = host.Form.keyBoardPage;
                // Four keys get a type and a row, and btnF2 gets type 0 with no row. Each call
                // must produce its own report, checked by prefix below.
                Send(host, "btnQ", 1, 3);
                Send(host, "btnW", 2, 0);
                Send(host, "btnE", 3, 2);
                Send(host, "btnR", 4, 7);
                Send(host, "btnF2", 0, -1);
                string[] reports = ProgramHost.Reports;
                Assert.Contains(reports, r => r.StartsWith("06 04 01 14 B9 00"));
                Assert.Contains(reports, r => r.StartsWith("06 04 01 1A 1C 01"));
                Assert.Contains(reports, r => r.StartsWith("06 04 01 08 12 01"));
                Assert.Contains(reports, r => r.StartsWith("06 04 01 15 A0 00"));
                Assert.Contains(reports, r => r.StartsWith("06 04 01 3B 00 00"));
                // Slot 0x14 * 2 = 40 of the table holds 0xB9 = 185. That is the same value the
                // profile text must contain as ",185,0,".
                Assert.Equal(0xB9, StandInKeyboard.Instance.Table[0x14 * 2]);
                Assert.True(page.Get<ImageButton>("btnQ").Marked());
                // btnF2, sent with type 0, must end up without a mark even though a report was
                // sent for it.
                Assert.False(page.Get<ImageButton>("btnF2").Marked());
                // The key that was just set shows the row it was set to.
                host.Ui(() => page.Get<ImageButton>("btnW").UserClick());
                // Clicking btnW again loads the type 2 and row 0 from its Send call back into the
                // two combo boxes.
                Assert.Equal(2, host.Ui(() => page.Get<MyComboBox>("myComTypeBox").SelectedIndex));
                Assert.Equal(0, host.Ui(() => page.Get<MyComboBox>("myFunctionBox").SelectedIndex));
                Assert.Contains(",185,0,", ProgramHost.Text(ProgramHost.Profile));
            }
            using (ProgramHost host = new ProgramHost(fresh: false))
            {
                KeyBoardMain page = host.Form.keyBoardPage;
                // Marks are restored after the program starts, so the test waits for btnQ instead
                // of reading it at once.
                ProgramHost.WaitFor(() => page.Get<ImageButton>("btnQ").Marked());
                Assert.False(page.Get<ImageButton>("btnF2").Marked());
            }
        }

        [Fact]
        public void AProgramLaunchKeepsItsPathInTheProfile()
        {
            using (ProgramHost host = new ProgramHost())
            {
                KeyBoardMain page = host.Form.keyBoardPage;
                // game.sh is an empty file; only its path matters. host.FileName supplies that
                // path when the selected row asks for a file.
                string program = Path.Combine(ProgramHost.Root, "game.sh");
                File.WriteAllText(program, "");
                host.FileName = program;
                MyComboBox box = page.Get<MyComboBox>("myFunctionBox");
                host.Ui(() =>
                {
                    page.Get<ImageButton>("btnT").UserClick();
                    page.Get<MyComboBox>("myComTypeBox").SelectedIndex = 2;
                });
                // The user clicks the function box (its MouseClick lets the row ask for the file), then picks the row.
                box.RealClick();
                // RealClick runs outside host.Ui. The test waits for IsKeydownOnMain to clear so
                // the click's file request has finished before the row is picked.
                ProgramHost.WaitFor(() => !DeviceInfo.IsKeydownOnMain);
                host.Ui(() =>
                {
                    box.DroppedDown = false;
                    // The drop-down is closed before row 17 is selected and sent.
                    box.SelectedIndex = 17;
                    page.Get<ImageButton>("BtnSendData").UserClick();
                });
                Assert.Contains(ProgramHost.Reports, r => r.StartsWith("06 04 01 17 C0 17"));
                // The program path itself must be written into the profile; after reopening, it is
                // read back from DeviceInfo.myprogramList at 0x17.
                Assert.Contains(program, ProgramHost.Text(ProgramHost.Profile));
            }
            using (ProgramHost host = new ProgramHost(fresh: false))
            {
                Assert.Equal(Path.Combine(ProgramHost.Root, "game.sh"), DeviceInfo.myprogramList[0x17]);
            }
        }

        [Fact]
        public void AKeySetInMode2IsKeptInTheMode2Table()
        {
            using (ProgramHost host = new ProgramHost(mode: "2"))
            {
                Send(host, "btnG", 1, 0);
                Assert.Contains(ProgramHost.Reports, r => r.StartsWith("06 04 01 0A B0 00"));
                // Group 1 is the comma-separated content of the Table element in the profile.
                string[] table = System.Text.RegularExpressions.Regex.Match(ProgramHost.Text(ProgramHost.Profile), "<Table>(.*)</Table>").Groups[1].Value.Split(',');
                // In mode 2, positions 20 and 21 stay 0, while the entries 256 further on hold 176
                // (0xB0, the byte in the report) and 0.
                Assert.Equal(new[] { "0", "0", "176", "0" }, new[] { table[20], table[21], table[256 + 20], table[256 + 21] });
            }
        }

        [Fact]
        public void NothingIsSentWithoutAKeyOrWithoutAFunction()
        {
            using (ProgramHost host = new ProgramHost())
            {
                KeyBoardMain page = host.Form.keyBoardPage;
                // Two attempts follow: send with no key chosen, then a key and a type with no
                // function row. Neither may add a report.
                int before = ProgramHost.Reports.Length;
                host.Ui(() => page.Get<ImageButton>("BtnSendData").UserClick());
                host.Ui(() =>
                {
                    page.Get<ImageButton>("btnY").UserClick();
                    page.Get<MyComboBox>("myComTypeBox").SelectedIndex = 2;
                    page.Get<ImageButton>("BtnSendData").UserClick();
                });
                Assert.Equal(before, ProgramHost.Reports.Length);
            }
        }
    }
}

/*
 * Covers resetting the key table and exporting then importing a profile from the keyboard page.
 * host.Answer gives the reply to the confirmation question, and host.FileName the path used when a
 * file is asked for. ProgramHost.Reports, StandInKeyboard.Instance and the profile text show what
 * reached the keyboard and the disk.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common;
using CyUSB;
using Xunit;

namespace MG400.Tests
{
    public class ResetImportTests
    {
        [Fact]
        public void ResetAsksFirstThenBringsTheDefaultTableBack()
        {
            using (ProgramHost host = new ProgramHost())
            {
                KeyBoardMain page = host.Form.keyBoardPage;
                AssignTests.Send(host, "btnQ", 1, 0);
                int before = ProgramHost.Reports.Length;
                // The cancel case goes through linkLabelReset and the OK case through BtnReset, so
                // both entry points are covered. Cancel must leave the report count unchanged.
                host.Answer = DialogResult.Cancel;
                host.Ui(() => page.Get<LinkLabel>("linkLabelReset").UserClick());
                Assert.Equal(before, ProgramHost.Reports.Length);
                host.Answer = DialogResult.OK;
                host.Ui(() => page.Get<ImageButton>("BtnReset").UserClick());
                string[] reports = ProgramHost.Reports.Skip(before).ToArray();
                // The first two new reports must come in this order, and the table must equal
                // DefaultTable. btnQ loses its mark while btnF1 keeps one, which appears only
                // after a wait.
                Assert.StartsWith("06 08 01", reports[0]);
                Assert.StartsWith("06 07 03", reports[1]);
                Assert.Equal(StandInKeyboard.DefaultTable(), StandInKeyboard.Instance.Table);
                ProgramHost.WaitFor(() => !page.Get<ImageButton>("btnQ").Marked() && page.Get<ImageButton>("btnF1").Marked());
            }
        }

        [Fact]
        public void AnExportedProfileImportedAgainRestoresTheKeyboardAndThePage()
        {
            using (ProgramHost host = new ProgramHost())
            {
                KeyBoardMain page = host.Form.keyBoardPage;
                string file = Path.Combine(ProgramHost.Root, "export.xml");
                host.FileName = file;
                // The export happens before any change, so the file holds the starting table and
                // the macros captured next.
                host.Ui(() => page.Get<ImageButton>("btnProfileOut").UserClick());
                byte[] table = (byte[])StandInKeyboard.Instance.Table.Clone();
                // Macros are flattened to "key:values|…" text so that after the import they are
                // compared by value.
                string macros = string.Join("|", StandInKeyboard.Instance.Macros.Select(m => m.Key + ":" + string.Join(",", m.Value)));

                AssignTests.Send(host, "btnQ", 1, 0);
                host.OnDialog = f => { f.Get<ListBox>("listMacro").SelectedIndex = 1; f.Get<Button>("btnDelete").PerformClick(); f.Close(); };
                host.Ui(() => page.Get<ImageButton>("btnKeyboardHook").UserClick());
                Assert.Single(StandInKeyboard.Instance.Macros);

                host.FileName = file;
                host.Ui(() => page.Get<ImageButton>("btnProfileIn").UserClick());
                // The import reaches the keyboard after a delay; the test waits until the table
                // matches the snapshot and a 06 07 03 report has appeared.
                ProgramHost.WaitFor(() => StandInKeyboard.Instance.Table.SequenceEqual(table) && ProgramHost.Reports.Any(r => r.StartsWith("06 07 03")), 40);
                Assert.Equal(macros, string.Join("|", StandInKeyboard.Instance.Macros.Select(m => m.Key + ":" + string.Join(",", m.Value))));
                ProgramHost.WaitFor(() => !page.Get<ImageButton>("btnQ").Marked() && MacroNameList.myMacroName.Count == 2);
            }
        }

        [Fact]
        public void ImportingAFileThatIsNotAProfileChangesNothing()
        {
            using (ProgramHost host = new ProgramHost())
            {
                KeyBoardMain page = host.Form.keyBoardPage;
                string file = Path.Combine(ProgramHost.Root, "other.xml");
                // A well-formed XML file whose root is not a profile. Importing it must send no
                // report and leave the profile text as it was.
                File.WriteAllText(file, "<Other Type=\"Mouse\"/>");
                string profile = ProgramHost.Text(ProgramHost.Profile);
                int before = ProgramHost.Reports.Length;
                host.FileName = file;
                host.Ui(() => page.Get<ImageButton>("btnProfileIn").UserClick());
                Assert.Equal(before, ProgramHost.Reports.Length);
                Assert.Equal(profile, ProgramHost.Text(ProgramHost.Profile));
            }
        }
    }
}

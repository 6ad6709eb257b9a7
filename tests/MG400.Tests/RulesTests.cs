/*
 * Checks conversion rules that need no device. Key codes must map to distinct table positions and
 * back, and macro names and combination keys must read back as text. A profile must keep its key
 * table, per-slot programs and macros, while malformed or non-keyboard files are refused. Profile
 * writing and reading go through static DeviceInfo lists, so the profile test empties the macro
 * list between write and read.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common;
using MG400BLL;
using Xunit;

namespace MG400.Tests
{
    public class RulesTests
    {
        [Fact]
        public void KeyCodesMapToDistinctTablePositionsAndBack()
        {
            List<int> indexes = KeyCodeIndex.myDictionary.Keys.Select(code => (int)KeyCodeIndex.CodeToIndex((byte)code)).ToList();
            // Equal counts before and after Distinct means no two codes share a table position.
            Assert.Equal(indexes.Count, indexes.Distinct().Count());
            Assert.All(indexes, i => Assert.InRange(i, 1, 127));
            // Mapping a code to its position and back must return the same code.
            Assert.All(KeyCodeIndex.myDictionary.Keys, code => Assert.Equal(code, KeyCodeIndex.IndexToCode(KeyCodeIndex.CodeToIndex((byte)code))));
        }

        [Fact]
        public void MacroNamesAndCombinationKeysReadBack()
        {
            FindHIDBLL bll = new FindHIDBLL();
            KeyBoardMain page = (KeyBoardMain)ProgramHost.Keeper.Invoke((System.Func<KeyBoardMain>)(() => new KeyBoardMain()));
            Assert.Equal("宏A1", page.ByteToWord(bll.Changecode("宏A1")));
            // A sixteen-character name comes back with fifteen characters, so the round trip drops
            // the sixteenth.
            Assert.Equal("ABCDEFGHIJKLMNO", page.ByteToWord(bll.Changecode("ABCDEFGHIJKLMNOP")));
            // UsingID here is the table position plus one, and SpecialKey 1 adds the "Ctrl + "
            // prefix the assertion expects.
            Assert.Equal("Ctrl + X", bll.CombinedkeyToText(new CommonEntity { UsingID = KeyCodeIndex.CodeToIndex(0x1B) + 1, SpecialKey = 1 }, 0));
            // With UsingID 0xFE the text comes from NormalKey instead of a table position.
            Assert.Equal("PrtSc", bll.CombinedkeyToText(new CommonEntity { UsingID = 0xFE, NormalKey = 0x46 }, 0));
        }

        [Fact]
        public void ProfilesKeepTableProgramsAndMacrosAndOthersAreRefused()
        {
            Directory.CreateDirectory(ProgramHost.Root);
            string profile = Path.Combine(ProgramHost.Root, "rules.xml");
            // ResetKeyboard takes the macros from this static list, not from its arguments.
            DeviceInfo.SaveMacroDatalist = new List<ArrayList> { new ArrayList { 3, 1, 2, 0, 65, 7, 8 } };
            // The array has 128 slots, and only slot 9 gets a program path.
            string[] programs = new string[128];
            programs[9] = "/usr/bin/game";
            MyXML.ResetKeyboard(profile, new ArrayList { 0, 0, 176, 0 }, programs);
            DeviceInfo.SaveMacroDatalist = new List<ArrayList>();

            ArrayList table = new ArrayList();
            List<ArrayList> macros = new List<ArrayList>();
            string type = string.Empty;
            int count = 0;
            Assert.True(MyXML.ReadIsKeyboardProfile(profile));
            MyXML.ReadMouseConfigure(profile, ref table, ref macros, ref type, ref count);
            Assert.Equal("Keyboard", type);
            Assert.Equal(new object[] { 0, 0, 176, 0 }, table.ToArray());
            Assert.Equal(new object[] { 3, 1, 2, 0, 65, 7, 8 }, macros.Single().ToArray());
            // Reading also fills the static DeviceInfo.myprogramList, slot for slot.
            Assert.Equal("/usr/bin/game", DeviceInfo.myprogramList[9]);

            // Text that is not XML gives false rather than an exception.
            File.WriteAllText(profile, "not xml");
            Assert.False(MyXML.ReadIsKeyboardProfile(profile));
            // Well-formed XML whose Type is not keyboard is also refused.
            File.WriteAllText(profile, "<Profile Type=\"Mouse\"/>");
            Assert.False(MyXML.ReadIsKeyboardProfile(profile));
        }
    }
}

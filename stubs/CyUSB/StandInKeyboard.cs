// The stand-in keyboard: a plain stand-in for the USB keyboard behind the CyUSB library. It keeps
// a key table for five modes (128 UsingID/UsingData pairs each), its macros, its lighting, its
// firmware version and its current mode in a state file, records every report it receives as one
// line of hex, and answers each request with what it holds.
//
// Environment: STANDIN_KEYBOARD_UNPLUGGED (any value: no keyboard is found),
// STANDIN_KEYBOARD_RECORD (the record file), STANDIN_KEYBOARD_STATE (the state file; both default
// to the folder standin-keyboard in the temp folder), STANDIN_KEYBOARD_MODE (the mode, 1-5, that the
// keyboard starts in).
//
// Reports are 64 bytes; byte 0 is the report id 06. Host to keyboard:
//   06 01 01 id lenH lenL           room for macro id of len bytes    -> 06 01 01 id addrH addrL
//   06 02 id addrH addrL n data[n]  macro body chunk at addr (body: power type, 30 name bytes,
//                                   data); n = 0 stores the macro     -> 06 02 id nextH nextL (n > 0)
//   06 03 id                        delete macro id and clear the keys bound to it
//   06 04 01 index code data        set a key in the current mode
//   06 05 02                        macro list   -> 06 05 02 count, then per macro
//                                                   06 05 03 id powerType sizeH sizeL name[30]
//   06 07 01 id                     macro data   -> 06 07 01 id offH offL n data[n], n <= 57,
//                                                   ending with n = 0
//   06 07 02, 06 07 03              everything   -> 06 07 04 verH verL type level speed m1 m5 m6 R G B,
//                                                   06 07 02 offH offL n table[n] (n <= 58) up to
//                                                   1280 bytes, then 06 0C mode
//   06 08 01                        key table back to the default
//   06 08 02                        delete every macro
//   06 09 offH offL n data[n]       write key table bytes; n = 0 ends
//   06 0B 01 type level speed c6 c7 c8   lighting (type 2: c6-c8 are R, G, B from 0 to 15)
// Keyboard to host, unasked: 06 0C mode when the mode changes (SetMode).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace CyUSB
{
    public class StandInKeyboard
    {
        public const int VendorID = 0x1234;
        public const int ProductID = 0x0400;
        public const int TableSize = 5 * 128 * 2;
        private const int MacroBase = 0x0100;

        private static StandInKeyboard _instance;
        private readonly BlockingCollection<byte[]> _answers = new BlockingCollection<byte[]>();
        private readonly object _lock = new object();

        public int Mode = 1;
        public int Version = 123;
        /// <summary>type, level, speed, mode-1 colour, mode-5 colour, mode-6 colour, R, G, B</summary>
        public byte[] Light = { 3, 3, 2, 1, 2, 3, 15, 0, 0 };
        public byte[] Table = DefaultTable();
        /// <summary>macro id -> body: power type, 30 name bytes, data</summary>
        public SortedDictionary<int, byte[]> Macros = DefaultMacros();
        private readonly Dictionary<int, List<byte>> _writing = new Dictionary<int, List<byte>>();

        public static string Folder { get { return Path.Combine(Path.GetTempPath(), "standin-keyboard"); } }
        public static string RecordFile { get { return Environment.GetEnvironmentVariable("STANDIN_KEYBOARD_RECORD") ?? Path.Combine(Folder, "reports.log"); } }
        public static string StateFile { get { return Environment.GetEnvironmentVariable("STANDIN_KEYBOARD_STATE") ?? Path.Combine(Folder, "state.txt"); } }
        public static bool PluggedIn { get { return Environment.GetEnvironmentVariable("STANDIN_KEYBOARD_UNPLUGGED") == null; } }

        public static StandInKeyboard Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = Load();
                }
                return _instance;
            }
        }

        /// <summary>Forgets the keyboard held in memory, so the next use reads the state file again.</summary>
        public static void Unplug()
        {
            _instance = null;
        }

        public static byte[] DefaultTable()
        {
            byte[] table = new byte[TableSize];
            SetPair(table, 1, 0x3A, 0xB0, 0);    // F1: left button
            SetPair(table, 1, 0x3B, 0x90, 0);    // F2: web forward
            SetPair(table, 1, 0x45, 0xFF, 1);    // F12: macro 1
            SetPair(table, 2, 0x04, 0xB1, 0);    // A: right button
            SetPair(table, 2, 0x05, 0xA3, 0);    // B: play/pause
            SetPair(table, 3, 0x3C, 0xB2, 0);    // F3: middle button
            return table;
        }

        private static void SetPair(byte[] table, int mode, int index, byte id, byte data)
        {
            table[((mode - 1) * 128 + index) * 2] = id;
            table[((mode - 1) * 128 + index) * 2 + 1] = data;
        }

        private static SortedDictionary<int, byte[]> DefaultMacros()
        {
            return new SortedDictionary<int, byte[]>
            {
                { 1, Body(1, "Macro1", new byte[] { 0x04, 0x10, 0x84, 0x10 }) },
                { 2, Body(1, "Copy", new byte[] { 0xB0, 0x06, 0x86, 0x30 }) }
            };
        }

        public static byte[] Body(byte powerType, string name, byte[] data)
        {
            byte[] body = new byte[31 + data.Length];
            body[0] = powerType;
            for (int i = 0; i < name.Length && i < 15; i++)
            {
                body[1 + i * 2] = (byte)(name[i] >> 8);
                body[2 + i * 2] = (byte)name[i];
            }
            data.CopyTo(body, 31);
            return body;
        }

        private static StandInKeyboard Load()
        {
            StandInKeyboard keyboard = new StandInKeyboard();
            if (File.Exists(StateFile))
            {
                keyboard.Macros.Clear();
                foreach (string line in File.ReadAllLines(StateFile))
                {
                    string[] part = line.Split(' ');
                    switch (part[0])
                    {
                        case "mode": keyboard.Mode = int.Parse(part[1]); break;
                        case "version": keyboard.Version = int.Parse(part[1]); break;
                        case "light": keyboard.Light = FromHex(part[1]); break;
                        case "table": keyboard.Table = FromHex(part[1]); break;
                        case "macro": keyboard.Macros[int.Parse(part[1])] = FromHex(part[2]); break;
                    }
                }
            }
            string mode = Environment.GetEnvironmentVariable("STANDIN_KEYBOARD_MODE");
            if (mode != null)
            {
                keyboard.Mode = int.Parse(mode);
            }
            return keyboard;
        }

        private void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(StateFile)));
            List<string> lines = new List<string> { "mode " + Mode, "version " + Version, "light " + ToHex(Light), "table " + ToHex(Table) };
            lines.AddRange(Macros.Select(m => "macro " + m.Key + " " + ToHex(m.Value)));
            File.WriteAllLines(StateFile, lines);
        }

        private static string ToHex(byte[] data)
        {
            return BitConverter.ToString(data).Replace("-", "");
        }

        private static byte[] FromHex(string hex)
        {
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return data;
        }

        internal byte[] NextReport(int timeout)
        {
            byte[] report;
            return _answers.TryTake(out report, timeout) ? report : null;
        }

        private void Answer(params int[] bytes)
        {
            byte[] report = new byte[64];
            for (int i = 0; i < bytes.Length; i++)
            {
                report[i] = (byte)bytes[i];
            }
            _answers.Add(report);
        }

        private void Answer(byte[] head, IEnumerable<byte> data)
        {
            _answers.Add(head.Concat(data).Concat(new byte[64]).Take(64).ToArray());
        }

        /// <summary>The mode key: the keyboard changes mode and tells the host.</summary>
        public void SetMode(int mode)
        {
            lock (_lock)
            {
                Mode = mode;
                Save();
                Answer(0x06, 0x0C, mode);
            }
        }

        internal void Receive(byte[] report)
        {
            lock (_lock)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(RecordFile)));
                File.AppendAllText(RecordFile, BitConverter.ToString(report).Replace("-", " ") + Environment.NewLine);
                if (report[0] != 0x06)
                {
                    return;
                }
                switch (report[1])
                {
                    case 0x01:
                        _writing[report[3]] = new List<byte>();
                        Answer(0x06, 0x01, 0x01, report[3], MacroBase >> 8, MacroBase & 0xFF);
                        break;
                    case 0x02:
                        WriteMacro(report);
                        break;
                    case 0x03:
                        Macros.Remove(report[2]);
                        for (int i = 0; i < TableSize; i += 2)
                        {
                            if ((Table[i] == 0xFF || Table[i] == 0xFB || Table[i] == 0xFC) && Table[i + 1] == report[2])
                            {
                                Table[i] = 0;
                                Table[i + 1] = 0;
                            }
                        }
                        break;
                    case 0x04:
                        SetPair(Table, Mode, report[3], report[4], report[5]);
                        break;
                    case 0x05:
                        Answer(0x06, 0x05, 0x02, Macros.Count);
                        foreach (KeyValuePair<int, byte[]> macro in Macros)
                        {
                            int size = macro.Value.Length - 31;
                            Answer(new byte[] { 0x06, 0x05, 0x03, (byte)macro.Key, macro.Value[0], (byte)(size >> 8), (byte)size }, macro.Value.Skip(1).Take(30));
                        }
                        break;
                    case 0x07:
                        if (report[2] == 0x01)
                        {
                            SendMacroData(report[3]);
                        }
                        else
                        {
                            SendAll();
                        }
                        break;
                    case 0x08:
                        if (report[2] == 0x01)
                        {
                            Table = DefaultTable();
                        }
                        else
                        {
                            Macros.Clear();
                        }
                        break;
                    case 0x09:
                        int offset = (report[2] << 8) | report[3];
                        Array.Copy(report, 5, Table, offset, Math.Min(report[4], TableSize - offset));
                        break;
                    case 0x0B:
                        Light[0] = report[3];
                        Light[1] = report[4];
                        Light[2] = report[5];
                        if (report[3] == 0x02)
                        {
                            Array.Copy(report, 6, Light, 6, 3);
                        }
                        else if (report[3] == 0x01 || report[3] == 0x05 || report[3] == 0x06)
                        {
                            Light[report[3] == 0x01 ? 3 : report[3] - 1] = report[6];
                        }
                        break;
                }
                Save();
            }
        }

        private void WriteMacro(byte[] report)
        {
            int id = report[2];
            List<byte> body;
            if (!_writing.TryGetValue(id, out body))
            {
                return;
            }
            int n = report[5];
            if (n == 0)
            {
                Macros[id] = body.ToArray();
                _writing.Remove(id);
                return;
            }
            body.AddRange(report.Skip(6).Take(n));
            int next = MacroBase + body.Count;
            Answer(0x06, 0x02, id, next >> 8, next & 0xFF);
        }

        private void SendMacroData(int id)
        {
            byte[] body;
            byte[] data = Macros.TryGetValue(id, out body) ? body.Skip(31).ToArray() : new byte[0];
            for (int offset = 0; ; offset += 57)
            {
                int n = Math.Max(0, Math.Min(57, data.Length - offset));
                Answer(new byte[] { 0x06, 0x07, 0x01, (byte)id, (byte)(offset >> 8), (byte)offset, (byte)n }, data.Skip(offset).Take(n));
                if (n == 0)
                {
                    break;
                }
            }
        }

        private void SendAll()
        {
            Answer(new byte[] { 0x06, 0x07, 0x04, (byte)(Version >> 8), (byte)Version }, Light);
            for (int offset = 0; offset < TableSize; offset += 58)
            {
                int n = Math.Min(58, TableSize - offset);
                Answer(new byte[] { 0x06, 0x07, 0x02, (byte)(offset >> 8), (byte)offset, (byte)n }, Table.Skip(offset).Take(n));
            }
            Answer(0x06, 0x0C, Mode);
        }
    }
}

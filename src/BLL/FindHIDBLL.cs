/*
 * Finds the keyboard among the HID devices by vendor and product ID, keeps one HIDCommonClass for
 * it, and builds and decodes the byte layouts used for macros and key combinations. Requests go
 * out through _myHid.SendToDevice64. Answers arrive on _myHid's read thread, either as events or,
 * for the macro list, through its Replies queue, which KeyMacroGetInfo reads with timeouts.
 */
using System;
using System.Collections.Generic;
using Common;
using CyUSB;

namespace MG400BLL
{
    /// <summary>
    /// 查找键盘并持有与它通讯的 HIDCommonClass
    /// </summary>
    public class FindHIDBLL
    {
        public const int VendorID = 0x1234;
        public const int ProductID = 0x0400;

        /// <summary>
        /// Starts with no device: that instance starts no threads and its sends return false, so
        /// callers can use _myHid before a keyboard is found.
        /// </summary>
        public HIDCommonClass _myHid = new HIDCommonClass(null);

        /// <summary>
        /// 找到键盘时开始与它通讯，返回是否找到
        /// </summary>
        public bool FindTheHid()
        {
            CyHidDevice device = new USBDeviceList(CyConst.DEVICES_HID)[VendorID, ProductID];
            if (device == null)
            {
                return false;
            }
            // Each success replaces _myHid, so handlers attached to the earlier instance's events
            // must be attached again.
            _myHid = new HIDCommonClass(device);
            return true;
        }

        /// <summary>
        /// 向键盘要宏信息；type 2 是宏列表，填入 MacroNameList.myMacroName
        /// </summary>
        public void KeyMacroGetInfo(byte type)
        {
            byte[] request = new byte[64];
            request[0] = 0x06; request[1] = 0x05; request[2] = type;
            byte[] reply;
            // Empties the queue first, so a reply left from an earlier request is not read as the
            // header of this one.
            while (_myHid.Replies.TryTake(out reply)) { }
            _myHid.SendToDevice64(request, false, 0);
            // The first reply is a header whose byte 3 is the number of entries; with no answer
            // within 2 seconds the current list is left as it was.
            if (!_myHid.Replies.TryTake(out reply, 2000))
            {
                return;
            }
            MacroNameList.myMacroName.Clear();
            // Each entry is its own reply, and a 2-second wait with no entry ends the loop with
            // the entries read so far.
            for (int count = reply[3]; count > 0 && _myHid.Replies.TryTake(out reply, 2000); count--)
            {
                byte[] name = new byte[30];
                Array.Copy(reply, 7, name, 0, 30);
                MacroNameStruct macro = new MacroNameStruct();
                macro.MacroID = reply[3];
                macro.PowerType = reply[4];
                macro.Size = (reply[5] << 8) | reply[6];
                macro.Name = CodeToName(name);
                MacroNameList.myMacroName.Add(macro);
            }
        }

        /// <summary>
        /// 向键盘申请宏空间（06 01 01 id 长度），键盘回答起始地址
        /// </summary>
        public bool MacroPower(byte[] data, int index)
        {
            // The start address comes back later on the read thread, which stores it in
            // _myHid.DataAccess and raises Power_event; the return value only says whether the
            // write succeeded.
            return _myHid.SendToDevice64(data, false, index);
        }

        /// <summary>
        /// 宏名转成 30 字节：每个字符两个字节，高位在前，不足补 0
        /// </summary>
        public byte[] Changecode(string name)
        {
            byte[] bytes = new byte[30];
            // Names longer than 15 characters are cut; "AB" gives 00 41 00 42 followed by 26 zero
            // bytes.
            for (int i = 0; i < name.Length && i < 15; i++)
            {
                bytes[i * 2] = (byte)(name[i] >> 8);
                bytes[i * 2 + 1] = (byte)name[i];
            }
            return bytes;
        }

        private static string CodeToName(byte[] bytes)
        {
            string name = string.Empty;
            // Zero characters are dropped wherever they are, so 00 41 00 00 00 42 reads as "AB".
            for (int i = 0; i + 1 < bytes.Length; i += 2)
            {
                char c = (char)((bytes[i] << 8) | bytes[i + 1]);
                if (c != 0)
                {
                    name += c;
                }
            }
            return name;
        }

        /// <summary>
        /// 组合键的文字：修饰键（SpecialKey 的位）加上按键名（UsingID 1-127 是按键位置 + 1，0xFE 用 NormalKey）
        /// </summary>
        public string CombinedkeyToText(CommonEntity entity, int type)
        {
            List<string> parts = new List<string>();
            string[] modifiers = { "Ctrl", "Shift", "Ctrl+Alt", "Win" };
            for (int bit = 0; bit < modifiers.Length; bit++)
            {
                if ((entity.SpecialKey & (1 << bit)) != 0)
                {
                    parts.Add(modifiers[bit]);
                }
            }
            int index = -1;
            if (entity.UsingID > 0 && entity.UsingID < 128)
            {
                index = entity.UsingID - 1;
            }
            else if (entity.UsingID == 0xFE)
            {
                index = entity.NormalKey;
            }
            string key;
            // The index is turned back into a key code before the name lookup: SpecialKey 0x05
            // with UsingID 0x05 gives index 4, code 4 and the text "Ctrl + Ctrl+Alt + A"; UsingID
            // outside 1–127 and other than 0xFE adds no key name.
            if (index >= 0 && KeyCodeIndex.myDictionary.TryGetValue(KeyCodeIndex.IndexToCode(index), out key))
            {
                parts.Add(key);
            }
            return string.Join(" + ", parts.ToArray());
        }
    }
}

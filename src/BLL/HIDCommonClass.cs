/*
 * Talks to the keyboard over HID: it writes 64-byte output reports and reads input reports on its
 * own background thread. Each input report whose byte 0 is 0x06 is dispatched on byte 1. Results
 * go into public fields or the shared MacroNameList lists, macro-list replies are queued in
 * Replies for the requester, and events are raised. Mode and key-table events are queued to a
 * second thread that raises them one at a time in arrival order, so their handlers never stall
 * reading. Power_event, down_event and MacroData_event run on the read thread itself.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using Common;
using CyUSB;

namespace MG400BLL
{
    /// <summary>
    /// 与键盘通讯：通过 CyUSB 发送 64 字节输出报告，并在自己的线程里读取键盘的输入报告。
    /// 报告格式写在 stubs/CyUSB/StandInKeyboard.cs 的开头。
    /// </summary>
    public class HIDCommonClass
    {
        public delegate void KeyBoardRead();
        public delegate void SetModeData();
        public delegate void GetPower();
        public delegate void MacroDown();

        /// <summary>按键表读完</summary>
        public event KeyBoardRead KeyRead_event;
        /// <summary>键盘报告了当前模式</summary>
        public event SetModeData Mode_event;
        /// <summary>键盘给了宏的起始地址（DataAccess）</summary>
        public event GetPower Power_event;
        /// <summary>键盘收下一段宏数据（LastAccess）</summary>
        public event MacroDown down_event;
        /// <summary>一个宏的数据读完（MacroNameList.myMacroData）</summary>
        public event KeyBoardRead MacroData_event;

        public int KeyBoardMode;
        public int MouseVersion;
        public int DataAccess;
        public int LastAccess;
        public bool isKeyboardManage;
        public bool MacroSend;
        public bool End;
        public bool MouseEnd;
        public int KeyboardlightType;
        public int KeyboardlightSpeed;
        public int KeyboardlightLV;
        public int KeyboardlightMode1Color;
        public int KeyboardlightMode5Color;
        public int KeyboardlightMode6Color;
        public int myColorR;
        public int myColorG;
        public int myColorB;

        /// <summary>等待请求方取走的回答（宏列表）</summary>
        public BlockingCollection<byte[]> Replies = new BlockingCollection<byte[]>();

        private readonly CyHidDevice _device;
        private readonly object _writeLock = new object();
        private readonly BlockingCollection<Action> _events = new BlockingCollection<Action>();

        public HIDCommonClass(CyHidDevice device)
        {
            _device = device;
            // With no device no threads start, so this instance only makes SendToDevice64 return
            // false.
            if (device == null)
            {
                return;
            }
            // 事件在另一个线程里按顺序触发，读线程不会被事件处理阻塞
            new Thread(ReadLoop) { IsBackground = true, Name = "HID read" }.Start();
            // Both are background threads, so they do not keep the process alive; the events
            // thread blocks on the queue while it is empty.
            new Thread(() => { foreach (Action raise in _events.GetConsumingEnumerable()) raise(); }) { IsBackground = true, Name = "HID events" }.Start();
        }

        public bool SendToDevice64(byte[] data, bool isSet, int index)
        {
            if (_device == null)
            {
                return false;
            }
            // The output buffer belongs to the device object, so writers are serialized. Clearing
            // it first pads a request shorter than the buffer with zeros, and a longer one is cut
            // to the buffer size.
            lock (_writeLock)
            {
                Array.Clear(_device.Outputs.DataBuf, 0, _device.Outputs.DataBuf.Length);
                Array.Copy(data, _device.Outputs.DataBuf, Math.Min(data.Length, _device.Outputs.DataBuf.Length));
                return _device.WriteOutput();
            }
        }

        private void ReadLoop()
        {
            while (true)
            {
                if (_device.ReadInput())
                {
                    // The input buffer is reused by the next read, so a copy is parsed.
                    Parse((byte[])_device.Inputs.DataBuf.Clone());
                }
            }
        }

        private void Parse(byte[] buf)
        {
            if (buf[0] != 0x06)
            {
                return;
            }
            switch (buf[1])
            {
                case 0x01:
                    // Big-endian in bytes 4–5: 0x01, 0x00 gives 256; the offset for down_event
                    // below is read the same way from bytes 3–4.
                    DataAccess = (buf[4] << 8) | buf[5];
                    if (Power_event != null) Power_event();
                    break;
                case 0x02:
                    LastAccess = (buf[3] << 8) | buf[4];
                    if (down_event != null) down_event();
                    break;
                case 0x05:
                    // Only these replies go to the queue, where FindHIDBLL.KeyMacroGetInfo takes
                    // them with a timeout; nothing else removes them.
                    Replies.Add(buf);
                    break;
                case 0x07:
                    ParseRead(buf);
                    break;
                case 0x0C:
                    KeyBoardMode = buf[2];
                    _events.Add(() => { if (Mode_event != null) Mode_event(); });
                    break;
            }
        }

        private void ParseRead(byte[] buf)
        {
            switch (buf[2])
            {
                case 0x01:
                    // Byte 6 is the number of macro bytes in this report, starting at byte 7.
                    // Nothing here clears myMacroData, so chunks append until a report with count
                    // 0 raises MacroData_event.
                    for (int i = 0; i < buf[6]; i++)
                    {
                        MacroNameList.myMacroData.Add(buf[7 + i]);
                    }
                    if (buf[6] == 0 && MacroData_event != null)
                    {
                        MacroData_event();
                    }
                    break;
                case 0x02:
                    int offset = (buf[3] << 8) | buf[4];
                    // A chunk at offset 0 starts the key table again; later chunks are appended in
                    // arrival order, and their offset is not otherwise used.
                    if (offset == 0)
                    {
                        MacroNameList.myInfoData.Clear();
                    }
                    for (int i = 0; i < buf[5]; i++)
                    {
                        MacroNameList.myInfoData.Add(buf[6 + i]);
                    }
                    // Fires only when the table holds exactly 1280 bytes (5 × 128 × 2).
                    if (MacroNameList.myInfoData.Count == 5 * 128 * 2)
                    {
                        _events.Add(() => { if (KeyRead_event != null) KeyRead_event(); });
                    }
                    break;
                case 0x04:
                    // The version is big-endian in bytes 3–4, followed by one byte each for the
                    // lighting settings; no event is raised, so readers poll these fields.
                    MouseVersion = (buf[3] << 8) | buf[4];
                    KeyboardlightType = buf[5];
                    KeyboardlightLV = buf[6];
                    KeyboardlightSpeed = buf[7];
                    KeyboardlightMode1Color = buf[8];
                    KeyboardlightMode5Color = buf[9];
                    KeyboardlightMode6Color = buf[10];
                    myColorR = buf[11];
                    myColorG = buf[12];
                    myColorB = buf[13];
                    break;
            }
        }
    }
}

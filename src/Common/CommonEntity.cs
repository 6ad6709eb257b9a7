/*
 * Data types shared by the UI and the keyboard code: enums for key function types and function
 * codes, the entity describing one key's assigned function, and the static lists that the HID read
 * thread and the macro request fill with data read from the keyboard.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Common
{
    /// <summary>
    /// 按键功能类型。后五个是 SetEntity 从键盘读回时用的名字，与前面发送时的类型同值，
    /// 所以读回的按键在 ShowCominformation 里显示发送时的那一行。
    /// </summary>
    public enum CommonType
    {
        /// <summary>
        /// The value is also the row of the type list in FunctionFrom, where 0 clears the key.
        /// </summary>
        Null = 0,
        Mouse = 1,
        KeyBoard = 2,
        MacroKey = 3,
        SpecialKey = 4,
        MacroHookMode = 5,
        MediaKey = Mouse,
        Key = KeyBoard,
        Win = MacroKey,
        InternetKey = SpecialKey,
        Macro = MacroHookMode
    }

    /// <summary>
    /// 鼠标功能码（SendComToKeyBoard 第 4 字节）
    /// </summary>
    public enum Mouses
    {
        /// <summary>
        /// Same codes as the mouse rows in FunctionFrom, where 0xB9 comes fourth, before 0xB3.
        /// </summary>
        Left_Key = 0xB0,
        Right_Key = 0xB1,
        Middle_Key = 0xB2,
        Wheel_UP = 0xB3,
        Wheel_Down = 0xB4,
        DPI_UP = 0xB5,
        DPI_Down = 0xB6,
        Wheel_Middle = 0xB9
    }

    /// <summary>
    /// 热键功能码：按键索引 + 1（KeyCodeIndex.CodeToIndex(code) + 1）
    /// </summary>
    public enum Keyboards
    {
        PageUp = 5,
        LH2 = 7,
        End = 15,
        Num = 16,
        EpadAdd = 26,
        LH1 = 28,
        EpadRS = 29,
        EpadEnter = 30,
        Back = 40,
        Enter = 46,
        EpadSub = 47,
        Tab = 62
    }

    /// <summary>
    /// 多媒体功能码
    /// </summary>
    public enum MacroKeys
    {
        /// <summary>
        /// These match the multimedia rows in FunctionFrom, in this order; Delay is 18 because that
        /// row sends Hot(17), key index 17 plus one.
        /// </summary>
        DownAndUp = 0xA3,
        Down = 0xAA,
        Delay = 18,
        Up = 0xA7,
        Press = 0xA6
    }

    public class KeyBoardCmd
    {
        public int ID;
        public int MacroID;
    }

    /// <summary>
    /// 一个按键的功能信息
    /// </summary>
    public class CommonEntity
    {
        /// <summary>
        /// UsingID and UsingData are the function code and data last sent for the key (report bytes
        /// 4 and 5), and KeyBoardIndex is its position (byte 3).
        /// </summary>
        public int UsingID;
        public int UsingData;
        public CommonType ComType;
        public int KeyBoardCode;
        public byte KeyBoardIndex;
        /// <summary>
        /// An empty originalText means no key is selected, and FunctionFrom then sends nothing.
        /// </summary>
        public string UsingText = string.Empty;
        public string originalText = string.Empty;
        /// <summary>
        /// Read by FindHIDBLL.CombinedkeyToText: SpecialKey holds modifier bits, and NormalKey is
        /// the key position used when UsingID is 0xFE.
        /// </summary>
        public byte NormalKey;
        public byte SpecialKey;
        public KeyBoardCmd _myKeyBoardCmd = new KeyBoardCmd();
    }

    public class ReadData
    {
        public byte buff1;
        public byte buff2;
    }

    public struct MacroNameStruct
    {
        public int MacroID;
        public string Name;
        public int PowerType;
        public int Size;
    }

    /// <summary>
    /// 键盘读回的数据：按键表、宏列表、宏数据
    /// </summary>
    public static class MacroNameList
    {
        /// <summary>
        /// Static and written from the HID read thread as well as the UI; myInfoData holds the key
        /// table, myMacroName the list from KeyMacroGetInfo, and myMacroData the bytes of one
        /// macro.
        /// </summary>
        public static List<byte> myInfoData = new List<byte>();
        public static List<MacroNameStruct> myMacroName = new List<MacroNameStruct>();
        public static List<byte> myMacroData = new List<byte>();
        public static List<int> IDList = new List<int>();
    }

    public class DriverEntity
    {
        public int driver_id;
        public string driver_name;
        public string driver_version;
        public string down_Url;
        public string creat_Time;
        public string driver_Memo;
    }

    public class TaskEntity
    {
        public int TaskID;
        public string title;
        public string content;
        public string linkUrl;
        public string Base64Img;
        public Image img;
        public string TaskType;
        public string creatTime;
        public string MactchDriver;
    }

    public class CustomEntity
    {
        public string ipAddress { get; set; }
        public string macAddress { get; set; }
        public string driverName { get; set; }
        public string systemVersion { get; set; }
        public string provinceCode { get; set; }
        public string cityCode { get; set; }
    }
}

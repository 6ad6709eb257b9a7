/*
 * Converts between key codes and positions in the keyboard's key table, and names key codes for
 * display; CodeToIndex and IndexToCode undo each other on codes 0x00–0x7F and 0xB0–0xB7.
 */
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 按键码与键盘按键表位置的对应。按键码是 HID 用法码，修饰键用 0xB0-0xB7 代替 0xE0-0xE7；
    /// 位置就是键盘 128 对按键表中的序号：普通键等于按键码，修饰键排在 0x78-0x7F。
    /// </summary>
    public static class KeyCodeIndex
    {
        /// <summary>
        /// Left and right modifiers (0xB0–0xB3 and 0xB4–0xB7) carry the same names.
        /// </summary>
        public static Dictionary<int, string> myDictionary = new Dictionary<int, string>
        {
            {0x04,"A"},{0x05,"B"},{0x06,"C"},{0x07,"D"},{0x08,"E"},{0x09,"F"},{0x0A,"G"},{0x0B,"H"},
            {0x0C,"I"},{0x0D,"J"},{0x0E,"K"},{0x0F,"L"},{0x10,"M"},{0x11,"N"},{0x12,"O"},{0x13,"P"},
            {0x14,"Q"},{0x15,"R"},{0x16,"S"},{0x17,"T"},{0x18,"U"},{0x19,"V"},{0x1A,"W"},{0x1B,"X"},
            {0x1C,"Y"},{0x1D,"Z"},{0x1E,"1"},{0x1F,"2"},{0x20,"3"},{0x21,"4"},{0x22,"5"},{0x23,"6"},
            {0x24,"7"},{0x25,"8"},{0x26,"9"},{0x27,"0"},{0x28,"Enter"},{0x29,"Esc"},{0x2A,"Back"},
            {0x2B,"Tab"},{0x2C,"Space"},{0x2D,"-"},{0x2E,"="},{0x2F,"["},{0x30,"]"},{0x31,"\\"},
            {0x33,";"},{0x34,"'"},{0x35,"`"},{0x36,","},{0x37,"."},{0x38,"/"},{0x39,"Caps Lock"},
            {0x3A,"F1"},{0x3B,"F2"},{0x3C,"F3"},{0x3D,"F4"},{0x3E,"F5"},{0x3F,"F6"},{0x40,"F7"},
            {0x41,"F8"},{0x42,"F9"},{0x43,"F10"},{0x44,"F11"},{0x45,"F12"},{0x46,"PrtSc"},
            {0x47,"Scroll"},{0x48,"Pause"},{0x49,"Ins"},{0x4A,"Home"},{0x4B,"PgUp"},{0x4C,"Del"},
            {0x4D,"End"},{0x4E,"PgDn"},{0x4F,"Right"},{0x50,"Left"},{0x51,"Down"},{0x52,"Up"},
            {0x65,"App"},{0xB0,"Ctrl"},{0xB1,"Shift"},{0xB2,"Alt"},{0xB3,"Win"},{0xB4,"Ctrl"},
            {0xB5,"Shift"},{0xB6,"Alt"},{0xB7,"Win"}
        };

        public static byte CodeToIndex(byte code)
        {
            if (code < 0x80)
            {
                return code;
            }
            if (code >= 0xB0 && code <= 0xB7)
            {
                // 0xB0 maps to 0x78 and 0xB7 to 0x7F.
                return (byte)(code - 0x38);
            }
            // Any other code gives 0, the same as code 0.
            return 0;
        }

        public static int IndexToCode(int index)
        {
            // 0x78 gives 0xB0; positions 0x80 and above give codes that have no name in
            // myDictionary.
            return index >= 0x78 ? index + 0x38 : index;
        }
    }
}

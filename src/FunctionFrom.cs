/*
 * Side window that edits the key selected in the main window, KeyBoardMain.KeyCom.
 * ShowCominformation turns the key's stored code and data back into a type and a row in the combo
 * boxes. btnSend_Click turns the chosen row into the report 06 04 01 position code data, sends it,
 * and writes the values back into the key. It then tells the main window through Function_Event
 * and saves the profile with the key table got from ReadMacro_event. A row number indexes the
 * language list, Codes and Datas alike, so their row order must stay the same.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;

namespace MG400
{
    /// <summary>
    /// 按键设置侧窗：为主界面选中的按键（KeyBoardMain.KeyCom）选择功能并发送到键盘
    /// </summary>
    public partial class FunctionFrom : Form
    {
        public delegate void FunctionFlag(CommonEntity com);
        public delegate ArrayList GetMacroData();
        /// <summary>发送后通知主界面更新按键标记（KeyBoardMain.MSG）</summary>
        public event FunctionFlag Function_Event;
        /// <summary>取得要保存的按键表（KeyBoardMain.GetKeyboardData）</summary>
        public event GetMacroData ReadMacro_event;

        // 数据为本键序号（热键第 17 行：运行程序）
        private const int KeyIndex = -1;

        // 各类型（1 鼠标 2 热键 3 多媒体 4 网页）每一行的功能码和数据，与页面 SendComToKeyBoard 相同
        private static readonly int[][] Codes =
        {
            null,
            new int[] { 0xB0, 0xB1, 0xB2, 0xB9, 0xB3, 0xB4, 0xB5, 0xB6 },
            new int[] { Hot(27), Hot(6), Hot(25), 0xFE, Hot(29), Hot(28), Hot(46), Hot(45), Hot(39), Hot(61), 0xFA, 0xFA,
                        0xA1, 0xA4, 0xA2, 0xFA, 0xFD, 0xC0, Hot(15), 0xFA, 0xFA, Hot(4), Hot(14), Hot(6) },
            new int[] { 0xA3, 0xAA, Hot(17), 0xA7, 0xA6 },
            new int[] { 0x90, 0x91, 0x92, 0x93, 0x94, 0x95, 0x96, 0xA0 }
        };
        /// <summary>
        /// Each row array matches its Codes row in length. On the hot-key list, row 3 sends 0xFE
        /// with CodeToIndex(76), which is 76 because codes below 0x80 map to themselves, and row 17
        /// sends 0xC0 with the key's own position.
        /// </summary>
        private static readonly int[][] Datas =
        {
            null,
            new int[8],
            new int[] { 1, 1, 1, KeyCodeIndex.CodeToIndex(76), 1, 1, 1, 1, 1, 4, 1, 2,
                        0, 0, 0, 3, 8, KeyIndex, 8, 4, 5, 8, 8, 8 },
            new int[] { 0, 0, 1, 0, 0 },
            new int[8]
        };
        // 宏的挂接方式（myHookTypeBox 的三行）
        private static readonly int[] HookCodes = { 0xFF, 0xFB, 0xFC };

        /// <summary>各类型的功能列表文字，下标同 Codes</summary>
        private object[][] FunctionItems;
        /// <summary>功能列表中宏的 ID，与列表行对应</summary>
        private List<int> MacroIDs = new List<int>();
        /// <summary>正在显示按键信息，功能列表的变化不是用户选的</summary>
        private bool Showing = false;

        /// <summary>
        /// Strings are read by fixed position in DeviceInfo.liCurrentLan: 10 and 13–17 for types,
        /// 134–136 for hooks, and function lists from 18, 26, 50 and 55 with lengths 8, 24, 5 and 8
        /// to match Codes.
        /// </summary>
        public FunctionFrom(CommonEntity com)
        {
            // 设置的总是 KeyBoardMain.KeyCom，com 不需要保存
            InitializeComponent();
            labTitle.Text = DeviceInfo.liCurrentLan[3];
            comboType.Items.Add(DeviceInfo.liCurrentLan[10]);
            comboType.Items.AddRange(Lan(13, 5));
            comboHook.Items.AddRange(Lan(134, 3));
            comboHook.SelectedIndex = 0;
            FunctionItems = new object[][] { null, Lan(18, 8), Lan(26, 24), Lan(50, 5), Lan(55, 8) };
        }

        private static int Hot(byte code)
        {
            // 组合键发送按键位置 + 1
            return KeyCodeIndex.CodeToIndex(code) + 1;
        }

        private static object[] Lan(int start, int count)
        {
            return DeviceInfo.liCurrentLan.GetRange(start, count).ToArray();
        }

        /// <summary>
        /// 显示主界面选中的按键及其功能（同 KeyBoardMain.ShowCominformation）
        /// </summary>
        public void ShowCominformation()
        {
            CommonEntity key = KeyBoardMain.KeyCom;
            Showing = true;
            labKeyName.Text = key.originalText;
            // The type value is also the comboType row, since row 0 is the clear entry.
            int type = (int)key.ComType;
            if (type < 0 || type > 5)
            {
                type = 0;
            }
            // Showing keeps comboType_SelectedIndexChanged from acting. The list is filled here
            // anyway because setting an unchanged index raises no event.
            comboType.SelectedIndex = type;
            FillFunctions(type);    //宏可能已改变，重新填
            int row = -1;
            if (type == 5)
            {
                int hook = Array.IndexOf(HookCodes, key.UsingID);
                if (hook != -1)
                {
                    comboHook.SelectedIndex = hook;
                }
                // 找不到时第 0 行；同一 ID 出现多次取最后一个
                row = Math.Max(0, MacroIDs.LastIndexOf(key.UsingData));
            }
            else if (type != 0)
            {
                row = FindRow(Codes[type], Datas[type], key.UsingID, key.UsingData);
            }
            // An empty list, such as one with no macros, leaves nothing selected instead of an
            // out-of-range row; type 0 also ends here with -1.
            comboFunction.SelectedIndex = row < comboFunction.Items.Count ? row : -1;
            Showing = false;
        }

        /// <summary>
        /// 功能码对应的行：功能码只出现一次时不看数据，多次时（0xFA、Ctrl/Win+V）数据也要相同；找不到时第 0 行
        /// </summary>
        private static int FindRow(int[] codes, int[] datas, int id, int data)
        {
            // On the hot-key list 0xFA is at rows 10, 11, 15, 19 and 20, so id 0xFA with data 4
            // gives row 19; 0xB9 on the mouse list is unique and gives row 3 whatever the data.
            bool unique = Array.IndexOf(codes, id) == Array.LastIndexOf(codes, id);
            for (int r = 0; r < codes.Length; r++)
            {
                if (codes[r] == id && (unique || datas[r] == data))
                {
                    return r;
                }
            }
            return 0;
        }

        private void FillFunctions(int type)
        {
            comboFunction.Items.Clear();
            comboFunction.Enabled = type > 0;
            comboHook.Visible = type == 5;
            if (type == 5)
            {
                // MacroIDs is rebuilt in step with the list, so row r always holds the ID of macro
                // r.
                MacroIDs.Clear();
                foreach (MacroNameStruct macro in MacroNameList.myMacroName)
                {
                    comboFunction.Items.Add(macro.Name);
                    MacroIDs.Add(macro.MacroID);
                }
            }
            else if (type > 0)
            {
                comboFunction.Items.AddRange(FunctionItems[type]);
            }
        }

        private void comboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Showing)
            {
                FillFunctions(comboType.SelectedIndex);
            }
        }

        private void comboFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 热键第 17 行：选择要运行的程序，路径按本键序号保存
            if (!Showing && comboType.SelectedIndex == 2 && comboFunction.SelectedIndex == 17 && KeyBoardMain.KeyCom.originalText != "")
            {
                // Skipped while Showing, so displaying a key already set to this row never opens
                // the dialog; a cancelled dialog keeps the stored path.
                OpenFileDialog filedlg = new OpenFileDialog();
                if (filedlg.ShowDialog() == DialogResult.OK)
                {
                    DeviceInfo.myprogramList[KeyBoardMain.KeyCom.KeyBoardIndex] = filedlg.FileName;
                }
            }
        }

        /// <summary>
        /// 发送 06 04 01 [按键序号] [功能码] [数据]，类型 0 清除按键；然后通知主界面并保存配置
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            CommonEntity key = KeyBoardMain.KeyCom;
            int type = comboType.SelectedIndex;
            int row = comboFunction.SelectedIndex;
            // Nothing is sent without a selected key, a type, or, for any type other than clear, a
            // row.
            if (key.originalText == "" || type == -1 || (type != 0 && row == -1))
            {
                return;
            }
            byte[] com1 = new byte[64];
            com1[0] = 6; com1[1] = 4; com1[2] = 1;
            com1[3] = key.KeyBoardIndex;
            if (type == 5)
            {
                // With no hook row selected, the first hook code, 0xFF, is used; Convert.ToByte
                // throws OverflowException for a macro ID above 255.
                com1[4] = (byte)HookCodes[Math.Max(0, comboHook.SelectedIndex)];
                com1[5] = Convert.ToByte(MacroIDs[row]);
            }
            else if (type != 0)
            {
                com1[4] = (byte)Codes[type][row];
                com1[5] = Datas[type][row] == KeyIndex ? key.KeyBoardIndex : (byte)Datas[type][row];
            }
            DeviceInfo._findHidBll._myHid.SendToDevice64(com1, true, 0);
            // For type 0, bytes 4 and 5 stay zero, so the key is stored as UsingID 0, UsingData 0
            // and ComType Null and keeps its old UsingText.
            key.UsingID = com1[4];
            key.UsingData = com1[5];
            key.ComType = (CommonType)type;
            if (type != 0)
            {
                key.UsingText = comboFunction.Text;
            }
            if (Function_Event != null)
            {
                Function_Event(key);
            }
            if (ReadMacro_event != null)
            {
                ArrayList list = ReadMacro_event();
                // The profile file is DeviceInfo.ProfilePath joined with UsingProfile; nothing is
                // saved if the main window has not subscribed.
                MyXML.ResetKeyboard(DeviceInfo.ProfilePath + "\\" + DeviceInfo.UsingProfile, list, DeviceInfo.myprogramList);
            }
            DeviceInfo.IsApply = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void FunctionFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 主界面还要再用这个窗口，只隐藏
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Only a close by the user becomes a hide; closes for other reasons, such as
                // application exit, go through.
                e.Cancel = true;
                Hide();
            }
        }
    }
}

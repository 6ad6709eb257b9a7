/*
 * Modal dialog that lists the keyboard's macros from MacroNameList and deletes the selected one. A
 * delete goes to the keyboard first, then to both in-memory macro lists, and finally raises
 * DrawRed_Event with the deleted ID.
 */
using System;
using System.Windows.Forms;
using Common;

namespace MG400
{
    /// <summary>
    /// 宏管理（模式对话框）：列出键盘上的宏，可删除
    /// </summary>
    public partial class MacroFrom : Form
    {
        public delegate void DrawRed(int macroID);
        /// <summary>删除宏后通知主界面清除绑定该宏的按键（KeyBoardMain.ResDrawRed）</summary>
        public event DrawRed DrawRed_Event;

        public MacroFrom()
        {
            InitializeComponent();
            FillMacroList();
        }

        /// <summary>
        /// 列表行与 MacroNameList.myMacroName 一一对应
        /// </summary>
        private void FillMacroList()
        {
            // The list is rebuilt from scratch each time, so row i stays equal to myMacroName[i];
            // btnDelete_Click relies on this.
            listMacro.Items.Clear();
            foreach (MacroNameStruct macro in MacroNameList.myMacroName)
            {
                listMacro.Items.Add(macro.MacroID + "  " + macro.Name);
            }
        }

        /// <summary>
        /// 发送 06 03 [宏ID] 删除键盘上的宏，再从宏列表和保存的宏数据中去掉它
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            int index = listMacro.SelectedIndex;
            if (index == -1)
            {
                return;
            }
            int id = MacroNameList.myMacroName[index].MacroID;
            byte[] temp = new byte[64];
            temp[0] = 0x06; temp[1] = 0x03; temp[2] = (byte)id;
            DeviceInfo._findHidBll._myHid.SendToDevice64(temp, false, 0);
            MacroNameList.myMacroName.RemoveAt(index);
            // Saved macro records are matched by their first value, the ID; empty records are
            // skipped rather than indexed.
            DeviceInfo.SaveMacroDatalist.RemoveAll(data => data.Count > 0 && Convert.ToInt32(data[0]) == id);
            FillMacroList();
            // The event fires only after both lists and the display are updated, and only when a
            // handler is attached.
            if (DrawRed_Event != null)
            {
                DrawRed_Event(id);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

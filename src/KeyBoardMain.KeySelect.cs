/*
 * Handles key selection on the on-screen keyboard and the painting that marks keys. The mouse
 * handlers read the clicked button's Tag as an index into the entity list for the current keyboard
 * mode (1 to 5). They record the button's key code and text on that entity and make the button the
 * new lastBtn with the DrawRed bracket. They then pass the entity to ShowCominformation as KeyCom,
 * which sets the combo boxes. MSG takes an edited entity back, stores it and adds or removes the
 * DrawUsing mark. ResDrawRed clears every key bound to a deleted macro and rewrites the profile
 * file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using KangCtrl;
using System.Management;
using MG400BLL;
using Color = System.Drawing.Color;
using Rectangle = System.Drawing.Rectangle;
using MG400.Properties;
using Microsoft.Win32;

namespace MG400
{
    public partial class KeyBoardMain : UserControl
    {
        /// <summary>
        /// Paint handler that draws the "already" image in an 18 by 18 box at (1, 16) of the
        /// button. Every case and the fallthrough draw the same image at the same place, so the
        /// mark looks the same whatever key value the button has.
        /// </summary>
        private void DrawUsing(object sender, PaintEventArgs e)
        {
            // The handler is only meant to be attached to ImageButton paint events; the sender's
            // value field picks the case.
            ImageButton img = sender as ImageButton;
            Graphics g = e.Graphics;
            switch (img.value)
            {
                case 0x28:
                    {
                        g.DrawImage(MG400.Properties.Resources.already, new Rectangle(1, 0x10, 0x12, 0x12));
                        return;
                    }
                case 0x29:
                    {
                        g.DrawImage(MG400.Properties.Resources.already, new Rectangle(1, 0x10, 0x12, 0x12));
                        return;
                    }
                case 0x2a:
                    {
                        g.DrawImage(MG400.Properties.Resources.already, new Rectangle(1, 0x10, 0x12, 0x12));
                        return;
                    }
                case 0x2b:
                    {
                        g.DrawImage(MG400.Properties.Resources.already, new Rectangle(1, 0x10, 0x12, 0x12));
                        return;
                    }
                case 0x2c:
                    {
                        g.DrawImage(MG400.Properties.Resources.already, new Rectangle(1, 0x10, 0x12, 0x12));
                        return;
                    }
                case 0x39:
                    {
                        g.DrawImage(MG400.Properties.Resources.already, new Rectangle(1, 0x10, 0x12, 0x12));
                        return;
                    }
                case 0x57:
                    {
                        g.DrawImage(MG400.Properties.Resources.already, new Rectangle(1, 0x10, 0x12, 0x12));
                        return;
                    }
                case 0x58:
                    {
                        g.DrawImage(MG400.Properties.Resources.already, new Rectangle(1, 0x10, 0x12, 0x12));
                        return;
                    }
                case 0x87:
                    {
                        g.DrawImage(MG400.Properties.Resources.already, new Rectangle(1, 0x10, 0x12, 0x12));
                        return;
                    }
                case 0xb0:
                    {
                        g.DrawImage(MG400.Properties.Resources.already, new Rectangle(1, 0x10, 0x12, 0x12));
                        return;
                    }
                case 0xb1:
                    {
                        g.DrawImage(MG400.Properties.Resources.already, new Rectangle(1, 0x10, 0x12, 0x12));
                        return;
                    }
                case 0xb2:
                    {
                        g.DrawImage(MG400.Properties.Resources.already, new Rectangle(1, 0x10, 0x12, 0x12));
                        return;
                    }
                case 0xb3:
                    {
                        g.DrawImage(MG400.Properties.Resources.already, new Rectangle(1, 0x10, 0x12, 0x12));
                        return;
                    }
                case 0x62:
                    {
                        g.DrawImage(MG400.Properties.Resources.already, new Rectangle(1, 0x10, 0x12, 0x12));
                        return;
                    }
                case 180:
                    {
                        g.DrawImage(MG400.Properties.Resources.already, new Rectangle(1, 0x10, 0x12, 0x12));
                        return;
                    }
                case 0xb5:
                    {
                        g.DrawImage(MG400.Properties.Resources.already, new Rectangle(1, 0x10, 0x12, 0x12));
                        return;
                    }
            }
            // Reached for any value not listed above, with the same image and rectangle as the
            // cases.
            g.DrawImage(MG400.Properties.Resources.already, new Rectangle(1, 0x10, 0x12, 0x12));
        }

        /// <summary>
        /// Paint handler for the selected key: draws a left and a right bracket image, each 18 wide
        /// and 43 high, at y -6. The right bracket's x depends on the key value, so wider keys get
        /// a wider gap. For example, value 0x2c puts it at 235, while the fallthrough puts it at
        /// 22.
        /// </summary>
        private void DrawRed(object sender, PaintEventArgs e)
        {
            ImageButton img = sender as ImageButton;
            Graphics g = e.Graphics;
            switch (img.value)
            {
                // Value 40 is 0x28, written in decimal here; the right bracket starts at 68, so
                // the brackets span 86 pixels from -6.
                case 40:
                    {
                        // Negative offsets start the bracket left of and above the button's
                        // origin, so the part outside the button's bounds is not painted.
                        g.DrawImage(Resources.select_left_小左, new Rectangle(-6, -6, 0x12, 0x2b));
                        g.DrawImage(Resources.select_right_小右, new Rectangle(0x44, -6, 0x12, 0x2b));
                        return;
                    }
                case 0x2a:
                    {
                        g.DrawImage(Resources.select_left_小左, new Rectangle(-2, -6, 0x12, 0x2b));
                        g.DrawImage(Resources.select_right_小右, new Rectangle(60, -6, 0x12, 0x2b));
                        return;
                    }
                case 0x2b:
                    {
                        g.DrawImage(Resources.select_left_小左, new Rectangle(-5, -6, 0x12, 0x2b));
                        g.DrawImage(Resources.select_right_小右, new Rectangle(0x23, -6, 0x12, 0x2b));
                        return;
                    }
                case 0x2c:
                    {
                        g.DrawImage(Resources.select_left_小左, new Rectangle(-6, -6, 0x12, 0x2b));
                        g.DrawImage(Resources.select_right_小右, new Rectangle(235, -6, 0x12, 0x2b));
                        return;
                    }
                case 0x31:
                    {
                        g.DrawImage(Resources.select_left_小左, new Rectangle(1, -6, 0x12, 0x2b));
                        g.DrawImage(Resources.select_right_小右, new Rectangle(0x2b, -6, 0x12, 0x2b));
                        return;
                    }
                case 0x39:
                    {
                        g.DrawImage(Resources.select_left_小左, new Rectangle(-6, -6, 0x12, 0x2b));
                        g.DrawImage(Resources.select_right_小右, new Rectangle(0x30, -6, 0x12, 0x2b));
                        return;
                    }
                // These two values use the tall bracket images, 27 by 67, placed at x 2 and 5
                // rather than spread apart. 0x57 draws them at y 0 and 0x58 at y -6.
                case 0x57:
                    {
                        g.DrawImage(Resources.TK500_选择框_长左, new Rectangle(2, 0, 0x1b, 0x43));
                        g.DrawImage(Resources.TK500_选择框_长右, new Rectangle(5, 0, 0x1b, 0x43));
                        return;
                    }
                case 0x58:
                    {
                        g.DrawImage(Resources.TK500_选择框_长左, new Rectangle(2, -6, 0x1b, 0x43));
                        g.DrawImage(Resources.TK500_选择框_长右, new Rectangle(5, -6, 0x1b, 0x43));
                        return;
                    }
                case 0x62:
                    {
                        g.DrawImage(Resources.select_left_小左, new Rectangle(2, -6, 0x12, 0x2b));
                        g.DrawImage(Resources.select_right_小右, new Rectangle(0x27, -6, 0x12, 0x2b));
                        return;
                    }
                // These six values all go to DrawSpecialKey, so they share one bracket spacing:
                // left at -6, right at 30.
                case 0xb0:
                case 0x65:
                case 0xb2:
                case 0xb6:
                case 0xb3:
                case 180:
                    {
                        // Drawn by the shared public method, so these keys keep the same spacing
                        // as any other caller of DrawSpecialKey.
                        DrawSpecialKey(e);
                        return;
                    }
                case 0xb1:
                    {
                        g.DrawImage(Resources.select_left_小左, new Rectangle(-5, -6, 0x12, 0x2b));
                        g.DrawImage(Resources.select_right_小右, new Rectangle(0x48, -6, 0x12, 0x2b));
                        return;
                    }
                case 0xb5:
                    {
                        g.DrawImage(Resources.select_left_小左, new Rectangle(-5, -6, 0x12, 0x2b));
                        g.DrawImage(Resources.select_right_小右, new Rectangle(0x58, -6, 0x12, 0x2b));
                        return;
                    }
            }
            // Fallthrough spacing for ordinary keys: left at -6 and right at 22, giving a span of
            // 22 + 18 + 6 = 46 pixels.
            g.DrawImage(Resources.select_left_小左, new Rectangle(-6, -6, 0x12, 0x2b));
            g.DrawImage(Resources.select_right_小右, new Rectangle(0x16, -6, 0x12, 0x2b));
        }

        /// <summary>
        /// Draws the same bracket pair as DrawRed's fallthrough except that the right bracket
        /// starts at 30 instead of 22. It takes only the paint arguments, so it can be called from
        /// any paint handler.
        /// </summary>
        public void DrawSpecialKey(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.DrawImage(Resources.select_left_小左, new Rectangle(-6, -6, 0x12, 0x2b));
            g.DrawImage(Resources.select_right_小右, new Rectangle(30, -6, 0x12, 0x2b));
        }

        #region MouseClick
        private void btnMin_Click(object sender, EventArgs e)
        {
            // _handle is the window handle of the hosting form. Form.FromHandle returns the
            // control for that handle, and the cast yields null if it is not a Form.
            Form f = System.Windows.Forms.Form.FromHandle(_handle) as Form;
            f.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Runs GetInfoLoadKey and then GetMode, in that order.
        /// </summary>
        public void LoadKey()
        {
            GetInfoLoadKey();
            GetMode();
        }

        /// <summary>
        /// Pressing the left button on the main picture releases mouse capture and sends a system
        /// command message (0x0112 is WM_SYSCOMMAND) to the host window, so the window is moved
        /// with the mouse. On any press, the key-function, light and profile forms that exist are
        /// raised above the main window.
        /// </summary>
        private void picMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                MyUpdateCommon.ReleaseCapture();
                MyUpdateCommon.SendMessage(_handle, 0x0112, 0xf011, 0);
            }
            if (_KeyFunForm != null)
            {
                _KeyFunForm.BringToFront();
            }
            if (_LightForm != null)
            {
                _LightForm.BringToFront();
            }
            if (_ProFileFrom != null)
            {
                _ProFileFrom.BringToFront();
            }
        }

        /// <summary>
        /// Does not close anything: it minimizes and hides the host form and hides whichever of the
        /// three child forms exist, so their state stays in memory.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Form f = System.Windows.Forms.Form.FromHandle(_handle) as Form;
            f.WindowState = FormWindowState.Minimized;
            f.Hide();
            if (_KeyFunForm != null)
            {
                _KeyFunForm.Hide();
            }
            if (_LightForm != null)
            {
                _LightForm.Hide();
            }
            if (_ProFileFrom != null)
            {
                _ProFileFrom.Hide();
            }
        }

        /// <summary>
        /// 程序设定界面设置按键功能参数传回来的消息，用来更新主界面按钮名称
        /// </summary>
        /// <param name="Com">按键本身的所有属性</param>
        public void MSG(CommonEntity Com)
        {
            // UsingID 0 means the key has no function, so its "in use" mark is removed and the
            // entity is not written back.
            if (Com.UsingID == 0)
            {
                lastBtn.Paint -= new PaintEventHandler(DrawUsing);
            }
            else
            {
                lastBtn.id = 0;
                // The handler is removed before it is added, so the button never holds two
                // DrawUsing subscriptions and never paints the mark twice. Removing a handler that
                // is not attached has no effect.
                lastBtn.Paint -= new PaintEventHandler(DrawUsing);
                lastBtn.Paint += new PaintEventHandler(DrawUsing);
                // The entity is stored at its KeyBoardIndex in the list of the current keyboard mode.
                new[] { _CommEntitys1, _CommEntitys2, _CommEntitys3, _CommEntitys4, _CommEntitys5 }[DeviceInfo._findHidBll._myHid.KeyBoardMode - 1][Com.KeyBoardIndex] = Com;
            }
            // The true argument also invalidates all child controls, so every key button repaints
            // with its new mark.
            this.Invalidate(true);//让界面感觉到按键功能参数发生改变,重绘界面
        }

        /// <summary>
        /// Selects a key button. It only acts when ShowTip returns true. It then moves the red
        /// bracket from the previous button to this one, loads the button's entity for the current
        /// mode, stamps the key code, index and text on it and shows it.
        /// </summary>
        private void Function_MouseClick(object sender, MouseEventArgs e)
        {
            if (ShowTip())
            {
                if (lastBtn != null)
                {
                    // The old button loses its bracket and is repainted now, before lastBtn is
                    // replaced; without this it would keep showing as selected.
                    lastBtn.Paint -= new PaintEventHandler(DrawRed);
                    lastBtn.Invalidate();
                }
                ImageButton i = sender as ImageButton;
                // The Tag is the button's index in the entity lists. Convert.ToInt32 turns a null
                // Tag into 0 and throws on text that is not a number.
                Index = Convert.ToInt32(i.Tag);
                CommonEntity Com=new CommonEntity();
                // A KeyBoardMode outside 1 to 5 leaves Com as the fresh entity created above, so
                // that entity is shown and is stored in no list.
                switch (DeviceInfo._findHidBll._myHid.KeyBoardMode)
                {
                    case 1:
                        Com = _CommEntitys1[Index];
                        break;
                    case 2:
                        Com = _CommEntitys2[Index];
                        break;
                    case 3:
                        Com = _CommEntitys3[Index];
                        break;
                    case 4:
                        Com = _CommEntitys4[Index];
                        break;
                    case 5:
                        Com = _CommEntitys5[Index];
                        break;
                }
                isKeyDown = true;
                DeviceInfo.IsKeydownOnMain = true;
                Com.KeyBoardCode = i.value;
                // KeyBoardIndex is a byte, so the result of CodeToIndex is truncated to 0-255.
                Com.KeyBoardIndex = (Byte)KeyCodeIndex.CodeToIndex((byte)i.value);
                // The display text is rebuilt from UsingID after the code and index are set, so it
                // matches the entity's current function.
                Com.UsingText = USBGetoneKeyText(Com.UsingID, Com);
                // Clears the image of the previous button before lastBtn is pointed at the new
                // one.
                lastBtn.NormalImage = null;
                // Only this handler switches the new button to a stretched image.
                i.SizeMode = PictureBoxSizeMode.StretchImage;
                lastBtn = i;
                lastBtn.Paint += new PaintEventHandler(DrawRed);
                KeyCom = Com;
                // originalText carries the button caption, which ShowCominformation puts into
                // BtnkeyText.
                KeyCom.originalText=i.Text;
                // ShowCominformation sets this back to false if the entity's type is Null.
                DeviceInfo.IsSelectFromMain = true;
                ShowCominformation();
            }
        }

        /// <summary>
        /// Same steps as Function_MouseClick, but the entity goes through the field com instead of
        /// a local, and the button's SizeMode is left as it is.
        /// </summary>
        private void btnPadAdd_MouseDown(object sender, MouseEventArgs e)
        {
            if (ShowTip())
            {

                if (lastBtn != null)
                {
                    lastBtn.Paint -= new PaintEventHandler(DrawRed);
                    lastBtn.Invalidate();
                }
                isKeyDown = true;
                DeviceInfo.IsKeydownOnMain = true;
                ImageButton i = sender as ImageButton;
                Index = Convert.ToInt32(i.Tag);
                switch (DeviceInfo._findHidBll._myHid.KeyBoardMode)
                {
                    case 1:
                        com = _CommEntitys1[Index];
                        break;
                    case 2:
                        com = _CommEntitys2[Index];
                        break;
                    case 3:
                        com = _CommEntitys3[Index];
                        break;
                    case 4:
                        com = _CommEntitys4[Index];
                        break;
                    case 5:
                        com = _CommEntitys5[Index];
                        break;
                }
                com.KeyBoardCode = i.value;
                com.KeyBoardIndex = (Byte)KeyCodeIndex.CodeToIndex((byte)i.value);
                com.UsingText = USBGetoneKeyText(com.UsingID, com);
                lastBtn.NormalImage = null;
                com.originalText = i.Text;
                lastBtn = i;
                lastBtn.Paint += new PaintEventHandler(DrawRed);
                KeyCom = com;
                DeviceInfo.IsSelectFromMain = true;
                ShowCominformation();
            }
        }

        /// <summary>
        /// Same selection steps as btnPadAdd_MouseDown, attached to a different button.
        /// </summary>
        private void btnSpace_MouseDown(object sender, MouseEventArgs e)
        {
            if (ShowTip())
            {
                if (lastBtn != null)
                {
                    lastBtn.Paint -= new PaintEventHandler(DrawRed);
                    lastBtn.Invalidate();
                }
                isKeyDown = true;
                DeviceInfo.IsKeydownOnMain = true;
                ImageButton i = sender as ImageButton;
                Index = Convert.ToInt32(i.Tag);
                switch (DeviceInfo._findHidBll._myHid.KeyBoardMode)
                {
                    case 1:
                        com = _CommEntitys1[Index];
                        break;
                    case 2:
                        com = _CommEntitys2[Index];
                        break;
                    case 3:
                        com = _CommEntitys3[Index];
                        break;
                    case 4:
                        com = _CommEntitys4[Index];
                        break;
                    case 5:
                        com = _CommEntitys5[Index];
                        break;
                }
                com.KeyBoardCode = i.value;
                com.KeyBoardIndex = (Byte)KeyCodeIndex.CodeToIndex((byte)i.value);
                com.UsingText = USBGetoneKeyText(com.UsingID, com);
                lastBtn.NormalImage = null;
                com.originalText = i.Text;
                lastBtn = i;
                lastBtn.Paint += new PaintEventHandler(DrawRed);
                KeyCom = com;
                DeviceInfo.IsSelectFromMain = true;
                ShowCominformation();
            }
        }

        /// <summary>
        /// Selects the button like the others, but it subscribes DrawRed on the new button before
        /// making it lastBtn. The second removal from the old lastBtn has no effect, because the
        /// handler was already removed above.
        /// </summary>
        private void btnReturn_MouseDown(object sender, MouseEventArgs e)
        {
            if (ShowTip())
            {
                if (lastBtn != null)
                {
                    lastBtn.Paint -= new PaintEventHandler(DrawRed);
                    lastBtn.Invalidate();
                }
                ImageButton i = sender as ImageButton;
                Index = Convert.ToInt32(i.Tag);
                switch (DeviceInfo._findHidBll._myHid.KeyBoardMode)
                {
                    case 1:
                        com = _CommEntitys1[Index];
                        break;
                    case 2:
                        com = _CommEntitys2[Index];
                        break;
                    case 3:
                        com = _CommEntitys3[Index];
                        break;
                    case 4:
                        com = _CommEntitys4[Index];
                        break;
                    case 5:
                        com = _CommEntitys5[Index];
                        break;
                }
                com.KeyBoardCode = i.value;
                com.KeyBoardIndex = (Byte)KeyCodeIndex.CodeToIndex((byte)i.value);

                com.UsingText = USBGetoneKeyText(com.UsingID, com);

                lastBtn.NormalImage = null;
                lastBtn.Paint -= new PaintEventHandler(DrawRed);
                i.Paint += new PaintEventHandler(DrawRed);
                com.originalText = i.Text;
                lastBtn = i;

                KeyCom = com;
                DeviceInfo.IsSelectFromMain = true;
                ShowCominformation();
            }
        }

        /// <summary>
        /// Same selection steps as Function_MouseClick, with a local entity, except that the
        /// button's SizeMode is left unchanged.
        /// </summary>
        private void btnTab_MouseDown(object sender, MouseEventArgs e)
        {
            if (ShowTip())
            {
                if (lastBtn != null)
                {
                    lastBtn.Paint -= new PaintEventHandler(DrawRed);
                    lastBtn.Invalidate();
                }
                ImageButton i = sender as ImageButton;
                Index = Convert.ToInt32(i.Tag);
                CommonEntity Com=new CommonEntity();
                switch (DeviceInfo._findHidBll._myHid.KeyBoardMode)
                {
                    case 1:
                        Com = _CommEntitys1[Index];
                        break;
                    case 2:
                        Com = _CommEntitys2[Index];
                        break;
                    case 3:
                        Com = _CommEntitys3[Index];
                        break;
                    case 4:
                        Com = _CommEntitys4[Index];
                        break;
                    case 5:
                        Com = _CommEntitys5[Index];
                        break;
                }
                isKeyDown = true;
                DeviceInfo.IsKeydownOnMain = true;
                Com.KeyBoardCode = i.value;
                Com.KeyBoardIndex = (Byte)KeyCodeIndex.CodeToIndex((byte)i.value);
                Com.UsingText = USBGetoneKeyText(Com.UsingID, Com);
                Com.originalText = i.Text;
                lastBtn.NormalImage = null;
                lastBtn = i;
                lastBtn.Paint += new PaintEventHandler(DrawRed);
                KeyCom = Com;
                DeviceInfo.IsSelectFromMain = true;
                ShowCominformation();
            }
        }

        /// <summary>
        /// Same selection steps as btnPadAdd_MouseDown. In addition, it is the only handler here
        /// that sets DeviceInfo.IsApply to true before the entity is shown.
        /// </summary>
        private void btnShiftL_MouseDown(object sender, MouseEventArgs e)
        {
            if (ShowTip())
            {
                if (lastBtn != null)
                {
                    lastBtn.Paint -= new PaintEventHandler(DrawRed);
                    lastBtn.Invalidate();
                }
                ImageButton i = sender as ImageButton;
                Index = Convert.ToInt32(i.Tag);
                switch (DeviceInfo._findHidBll._myHid.KeyBoardMode)
                {
                    case 1:
                        com = _CommEntitys1[Index];
                        break;
                    case 2:
                        com = _CommEntitys2[Index];
                        break;
                    case 3:
                        com = _CommEntitys3[Index];
                        break;
                    case 4:
                        com = _CommEntitys4[Index];
                        break;
                    case 5:
                        com = _CommEntitys5[Index];
                        break;
                }
                isKeyDown = true;
                DeviceInfo.IsKeydownOnMain = true;
                com.KeyBoardCode = i.value;
                com.KeyBoardIndex = (Byte)KeyCodeIndex.CodeToIndex((byte)i.value);
                com.UsingText = USBGetoneKeyText(com.UsingID, com);
                lastBtn.NormalImage = null;
                lastBtn = i;
                com.originalText = i.Text;
                lastBtn.Paint += new PaintEventHandler(DrawRed);
                KeyCom = com;
                DeviceInfo.IsSelectFromMain = true;
                DeviceInfo.IsApply = true;
                ShowCominformation();
            }
        }
        #endregion MouseClick

        #region 显示当前值
        /// <summary>
        /// 当点击按键时跳转到该按键的所属性质
        /// </summary>
        public void ShowCominformation()
        {
            // Maps the entity to two combo indexes: type selects the row in myComTypeBox (0 none,
            // 1 mouse, 2 keyboard, 3 macro, 4 special, 5 macro hook) and keyType selects the row
            // in myFunctionBox. An ID that matches no case leaves keyType at 0, which selects the
            // first entry.
            BtnkeyText.Text = KeyCom.originalText;
            // Example: a MacroKey entity whose UsingID is MacroKeys.Delay gives type 3 and keyType
            // 2, so the function box selects its third row.
            int type = 0;
            int keyType = 0;
            switch (KeyCom.ComType)
            {
                case CommonType.Null:
                    {
                        // A SelectedIndex of -1 leaves the function combo box with no row
                        // selected.
                        type = 0; keyType = -1;
                        break;
                    }
                case CommonType.Mouse:
                    {
                        type = 1;
                        switch (KeyCom.UsingID)
                        {
                            case (ushort)Mouses.Left_Key: keyType = 0; break;
                            case (ushort)Mouses.Right_Key: keyType = 1; break;
                            case (ushort)Mouses.Middle_Key: keyType = 2; break;
                            case (ushort)Mouses.Wheel_UP: keyType = 4; break;
                            case (ushort)Mouses.Wheel_Down: keyType = 5; break;
                            case (ushort)Mouses.DPI_UP: keyType = 6; break;
                            case (ushort)Mouses.DPI_Down: keyType = 7; break;
                            case (ushort)Mouses.Wheel_Middle: keyType = 3; break;
                        }
                        break;
                    }
                case CommonType.KeyBoard:
                    {
                        type = 2;
                        switch (KeyCom.UsingID)
                        {
                            case (ushort)Keyboards.LH1:
                                {
                                    keyType = 0;
                                    break;
                                }
                            case (ushort)Keyboards.LH2:
                                {
                                    // LH2 depends on UsingData: 1 gives row 1 and 8 gives row 23.
                                    // Any other value keeps the default row 0.
                                    if (KeyCom.UsingData == 1)
                                    {
                                        keyType = 1;
                                    }
                                    if (KeyCom.UsingData == 8)
                                    {
                                        keyType = 23;
                                    }
                                    break;
                                }
                            case (ushort)Keyboards.EpadAdd:
                                {
                                    keyType = 2;
                                    break;
                                }
                            case (ushort)Keyboards.EpadEnter:
                                {
                                    keyType = 4;
                                    break;
                                }
                            case (ushort)Keyboards.EpadRS:
                                {
                                    keyType = 5;
                                    break;
                                }
                            case (ushort)Keyboards.EpadSub:
                                {
                                    keyType = 6;
                                    break;
                                }
                            case (ushort)Keyboards.Enter:
                                {
                                    keyType = 7;
                                    break;
                                }
                            case (ushort)Keyboards.Back:
                                {
                                    keyType = 8;
                                    break;
                                }
                            case (ushort)Keyboards.Tab:
                                {
                                    keyType = 9;
                                    break;
                                }
                            case (ushort)Keyboards.Num:
                                {
                                    keyType = 18;
                                    break;
                                }
                            case (ushort)Keyboards.PageUp:
                                {
                                    keyType = 21;
                                    break;
                                }
                            case (ushort)Keyboards.End:
                                {
                                    keyType = 22;
                                    break;
                                }
                            case 0xFE:
                                {
                                    keyType = 3;
                                    break;
                                }
                            case 0xFA:
                                {
                                    // UsingID 0xFA is told apart by UsingData: 1 to 5 map to rows
                                    // 10, 11, 15, 19 and 20. Any other value leaves row 0.
                                    switch (KeyCom.UsingData)
                                    {
                                        case 1:
                                            {
                                                keyType = 10;
                                                break;
                                            }
                                        case 2:
                                            {
                                                keyType = 11;
                                                break;
                                            }
                                        case 3:
                                            {
                                                keyType = 15;
                                                break;
                                            }
                                        case 4:
                                            {
                                                keyType = 19;
                                                break;
                                            }
                                        case 5:
                                            {
                                                keyType = 20;
                                                break;
                                            }
                                    }
                                    break;
                                }
                            case 0xA1:
                                {
                                    keyType = 12;
                                    break;
                                }
                            case 0xA4:
                                {
                                    keyType = 13;
                                    break;
                                }
                            case 0xA2:
                                {
                                    keyType = 14;
                                    break;
                                }
                            case 0xFD:
                                {
                                    keyType = 16;
                                    break;
                                }
                            case 0xC0:
                                {
                                    keyType = 17;
                                    break;
                                }
                        }
                        break;
                    }
                case CommonType.MacroKey:
                    {
                        type = 3;
                        switch (KeyCom.UsingID)
                        {
                            case (ushort)MacroKeys.DownAndUp:
                                {
                                    keyType = 0;
                                    break;
                                }
                            case (ushort)MacroKeys.Down:
                                {
                                    keyType = 1;
                                    break;
                                }
                            case (ushort)MacroKeys.Up:
                                {
                                    keyType = 3;
                                    break;
                                }
                            case (ushort)MacroKeys.Press:
                                {
                                    keyType = 4;
                                    break;
                                }
                            case (ushort)MacroKeys.Delay:
                                {
                                    keyType = 2;
                                    break;
                                }
                        }
                        break;
                    }
                case CommonType.SpecialKey:
                    {
                        type = 4;
                        switch (KeyCom.UsingID)
                        {
                            case 0x90: keyType = 0; break;
                            case 0x91: keyType = 1; break;
                            case 0x92: keyType = 2; break;
                            case 0x93: keyType = 3; break;
                            case 0x94: keyType = 4; break;
                            case 0x95: keyType = 5; break;
                            case 0x96: keyType = 6; break;
                            case 0xA0: keyType = 7; break;
                        }
                        break;
                    }
                case CommonType.MacroHookMode:
                    {
                        type = 5;
                        switch (KeyCom.UsingID)
                        {
                            // For a macro hook, UsingID selects the hook-mode box directly, with
                            // 0xff, 0xfb and 0xfc giving rows 0, 1 and 2. Another UsingID leaves
                            // that box unchanged.
                            case 0xff: myHookTypeBox.SelectedIndex = 0; break;
                            case 0xfb: myHookTypeBox.SelectedIndex = 1; break;
                            case 0xfc: myHookTypeBox.SelectedIndex = 2; break;
                        }

                        // For a macro hook, UsingData holds the macro ID, so the function row is
                        // that macro's position in the macro name list.
                        keyType = ShowTheMacroNameInList(KeyCom.UsingData);
                        break;
                    }
            }
            // The type box is set before the function box, and each box is invalidated after it is
            // set so it repaints with its new selection.
            myComTypeBox.SelectedIndex = type;
            myComTypeBox.Invalidate();
            myFunctionBox.SelectedIndex = keyType;
            myFunctionBox.Invalidate();
            // The key-setting dialog, while it is open, shows the key picked here.
            if (_KeyFunForm != null && _KeyFunForm.Visible)
            {
                _KeyFunForm.ShowCominformation();
            }
            // With no function (type 0), the main-window selection flag is cleared again even
            // though the click handler set it.
            if (type == 0)
            {
                DeviceInfo.IsSelectFromMain = false;
            }

        }
        /// <summary>
        /// 根据宏ID控制宏列表的更新显示
        /// </summary>
        /// <param name="_macroID">宏ID</param>
        /// <returns></returns>
        public int ShowTheMacroNameInList(int _macroID)
        {
            // Scans the whole list without stopping, so with duplicate IDs the last match wins.
            // For example, IDs [5, 7, 5] and _macroID 5 give 2. If nothing matches, it returns 0,
            // the same as a match on the first entry.
            int index = 0;
            for (int j = 0; j < MacroNameList.myMacroName.Count; j++)
            {
                if (MacroNameList.myMacroName[j].MacroID == _macroID)
                {
                    index = j;
                }
            }
            return index;
        }


        #endregion 显示当前值

        private void btnKeyboardHook_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the macro form modally, with ResDrawRed attached to its DrawRed_Event. The
            // form can call back into this control while it is shown, and ShowDialog returns only
            // after it is closed.
            MacroFrom f = new MacroFrom();
            f.DrawRed_Event += new MacroFrom.DrawRed(ResDrawRed);
            f.ShowDialog();
        }

        //删除宏后需要根据当前选中宏删除宏与按钮联动关系
        public void ResDrawRed(int MacroID)
        {
            // Only direct children of this control are checked; buttons inside nested containers
            // are not visited.
            foreach (Control pic in this.Controls)
            {
                if (pic is ImageButton)
                {
                    ImageButton i = pic as ImageButton;
                    // Each button's Tag indexes the entity list for the current keyboard mode, the
                    // same way the click handlers look it up.
                    int index = Convert.ToInt32(i.Tag);
                    CommonEntity Com=new CommonEntity();
                    switch (DeviceInfo._findHidBll._myHid.KeyBoardMode)
                    {
                        case 1:
                            Com = _CommEntitys1[index];
                            break;
                        case 2:
                            Com = _CommEntitys2[index];
                            break;
                        case 3:
                            Com = _CommEntitys3[index];
                            break;
                        case 4:
                            Com = _CommEntitys4[index];
                            break;
                        case 5:
                            Com = _CommEntitys5[index];
                            break;
                    }
                    // A key is bound to the deleted macro when its UsingData is the macro ID and
                    // its UsingID is one of 255, 251 or 252. These are the same three hook values
                    // ShowCominformation maps to the hook-mode rows. For example, a key with
                    // UsingID 251 and UsingData equal to MacroID is cleared.
                    if (Com.UsingData == MacroID && (Com.UsingID == 255 || Com.UsingID == 251 || Com.UsingID == 252))
                    {
                        i.Paint -= new PaintEventHandler(DrawUsing);
                        // The key is reset to no function: ID and data 0, type Null, and text
                        // rebuilt for UsingID 0.
                        Com.UsingID = 0;
                        Com.UsingData = 0;
                        Com.ComType = CommonType.Null;
                        Com.UsingText = USBGetoneKeyText(Com.UsingID, Com);
                    }
                    else
                    {
                        // Keys with another macro or another function are left as they are.
                        continue;
                    }

                }
            }
            // The buttons are cleared first, then the data is reloaded, the macro is removed from
            // the entities, and the profile is rewritten from KeyboardRelationDataList, so the saved
            // file no longer refers to the deleted macro.
            GetKeyboardData();
            DeleteMacroInEntity(MacroID);
            MyXML.ResetKeyboard(DeviceInfo.ProfilePath + "\\" + DeviceInfo.UsingProfile, DeviceInfo.KeyboardRelationDataList);
            this.Invalidate(true);//让界面感觉到宏文本删除,返还初值
        }
    }
}

/*
 * WinForms controls with images that follow the mouse, a key button that draws its text over its
 * image, and a helper that clips a control to the opaque pixels of a bitmap.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 带悬停、按下图片和提示文字的图片按钮
    /// </summary>
    public class PictureBoxEx : PictureBox
    {
        private Image _normalImage;
        private ToolTip _toolTip;
        private string _toolTipText;

        public Image DownImage { get; set; }
        public Image HoverImage { get; set; }
        public Color HoverBackColor { get; set; }
        public Color LeaveBackColor { get; set; }
        public bool IsSmall { get; set; }

        public Image NormalImage
        {
            get { return _normalImage; }
            // Also shows the image at once, and this is the image restored when the pointer
            // leaves.
            set { _normalImage = value; Image = value; }
        }

        public string ToolTipText
        {
            get { return _toolTipText; }
            set
            {
                _toolTipText = value;
                if (_toolTip == null)
                {
                    // The ToolTip is created on first use and reused for later texts.
                    _toolTip = new ToolTip();
                }
                _toolTip.SetToolTip(this, value);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            if (HoverImage != null) Image = HoverImage;
            // Color.Empty means the colour is not set, so the back colour is then left alone.
            if (HoverBackColor != Color.Empty) BackColor = HoverBackColor;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            Image = _normalImage;
            if (LeaveBackColor != Color.Empty) BackColor = LeaveBackColor;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (DownImage != null) Image = DownImage;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // The pointer is still over the control after a click, so the hover image comes back,
            // or the normal one if there is none.
            Image = HoverImage ?? _normalImage;
            base.OnMouseUp(e);
        }
    }

    /// <summary>
    /// 键盘按键按钮：value 是按键码，Text 画在按钮中间
    /// </summary>
    public class ImageButton : PictureBoxEx
    {
        public int value { get; set; }
        public int id { get; set; }

        /// <summary>
        /// Browsable makes Text show in the designer's property grid; setting it repaints the
        /// control so the new text appears.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            // Drawn after the image, centred and wrapped within the client area.
            TextRenderer.DrawText(pe.Graphics, Text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }

    public class TabControlEx : TabControl
    {
    }

    public static class BitmapRegion
    {
        /// <summary>
        /// 按位图的不透明像素设置控件的显示区域
        /// </summary>
        public static void CreateControlRegion(Control control, Bitmap bitmap)
        {
            Region region = new Region();
            region.MakeEmpty();
            for (int y = 0; y < bitmap.Height; y++)
            {
                int x = 0;
                while (x < bitmap.Width)
                {
                    while (x < bitmap.Width && bitmap.GetPixel(x, y).A == 0) x++;
                    int start = x;
                    while (x < bitmap.Width && bitmap.GetPixel(x, y).A != 0) x++;
                    // Each row is scanned for runs of non-transparent pixels, and each run becomes
                    // a one-pixel-high rectangle: alpha 0, 255, 255, 0, 255 gives (1, y, 2, 1) and
                    // (4, y, 1, 1).
                    if (x > start) region.Union(new Rectangle(start, y, x - start, 1));
                }
            }
            control.Region = region;
        }
    }
}

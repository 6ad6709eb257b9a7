/*
 * A modal OK/Cancel prompt, and a reset variant that reuses it unchanged.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 确定/取消提示框
    /// </summary>
    public class Msgtitle : Form
    {
        public Msgtitle(string message, string title)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(320, 130);
            Label label = new Label { Text = message, Location = new Point(12, 12), Size = new Size(296, 60) };
            // The DialogResult on each button closes the form and becomes ShowDialog's result;
            // AcceptButton and CancelButton let Enter and Esc choose the same way.
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(140, 90) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(228, 90) };
            Controls.AddRange(new Control[] { label, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }

    /// <summary>
    /// 恢复默认设置的确认框
    /// </summary>
    public class MsgReset : Msgtitle
    {
        public MsgReset(string message, string title) : base(message, title)
        {
        }
    }
}

// Stand-ins for the two outside control libraries the keyboard page uses: KangCtrl.MyComboBox and
// CSharpWin.TrackBarEx. Each is the plain Windows Forms control it extends; the page uses only
// the members those controls already have.
namespace KangCtrl
{
    public class MyComboBox : System.Windows.Forms.ComboBox
    {
        public MyComboBox()
        {
            DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// A user's click raises MouseClick after MouseUp, as the Windows control does; Mono's
        /// ComboBox raises MouseDown, MouseUp and Click for it, but not MouseClick.
        /// </summary>
        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseUp(e);
            OnMouseClick(e);
        }
    }
}

namespace CSharpWin
{
    public class TrackBarEx : System.Windows.Forms.TrackBar
    {
        public TrackBarEx()
        {
            Maximum = 255;
            TickStyle = System.Windows.Forms.TickStyle.None;
        }
    }
}

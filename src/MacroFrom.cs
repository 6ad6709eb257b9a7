using System.Windows.Forms;

namespace MG400
{
    public class MacroFrom : Form
    {
        public delegate void DrawRed(int macroID);
        public event DrawRed DrawRed_Event;
    }
}

using System.Collections;
using System.Windows.Forms;
using Common;

namespace MG400
{
    public class FunctionFrom : Form
    {
        public delegate void FunctionFlag(CommonEntity com);
        public delegate ArrayList GetMacroDate();
        public event FunctionFlag Function_Event;
        public event GetMacroDate ReadMacro_event;
        public FunctionFrom(CommonEntity com) { }
        public void ShowCominformation() { }
    }
}

using System.Windows.Forms;

namespace MG400
{
    public class ProfileFrom : Form
    {

        public void SetListBoxSelectindex() { }
    }
}

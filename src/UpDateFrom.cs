using System.Windows.Forms;

namespace MG400
{
    public class UpDateFrom : Form
    {


    }
}

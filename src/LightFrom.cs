using System.Windows.Forms;

namespace MG400
{
    public class LightFrom : Form
    {
        public void GetLightType(int type, int speed, int level) { }

    }
}

using System.Windows.Forms;

namespace MG400
{
    public class TaskForm : Form { public Common.TaskEntity taskEntity; }
    public class TaskFormPic : Form { public Common.TaskEntity taskEntity; }
}

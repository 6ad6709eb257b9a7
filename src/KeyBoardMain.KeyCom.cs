/*
 * Adds to the KeyBoardMain control one static CommonEntity, KeyCom, shared by every instance and
 * any code referencing it.
 */
using System.Management;
using System.Security.Cryptography;
using System.Windows.Forms;
using Common;
using CyUSB;
using MG400.Properties;
using MG400BLL;
using System.Management.Instrumentation;

namespace MG400
{
    public partial class KeyBoardMain : UserControl
    { 
        public static CommonEntity KeyCom = new CommonEntity();
    }
}

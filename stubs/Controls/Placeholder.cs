namespace KangCtrl { public class MyComboBox : System.Windows.Forms.ComboBox { } }
namespace CSharpWin { public class TrackBarEx : System.Windows.Forms.TrackBar { } }

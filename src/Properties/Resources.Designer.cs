namespace MG400.Properties { internal class Resources {
internal static System.Drawing.Bitmap KG610MinDown { get { return new System.Drawing.Bitmap(1, 1); } }
internal static System.Drawing.Bitmap NEWbtn_mini { get { return new System.Drawing.Bitmap(1, 1); } }
internal static System.Drawing.Bitmap SM681Main { get { return new System.Drawing.Bitmap(1, 1); } }
internal static System.Drawing.Bitmap TK500_选择框_长左 { get { return new System.Drawing.Bitmap(1, 1); } }
internal static System.Drawing.Bitmap TK500_选择框_长右 { get { return new System.Drawing.Bitmap(1, 1); } }
internal static System.Drawing.Bitmap already { get { return new System.Drawing.Bitmap(1, 1); } }
internal static System.Drawing.Bitmap light_btn_rd { get { return new System.Drawing.Bitmap(1, 1); } }
internal static System.Drawing.Bitmap light_btn_re { get { return new System.Drawing.Bitmap(1, 1); } }
internal static System.Drawing.Bitmap select_left_小左 { get { return new System.Drawing.Bitmap(1, 1); } }
internal static System.Drawing.Bitmap select_right_小右 { get { return new System.Drawing.Bitmap(1, 1); } }
internal static System.Drawing.Bitmap speed_btn_rd { get { return new System.Drawing.Bitmap(1, 1); } }
internal static System.Drawing.Bitmap speed_btn_re { get { return new System.Drawing.Bitmap(1, 1); } }
} }

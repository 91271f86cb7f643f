using System.Windows.Forms;

namespace Evaluation_system_of_judges
{
    /// <summary>
    /// The program's message box: type 1 informs with 确定, type 2 asks with 确定 and 取消.
    /// </summary>
    public partial class Frm_msg : Form
    {
        public Frm_msg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true when 确定 was pressed.
        /// </summary>
        public static bool show(string str_title, string str_msg, int int_type)
        {
            Frm_msg frm = new Frm_msg();
            frm.Text = str_title;
            frm.Lb_msg.Text = str_msg;
            frm.btn_cancel.Visible = int_type == 2;
            bool bool_ok = frm.ShowDialog() == DialogResult.OK;
            frm.Dispose();
            return bool_ok;
        }
    }
}

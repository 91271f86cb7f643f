using System;
using System.Windows.Forms;
using MyProject;

namespace Evaluation_system_of_judges
{
    /// <summary>
    /// The operator's start window: it chooses the rule, the score format and the data labels,
    /// opens the display Form1 and pages and scores through it.
    /// </summary>
    public partial class Form3 : Form
    {
        Ini ini;

        public Form3()
        {
            InitializeComponent();
            this.Text = MyModule.SoftName;
            ini = new Ini(Application.StartupPath + "/config.ini");
            cb_guize.SelectedIndex = 0;
            for (int i = 1; i <= 8; i++)
            {
                // A missing key counts as checked, as Form1 then shows the label.
                string str = ini.ReadValue("数据", "是否可见" + i);
                clb_shuju.SetItemChecked(i - 1, string.IsNullOrEmpty(str) || Convert.ToBoolean(str));
            }
            // Attached once the boxes show config.ini, so that only the operator's changes are written.
            clb_shuju.ItemCheck += new ItemCheckEventHandler(this.clb_shuju_ItemCheck);
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            btn_open_Click(sender, e);
        }

        private void clb_shuju_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            ini.WriteValue("数据", "是否可见" + (e.Index + 1), (e.NewValue == CheckState.Checked).ToString());
        }

        /// <summary>
        /// Form1 reads the rule and the data visibility in its constructor, so the display is
        /// opened anew.
        /// </summary>
        private void btn_open_Click(object sender, EventArgs e)
        {
            Class_Function.int_guize = cb_guize.SelectedIndex;
            Class_Function.str_format = "{0:F" + nud_format.Value + "}";
            if (Class_Function.Frm_score != null)
            {
                Class_Function.Frm_score.Close();
            }
            Class_Function.Frm_score = new Form1();
            Class_Function.Frm_score.Show();
        }

        private void btn_up_Click(object sender, EventArgs e)
        {
            Class_Function.Frm_score.btn_up_Click(sender, e);
        }

        private void btn_next_Click(object sender, EventArgs e)
        {
            Class_Function.Frm_score.btn_next_Click(sender, e);
        }

        private void btn_score_Click(object sender, EventArgs e)
        {
            Class_Function.Frm_score.btn_score_Click(sender, e);
        }

        private void btn_result_Click(object sender, EventArgs e)
        {
            Form2 f = new Form2();
            f.ShowDialog();
        }
    }
}

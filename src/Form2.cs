/*
 * Fills the grid on Load with one query through MyModule.getDataTable, which closes the shared
 * connection afterwards. Only contestants whose 是否选择 is true are listed.
 */
using System;
using System.Windows.Forms;
using MyProject;

namespace Evaluation_system_of_judges
{
    /// <summary>
    /// 比赛结果: the scored contestants, highest score first.
    /// </summary>
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            dataGridView1.DataSource = new MyModule().getDataTable("select 数据1,数据2,数据3,数据4,数据5,数据6,数据7,数据8,最高分,最低分,得分 from 选手信息 where 是否选择=true order by 得分 desc");
        }
    }
}

/*
 * Plain data holder for one judge: a name, a picture and a numeric score.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using Paway.Windows.Forms;
using MyProject;
namespace Evaluation_system_of_judges
{
    public class Class_Pw
    {
        public string str_name { get; set; }
        public Image pic_pw { get; set; }
        public double str_score { get; set; }
    }
}

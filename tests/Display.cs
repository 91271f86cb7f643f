using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MyProject;

namespace Evaluation_system_of_judges.Tests
{
    /// <summary>
    /// Each test starts from fresh copies of config.ini and the database, and opens the start
    /// window, which opens the display as the program does.
    /// </summary>
    public class Display : IDisposable
    {
        protected static readonly string Dir = Application.StartupPath + "/";
        protected Form3 start;
        protected Form1 display;
        protected Ini ini = new Ini(Dir + "config.ini");
        protected MyModule db = new MyModule();

        public Display()
        {
            File.Copy(Dir + "config.fresh.ini", Dir + "config.ini", true);
            File.Copy(Dir + "Database1.fresh", Dir + "Database1.mdb", true);
            Class_Function.Frm_score = null;
            start = new Form3();
            start.Show();
            display = Class_Function.Frm_score;
            Application.DoEvents();
        }

        public void Dispose()
        {
            Class_Function.Frm_score.Close();
            start.Close();
        }

        /// <summary>
        /// 打开评分窗口 in the start window, which opens a new display.
        /// </summary>
        protected void Reopen()
        {
            Click(start, "btn_open");
            display = Class_Function.Frm_score;
            Application.DoEvents();
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        protected static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        protected static void Menu(Control owner, string item)
        {
            owner.ContextMenuStrip.Items[item].PerformClick();
        }

        /// <summary>
        /// Raises a control's event as Windows Forms does, for example "OnMouseMove".
        /// </summary>
        protected static void Raise(Control control, string on, EventArgs e)
        {
            typeof(Control).GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        protected static void Mouse(Control control, string on, MouseButtons button, int x, int y)
        {
            Raise(control, on, new MouseEventArgs(button, 1, x, y, 0));
        }

        /// <summary>
        /// Acts on the first open form of type T, other than the start window and the display, once
        /// a modal loop shows it.
        /// </summary>
        protected static void WhenShown<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is T && f != Class_Function.Frm_score && !(f is Form3))
                    {
                        timer.Stop();
                        act((T)f);
                        return;
                    }
                }
            };
            timer.Start();
        }

        protected void Score(params string[] scores)
        {
            for (int i = 0; i < scores.Length; i++)
            {
                display.list[i].tb_score.Text = scores[i];
            }
            Click(start, "btn_score");
        }

        protected string Cell(string sql)
        {
            return db.getDataTable(sql).Rows[0][0].ToString();
        }

        /// <summary>
        /// Answers the next file, colour or font dialog with OK, typing the file's path into a file
        /// dialog first, and returns the size of the picture it writes there.
        /// </summary>
        protected static Size AnswerDialog()
        {
            string path = Path.GetTempPath() + "photo.png";
            Bitmap bmp = new Bitmap(41, 30);
            bmp.Save(path, ImageFormat.Png);
            WhenShown<Form>(f =>
            {
                foreach (Control c in f.Controls)
                {
                    if (c is ComboBox && c.Text == "*.*") c.Text = path;
                }
                foreach (Control c in f.Controls)
                {
                    if (c == f.AcceptButton || c.Text == "OK")
                    {
                        ((Button)c).PerformClick();
                        return;
                    }
                }
            });
            return bmp.Size;
        }
    }
}

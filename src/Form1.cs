/*
 * Builds a scoring screen from two database tables, 评委信息 and 选手信息, and steps through the 选手信息 rows
 * one at a time. The constructor creates one Control_Pw panel per 评委信息 row and eight
 * Control_Biaoqian labels, reading their visibility and the photo box bounds from config.ini.
 * ShowPlayerInfo reloads the 选手信息 rows and resets to the first one, and ShowData copies the
 * current row into the labels and judge panels. btn_score_Click reads the panels back, computes
 * the result by Class_Function.int_guize, and writes it both to the database and to the cached
 * DataRow, so moving away and back shows it without a reload. Menu handlers switch edit mode, lay
 * out panels and persist layout in the ini file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Paway.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Media;
using MyProject;

namespace Evaluation_system_of_judges
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Its mouse handlers are attached to picture boxes only while edit mode is on.
        /// </summary>
        Class_Move move;
        /// <summary>
        /// Settings file in the startup folder; it holds label visibility, judge panel positions
        /// and sizes, and photo box bounds.
        /// </summary>
        Ini ini;
        MyProject.MyModule MyMc = new MyModule();
        /// <summary>
        /// Cached 选手信息 rows. ShowData reads from it, and btn_score_Click writes into its rows as
        /// well as into the database.
        /// </summary>
        DataTable datatable;
        /// <summary>
        /// Zero-based row index into datatable of the contestant shown now.
        /// </summary>
        int xuhao = 0;//用来指示选手
        int int_num_player;//根据选手数量判断
        /// <summary>
        /// The id column of the shown row, used in every UPDATE's where clause.
        /// </summary>
        int ID_Player;//根据选手序号判断ID
        /// <summary>
        /// Judge panels in 评委信息 id order. Index i here pairs with column 评委(i+1) and ini keys
        /// left(i+1)/top(i+1).
        /// </summary>
        public List<Control_Pw> list;//评委List集合
        /// <summary>
        /// Exactly eight labels, filled from columns 数据1 to 数据8.
        /// </summary>
        public List<Control_Biaoqian> list1;
        /// <summary>
        /// Judges table, read once at construction; panels added later are not reflected in it.
        /// </summary>
        DataTable dt;
        public Form1()
        {

            // The styles are set before InitializeComponent, so the designer's controls are
            // created on an already double-buffered form.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                 ControlStyles.AllPaintingInWmPaint |
                 ControlStyles.OptimizedDoubleBuffer, true);
            this.DoubleBuffered = true;
            this.UpdateStyles();
            InitializeComponent();

            move = new Class_Move(this);
            ini = new Ini(Application.StartupPath + "/config.ini");
            dt = MyMc.getDataTable("select * from 评委信息 order by id");
            list = new List<Control_Pw>();
            for (int i = 1; i <= dt.Rows.Count; i++)
            {

                    // The second argument is the 1-based position, so the first row gets 1.
                    Control_Pw control = new Control_Pw(dt.Rows[i - 1], i);
                    list.Add(control);
                    this.Controls.Add(control);
                    control.BringToFront();
                
            }
           //标签

            list1 = new List<Control_Biaoqian>();
            // The count of 8 matches the eight 数据 columns ShowData assigns; changing it means
            // changing both places.
            for (int i = 1; i <= 8; i++)
            {
                Control_Biaoqian control = new Control_Biaoqian();
                control.Tag = "标签" + i;
                control.Name = "Lb_" + i;
                // A missing key means visible. Any value other than True or False, ignoring case,
                // makes Convert.ToBoolean throw.
                string str = ini.ReadValue("数据", "是否可见" + i);
                bool bool_kejian;
                if (string.IsNullOrEmpty(str))
                {
                    bool_kejian = true;
                }
                else
                {
                    bool_kejian = Convert.ToBoolean(str);
                }
                control.Visible = bool_kejian;
                list1.Add(control);
                this.Controls.Add(control);
               
            }

            // Only rule 0 drops the highest and lowest scores, so the max and min labels show only
            // under it.
            if (Class_Function.int_guize == 0)
            {
                Lb_max.Visible = true;
                Lb_min.Visible = true;
            }
            else
            {

                Lb_max.Visible = false;
                Lb_min.Visible = false;
            }

            //加载照片设置参数
            string left = ini.ReadValue("选手照片", "left");
            string top = ini.ReadValue("选手照片", "top");
            string width = ini.ReadValue("选手照片", "width");
            string height = ini.ReadValue("选手照片", "height");
            string str_Kj = ini.ReadValue("选手照片", "是否可见");
            // An absent key leaves the photo visible, matching the default of the label loop.
            if (string.IsNullOrEmpty(str_Kj)) { str_Kj = "True"; }
            pic_Zp.Visible = Convert.ToBoolean(str_Kj);

            if (string.IsNullOrEmpty(left)) { left = "0"; }
            if (string.IsNullOrEmpty(top)) { top = "0"; }
            // The fallback 135 by 174 is the same size the designer gives pic_Zp. Non-numeric text
            // in any of the four keys makes int.Parse throw.
            if (string.IsNullOrEmpty(width)) { width = "135"; }
            if (string.IsNullOrEmpty(height)) { height = "174"; }

            pic_Zp.SetBounds(int.Parse(left), int.Parse(top), int.Parse(width), int.Parse(height));
            Class_Function.SetPhoto(this, "1", "系统设置");

        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The banner picture is shown only while MyModule.boolreg is false.
            pictureBox1.Visible = !MyModule.boolreg;

            ShowPlayerInfo();

        }
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public void ShowPlayerInfo()
        {
            // Rereading the table discards any in-memory edits, and the position returns to the
            // first row.
            datatable = MyMc.getDataTable("select * from 选手信息 order by id");
            this.int_num_player = datatable.Rows.Count;
            this.xuhao = 0;
            // ShowData indexes Rows directly, so it is called only when at least one row exists.
            if (int_num_player > 0)
            {
                ShowData(xuhao);
            }
        }
        /// <summary>
        /// 参赛选手
        /// </summary>
        /// <param name="xh"></param>
        private void ShowData(int xh)
        {
            // xh must be a valid row index; the navigation buttons wrap it into
            // 0..int_num_player-1.
            DataRow dr = datatable.Rows[xh];
            this.ID_Player = int.Parse(dr["id"].ToString());
            list1[0].Str_name = dr["数据1"].ToString();
            list1[1].Str_name = dr["数据2"].ToString();
            list1[2].Str_name = dr["数据3"].ToString();
            list1[3].Str_name = dr["数据4"].ToString();
            list1[4].Str_name = dr["数据5"].ToString();
            list1[5].Str_name = dr["数据6"].ToString();
            list1[6].Str_name = dr["数据7"].ToString();
            list1[7].Str_name = dr["数据8"].ToString();

            string str;
            //评委数据
            for (int i = 1; i <= list.Count; i++)
            {
                // Judge i reads column 评委i. The reset statement clears columns 评委1 to 评委15, so
                // those columns exist.
                str = dr["评委" + i].ToString();
                if (!string.IsNullOrEmpty(str))
                {

                    list[i - 1].Str_Score = double.Parse(str);
                }
                else
                {
                    // A blank cell clears the text box instead of going through Str_Score, so it
                    // stays empty rather than showing a number.
                    list[i - 1].tb_score.Text = "";
                }
            }
            // The photo is loaded only while the box is visible. If SetPhoto returns false, the
            // placeholder image is put back, so an earlier contestant's photo is not left showing.
            if (pic_Zp.Visible)
            {
                if (!Class_Function.SetPhoto(pic_Zp, ID_Player.ToString(), "选手信息"))
                {
                    pic_Zp.BackgroundImage = Evaluation_system_of_judges.Properties.Resources.nophoto;
                }
            }

            // Empty and "0" both show as blank, so a contestant whose score was cleared shows
            // nothing rather than 0.
            if (string.IsNullOrEmpty(dr["最高分"].ToString()) || dr["最高分"].ToString() == "0")
            {
                Lb_max.Str_name = "";
            }
            else
            {
                Lb_max.Str_name = dr["最高分"].ToString();
            }

            if (string.IsNullOrEmpty(dr["最低分"].ToString()) || dr["最低分"].ToString() == "0")
            {
                Lb_min.Str_name = "";
            }
            else
            {
                Lb_min.Str_name = dr["最低分"].ToString();
            }

            if (string.IsNullOrEmpty(dr["得分"].ToString()) || dr["得分"].ToString() == "0")
            {
                Lb_score.Str_name = "";
            }
            else
            {
                // The score is parsed and reformatted with the shared format string, while max and
                // min are shown as stored.
                Lb_score.Str_name = string.Format(Class_Function.str_format, double.Parse(dr["得分"].ToString()));
            }

        }

        private void 编辑界面ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.Controls.Count; i++)
            {
                // Matching is by exact runtime type name, so a subclass of these controls would
                // not be switched.
                if (this.Controls[i].GetType().Name == "Control_Biaoqian")
                {
                    ((Control_Biaoqian)this.Controls[i]).Bool_Edit = true;
                }
                if (this.Controls[i].GetType().Name == "Control_Pw")
                {
                    ((Control_Pw)this.Controls[i]).Bool_Edit = true;
                }
                // This covers pic_Zp and pictureBox1; pictureBox1 is disabled in the designer, and
                // a disabled control receives no mouse input.
                if (this.Controls[i].GetType().Name == "PictureBox")
                {
                    // Removed first, so a second click does not attach another set of handlers.
                    this.Controls[i].MouseDown -= new MouseEventHandler(move.MyMouseDown);
                    this.Controls[i].MouseLeave -= new EventHandler(move.MyMouseLeave);
                    this.Controls[i].MouseMove -= new MouseEventHandler(move.MyMouseMove);
                    this.Controls[i].MouseDown += new MouseEventHandler(move.MyMouseDown);
                    this.Controls[i].MouseLeave += new EventHandler(move.MyMouseLeave);
                    this.Controls[i].MouseMove += new MouseEventHandler(move.MyMouseMove);
                }
            }
        }

        private void 退出编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.Controls.Count; i++)
            {
                if (this.Controls[i].GetType().Name == "Control_Biaoqian")
                {
                    ((Control_Biaoqian)this.Controls[i]).Bool_Edit = false;
                }
                if (this.Controls[i].GetType().Name == "Control_Pw")
                {
                    ((Control_Pw)this.Controls[i]).Bool_Edit = false;
                }
                if (this.Controls[i].GetType().Name == "PictureBox")
                {
                    // Removing with a new delegate works because delegates compare equal when
                    // target and method match. It is harmless if the handlers were never attached.
                    this.Controls[i].MouseDown -= new MouseEventHandler(move.MyMouseDown);
                    this.Controls[i].MouseLeave -= new EventHandler(move.MyMouseLeave);
                    this.Controls[i].MouseMove -= new MouseEventHandler(move.MyMouseMove);
                }
            }
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
                for (int i = 0; i < list.Count; i++)
                {
                    // Each judge panel reformats itself through SetFormat.
                    list[i].SetFormat();
                }
            

        }


        private void 对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int x, y, width;
            if (list.Count == 0) return;
            x = list[0].Location.X;
            y = list[0].Location.Y;
            width = list[0].Width;
            // The first panel stays put, and each next one sits width-12 further right, so
            // neighbours overlap by 12 px. For example, x=100 and width=200 put judge 2 at 288 and
            // judge 3 at 476.
            for (int i = 2; i <= list.Count; i++)
            {
                Point p = new Point(x + (width - 12) * (i - 1), y);
                list[i - 1].Location = p;
                
                    // Keys are 1-based to match the panel's position in the list.
                    ini.WriteValue("评委", "left" + i, p.X.ToString());
                    ini.WriteValue("评委", "top" + i, p.Y.ToString());
                
            }
        }

        private void 显示评委照片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < list.Count; i++)
            {
                list[i].Bool_Pic_Pw = true;
            }
        }

        private void 隐藏评委照片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < list.Count; i++)
            {
                list[i].Bool_Pic_Pw = false;
            }
        }
        private void 更换背景图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.setFormImage(this, "1", "InterfaceOne");
        }

        private void 添加评委ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control_Pw r_control = new Control_Pw();
            // The new panel's 1-based position, also stored in 序号 and used as its Tag and ini key
            // suffix.
            int int_xh = list.Count + 1;
            r_control.xuhao = int_xh;

            int x, y, width, height;
            // The first judge starts from the new panel's own position.
            Control_Pw first = list.Count > 0 ? list[0] : r_control;
            x = first.Location.X;
            y = first.Location.Y;
            // The width and height must already be in the ini, or int.Parse throws.
            width = int.Parse(ini.ReadValue("评委", "width"));
            height = int.Parse(ini.ReadValue("评委", "height"));
            // This is the same formula as 对齐, so a new panel lands where alignment would place it.
            // The width comes from the ini, not from the first panel.
            Point p = new Point(x + (width - 12) * (int_xh - 1), y);
            r_control.Location = p;
            r_control.Width = width;
            r_control.Height = height;
            ini.WriteValue("评委", "left" + (int_xh), p.X.ToString());
            ini.WriteValue("评委", "top" + (int_xh), p.Y.ToString());

            r_control.Tag = int_xh.ToString();
            this.Controls.Add(r_control);
            r_control.BringToFront();

            list.Add(r_control);
            // The panel's ID is read back after the insert, so it refers to the row just created.
            MyMc.getsqlcom("insert into 评委信息 (序号,评委姓名) values ('" + int_xh + "','')");
            r_control.ID = MyMc.GetID("评委信息", "id");

            // The panel's own 重命名 handler is invoked at once on the new panel.
            r_control.重命名ToolStripMenuItem_Click(sender, e);

        }

        /// <summary>
        /// 下一位、上一位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btn_next_Click(object sender, EventArgs e)
        {
            // This wraps forward: with 3 rows, index 2 goes to 3 and then back to 0.
            xuhao++;
            if (xuhao >= int_num_player)
            {
                xuhao = 0;
            }
            ShowData(xuhao);
        }
        public void btn_up_Click(object sender, EventArgs e)
        {
            xuhao--;
            // This wraps backward: index 0 goes to -1 and then to the last row.
            if (xuhao <= -1)
            {
                xuhao = int_num_player - 1;
            }
            ShowData(xuhao);
        }

        //清空
        private void 重置数据库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every judge column, max and min are set to empty, while 得分 becomes 0, which ShowData
            // shows as blank. 是否选择 is reset to false.
            MyMc.getsqlcom("update 选手信息  set 评委1='',评委2='',评委3='',评委4='',评委5='',评委6='',评委7='',评委8='',评委9='',评委10='',评委11='',评委12='',评委13='',评委14='',评委15='',最高分='',最低分='',得分=0,是否选择=false");
            Frm_msg.show("提示!", "选手得分信息清空完毕！", 1);
            // Reloads so the screen and the cache match the cleared table, and starts again at the
            // first contestant.
            ShowPlayerInfo();
        }


        /// <summary>
        /// 根据算法，计算得分
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btn_score_Click(object sender, EventArgs e)
        {
            List<double> listscore = new List<double>();
            string pingwei;
            double scoregx;
            double sum = 0;
            double sum1 = 0;
            string str_sql;

            DataRow dr = datatable.Rows[xuhao];

            for (int i = 0; i < list.Count; i++)
            {
                // Each non-blank box is saved to the database and the cached row at once, before
                // the total is computed.
                pingwei = list[i].tb_score.Text.Trim();
                if (!string.IsNullOrEmpty(pingwei))
                {
                    scoregx = double.Parse(pingwei);
                    listscore.Add(scoregx);
                    sum += scoregx;//总分
                    str_sql = "update 选手信息 set 评委" + (i + 1) + "='" + scoregx + "'  where id=" + ID_Player;
                    dr["评委" + (i + 1) + ""] = scoregx.ToString();
                    MyMc.getsqlcom(str_sql);
                }
                else
                {
                    // A blank box counts as 0 for sorting but adds nothing to sum, so it can
                    // become the minimum.
                    listscore.Add(0);
                }




            }
            listscore.Sort();
            // After sorting, the last and first entries are the extremes. For example, 8, 9, 7 and
            // a blank sort to 0, 7, 8, 9, giving max 9, min 0, sum 24, and under rule 0 the result
            // is (24-9-0)/2 = 7.5.
            double max = listscore[list.Count - 1];
            double min = listscore[0];
            if (Class_Function.int_guize == 0)
            {
                sum1 = (sum - max - min) / (list.Count - 2);//选手总得分

            }
            if (Class_Function.int_guize == 1)
            {
                // This divides by every panel, blanks included.
                sum1 = sum / (list.Count);//选手总得分

            }
            if (Class_Function.int_guize == 2)
            {
                sum1 = sum;
            }
            // When MyModule.boolreg is false, one point is added to the result, after the rule and
            // before saving. With a rule value other than 0, 1 or 2, sum1 stays 0 before this
            // step.
            if (!MyModule.boolreg) { sum1++; }

            Lb_max.Str_name = max.ToString();
            Lb_min.Str_name = min.ToString();
            Lb_score.Str_name = string.Format(Class_Function.str_format, sum1);

            // 是否选择 is set to true for this contestant; the reset is what sets it back to false.
            str_sql = "update 选手信息 set 最高分='" + max + "',最低分='" + min + "',得分=" + sum1 + ",是否选择=true where id=" + ID_Player;
            dr["最高分"] = max.ToString();
            dr["最低分"] = min.ToString();
            dr["得分"] = sum1;
            MyMc.getsqlcom(str_sql);
        }

        private void btn_result_Click(object sender, EventArgs e)
        {
            Form2 f = new Form2();
            f.ShowDialog();
        }

        private void 隐藏选手照片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pic_Zp.Visible = false;
            // This writes the same key the constructor reads, so the choice holds on the next
            // start. Both hide handlers do the same thing.
            ini.WriteValue("选手照片", "是否可见", "False");
        }

        private void 显示选手照片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pic_Zp.Visible = true;
            ini.WriteValue("选手照片", "是否可见", "True");
        }

        private void 隐藏选手照片ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            pic_Zp.Visible = false;
            ini.WriteValue("选手照片", "是否可见", "False");
        }

    }
}

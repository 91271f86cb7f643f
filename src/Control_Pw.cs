/*
 * Shows one judge as a name strip, a photo and a score box, and lets the user restyle, rename,
 * move or delete it. Both constructors build the child controls, open config.ini in the startup
 * folder, set the name, then call SetFormat. SetFormat reads this judge's position (keyed by
 * xuhao) and the shared size, fonts and colours from the "评委" section and applies them. The menu
 * handlers pass the same section and key names to Class_Function, and rename and delete change the
 * 评委信息 table through MyModule using ID. Bool_Edit attaches Class_Move mouse handlers so the
 * control can be dragged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using MyProject;

namespace Evaluation_system_of_judges
{
    public partial class Control_Pw : UserControl
    {
        /// <summary>
        /// Runs the SQL text built by the delete and rename handlers.
        /// </summary>
        MyModule MyMc = new MyModule();
        /// <summary>
        /// Database id of the judge row, used in the SQL where clauses and as the photo key; the
        /// parameterless constructor leaves it at 0.
        /// </summary>
        public int ID;
        /// <summary>
        /// Position number that picks the per-judge keys, e.g. xuhao 3 reads left3 and top3;
        /// SetFormat also copies it into Tag.
        /// </summary>
        public int xuhao;
        #region 初始化
        /// <summary>
        /// Must be assigned before SetFormat or the Bool_Pic_Pw setter runs, since both use it.
        /// </summary>
        Ini ini;

        /// <summary>
        /// 初始化
        /// </summary>
        public Control_Pw()
        {
            this.SetStyle(ControlStyles.UserPaint, true);//是否由控件进行绘制，而非系统进行绘制
            this.SetStyle(ControlStyles.ResizeRedraw, true);//调整大小时重绘
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);//忽略擦出的消息，减少闪烁
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);//在缓冲区上绘制再绘制到控件上，减少闪烁
            this.DoubleBuffered = true;
            this.UpdateStyles();
            // Must run before Str_name is set, because that setter writes Lb_Name.Text.
            InitializeComponent();
            ini = new Ini(Application.StartupPath + "/config.ini");
            this.Str_name = "1号评委";
            // The field alone, so the shared "是否可见" in the file stays as saved; SetFormat reads it.
            this._Bool_Pic_Pw = true;
            this.SetFormat();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="row"></param>
        /// <param name="int_xuhao"></param>
        public Control_Pw(DataRow row,int int_xuhao)
        {
            this.SetStyle(ControlStyles.UserPaint, true);//是否由控件进行绘制，而非系统进行绘制
            this.SetStyle(ControlStyles.ResizeRedraw, true);//调整大小时重绘
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);//忽略擦出的消息，减少闪烁
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);//在缓冲区上绘制再绘制到控件上，减少闪烁
            this.DoubleBuffered = true;
            this.UpdateStyles();
            InitializeComponent();
            ini = new Ini(Application.StartupPath + "/config.ini");
            // The row needs 评委姓名 and id columns; int.Parse throws if id is not integer text.
            Str_name = row["评委姓名"].ToString();
            ID = int.Parse(row["id"].ToString());
            // Set before SetFormat, which uses it to choose the left and top keys.
            xuhao = int_xuhao;
            this.SetFormat();
        }
        #endregion

        #region 设置样式
        /// <summary>
        /// 设置样式
        /// </summary>
        public void SetFormat()
        {
            try
            {
                string left = ini.ReadValue("评委", "left" + xuhao);//获取配置信息
                string top = ini.ReadValue("评委", "top" + xuhao);
                // Width and height are shared by all judges; only left and top are per position.
                string width = ini.ReadValue("评委", "width");
                string height = ini.ReadValue("评委", "height");
                string Color_name = ini.ReadValue("评委", "颜色");
                string Font_name = ini.ReadValue("评委", "字体");
                string Color_score = ini.ReadValue("评委", "分数颜色");
                string Font_score = ini.ReadValue("评委", "分数字体");
                string vis = ini.ReadValue("评委", "是否可见");
                // A missing visibility key means visible, and the setter below then writes it
                // back, so the key exists after the first call.
                if (string.IsNullOrEmpty(vis))
                {
                    vis = "True";
                }
                // Convert.ToBoolean accepts only "True" or "False" in any case; other text throws
                // and lands in the catch below.
                this.Bool_Pic_Pw = Convert.ToBoolean(vis);
                // Any missing key ends here, leaving the designer layout, but photo visibility has
                // already been applied.
                if (string.IsNullOrEmpty(left)) return;
                if (string.IsNullOrEmpty(top)) return;
                if (string.IsNullOrEmpty(width)) return;
                if (string.IsNullOrEmpty(height)) return;
                if (string.IsNullOrEmpty(Color_name)) return;
                if (string.IsNullOrEmpty(Color_score)) return;
                if (string.IsNullOrEmpty(Font_name)) return;
                if (string.IsNullOrEmpty(Font_score)) return;
                // Non-numeric position or size text throws here and skips the rest of the styling.
                this.SetBounds(int.Parse(left), int.Parse(top), int.Parse(width), int.Parse(height));
                this.Tag = xuhao.ToString();
                ColorConverter colorConvert = new ColorConverter();
                Color color_name = (Color)(colorConvert.ConvertFromInvariantString(Color_name));
                Color color_score = (Color)(colorConvert.ConvertFromInvariantString(Color_score));
                FontConverter fontConvert = new FontConverter();//字体转换器
                Font font_name = (Font)fontConvert.ConvertFromString(Font_name);//从字符串提取字体
                Font font_score = (Font)fontConvert.ConvertFromString(Font_score);//从字符串提取字体
                Lb_Name.ForeColor = color_name;
                Lb_Name.Font = font_name;
                tb_score.Font = font_score;
                tb_score.ForeColor = color_score;
                // The name strip background uses key "4" under 系统设置; the judge photo is loaded by
                // ID only while photos are shown.
                Class_Function.SetPhoto(panel2, "4", "系统设置");
                if (this.Bool_Pic_Pw)
                {
                    Class_Function.SetPhoto(pic_Zp, ID.ToString(), "评委信息");
                }
            }
            catch (Exception e)
            {
                // Settings applied before the failing step stay in effect.
                MessageBox.Show(e.Message, "提示！");
            }
        }
        #endregion

        private void 更换照片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.ChangePhoto(pic_Zp, ID.ToString(), "评委信息");
        }

        #region 属性
        string _str_name;
        [DefaultValue("1号评委")]
        [Description("评委姓名")]
        [Category("附加数据")]
        public string Str_name
        {
            get { return _str_name; }
            // Updates only the label; the database is changed by button1_Click.
            set { _str_name = value; Lb_Name.Text = value; }
        }

        bool _Bool_Pic_Pw;
        [DefaultValue(true)]
        [Category("附加数据")]
        [Description("是否显示评委照片")]
        public bool Bool_Pic_Pw
        {
            get { return _Bool_Pic_Pw; }
            // Writes the one shared 是否可见 key, so changing it on one control changes what every
            // control reads in SetFormat.
            set { _Bool_Pic_Pw = value; pic_Zp.Visible= _Bool_Pic_Pw; ini.WriteValue("评委", "是否可见", value.ToString()); }
        }

        double _str_score;
        [Category("分数")]
        [Description("评委打分")]
        [DefaultValue(true)]
        public double Str_Score
        {
            get { return _str_score; }
            // Zero is shown as an empty box, so a score of 0 looks the same as no score.
            set { _str_score = value; if(value!=0)tb_score.Text = value.ToString(); else tb_score.Text = ""; }
        }
        #endregion

        private void tb_score_KeyPress(object sender, KeyPressEventArgs e)
        {
            Class_Function.Bool_Dec(tb_score, e);
        }

        private void 设置姓名字体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same section and key that SetFormat reads, so the chosen font is the one reapplied
            // on the next SetFormat.
            Class_Function.SetFont("评委", "字体", Lb_Name);
        }

        private void 设置姓名颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetColor("评委", "颜色", Lb_Name);
        }

        private void 设置分数字体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetFont("评委", "分数字体", tb_score);
        }

        private void 设置分数颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetColor("评委", "分数颜色", tb_score);
        }

        private void 更换姓名底图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.ChangePhoto(panel2, "4", "系统设置");
        }

        private void 删除评委ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The row is deleted first, then the control is dropped from the form's list and its
            // Controls; the cast throws if the parent form is not Form1.
            MyMc.getsqlcom("delete from 评委信息 where id=" + ID);
            Form1 ff = (Form1)this.ParentForm;
            ff.list.Remove(this);
            this.ParentForm.Controls.Remove(this);
        }

        #region 编辑
        bool _bool_Edit;
        Class_Move Cm;
        [DefaultValue(false)]
        [Description("是否可编辑")]
        [Category("附加数据")]
        public bool Bool_Edit
        {
            get { return _bool_Edit; }
            set
            {
                // Setting the same value again would attach the handlers twice.
                if (_bool_Edit == value) return;
                _bool_Edit = value;
                // Created once, on the first change, with the parent form at that moment; later
                // changes reuse it, so -= removes the same delegates that += added.
                if (Cm == null) Cm = new Class_Move(this.ParentForm);//窗体的移动
                if (value)
                {
                    BackColor = Color.Red;
                    BorderStyle = BorderStyle.FixedSingle;
                    MouseDown += Cm.MyMouseDown;
                    MouseLeave += Cm.MyMouseLeave;
                    MouseMove += Cm.MyMouseMove;
                }
                else
                {
                    BackColor = Color.Transparent;
                    BorderStyle = BorderStyle.None;
                    MouseDown -= Cm.MyMouseDown;
                    MouseLeave -= Cm.MyMouseLeave;
                    MouseMove -= Cm.MyMouseMove;
                }
            }
        }
        public void 重命名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Swaps the label for the edit box and OK button, prefilled with the current name.
            button1.Visible = true;
            tb_name.Visible = true;
            Lb_Name.Visible = false;
            tb_name.Text = Str_name;
            tb_name.Focus();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string t = tb_name.Text.Trim();
            // Blank or whitespace text returns with the editor still open; because tb_name.Leave
            // is wired here too, leaving the box empty keeps it open.
            if (string.IsNullOrEmpty(t)) return;
            tb_name.Visible = false;
            button1.Visible = false;
            Lb_Name.Visible = true;
            Str_name = t;
            // Single quotes are doubled before the text goes into the SQL, e.g. O'Neil becomes
            // O''Neil.
            MyMc.getsqlcom("update 评委信息 set 评委姓名='" + t.Replace("'", "''") + "' where id=" + ID);
        }

        private void tb_name_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits through the same path as the OK button.
            if (e.KeyCode == Keys.Return)
            {
                button1_Click(sender, e);
            }
        }
        #endregion

        private void tb_score_Leave(object sender, EventArgs e)
        {
            // Writing the parsed value back rewrites the box, e.g. "9.50" shows as "9.5" and "0"
            // shows as empty; text double.Parse cannot read throws from this handler.
            if (!string.IsNullOrEmpty(tb_score.Text))
            {
                // This panel is its own entry in Frm_score.list; after a judge is deleted, xuhao
                // no longer gives that position.
                this.Str_Score = double.Parse(tb_score.Text);
            }
        }
    }
}

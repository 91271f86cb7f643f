/*
 * Shows one text label on the display, whose position and size come from config.ini, and can
 * switch into an edit mode where its mouse events go to a Class_Move helper. The constructor
 * builds the ini reader, Load reads four bounds from the section named by Tag, Str_name sets the
 * label's text, and Bool_Edit attaches or detaches the mouse handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MyProject;

namespace Evaluation_system_of_judges
{
    /// <summary>
    /// A label of the display. Its Tag names the config.ini section that holds its bounds.
    /// </summary>
    public partial class Control_Biaoqian : UserControl
    {
        Ini ini;

        public Control_Biaoqian()
        {
            InitializeComponent();
            // The ini file is looked up beside the executable.
            ini = new Ini(Application.StartupPath + "/config.ini");
        }

        /// <summary>
        /// Form1 sets Tag after the constructor, so the bounds are read here. If any key is
        /// missing, the designer bounds stay.
        /// </summary>
        private void Control_Biaoqian_Load(object sender, EventArgs e)
        {
            string str_section = this.Tag.ToString();
            string left = ini.ReadValue(str_section, "left");
            string top = ini.ReadValue(str_section, "top");
            string width = ini.ReadValue(str_section, "width");
            string height = ini.ReadValue(str_section, "height");
            if (string.IsNullOrEmpty(left)) return;
            if (string.IsNullOrEmpty(top)) return;
            if (string.IsNullOrEmpty(width)) return;
            if (string.IsNullOrEmpty(height)) return;
            // Values must be whole numbers, as int.Parse throws on anything else, for example
            // "12.5".
            this.SetBounds(int.Parse(left), int.Parse(top), int.Parse(width), int.Parse(height));
        }

        #region 属性
        string _str_name;
        [Description("标签文字")]
        [Category("附加数据")]
        public string Str_name
        {
            get { return _str_name; }
            // The field keeps the value for the getter, while the label shows it.
            set { _str_name = value; Lb_Name.Text = value; }
        }
        #endregion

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
                // Cm is created only once, so the handlers removed on false belong to the same
                // instance that added them on true.
                if (Cm == null) Cm = new Class_Move(this.ParentForm);//窗体的移动
                if (value)
                {
                    // The red background and single border mark edit mode, and the false branch
                    // restores the transparent, borderless look.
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
        #endregion
    }
}

namespace Evaluation_system_of_judges
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.编辑界面ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加评委ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示评委照片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.隐藏评委照片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更换背景图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示选手照片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.隐藏选手照片ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.重置数据库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pic_Zp = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.隐藏选手照片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Lb_min = new Evaluation_system_of_judges.Control_Biaoqian();
            this.Lb_max = new Evaluation_system_of_judges.Control_Biaoqian();
            this.Lb_score = new Evaluation_system_of_judges.Control_Biaoqian();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Zp)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.编辑界面ToolStripMenuItem,
            this.退出编辑ToolStripMenuItem,
            this.添加评委ToolStripMenuItem,
            this.对齐ToolStripMenuItem,
            this.刷新ToolStripMenuItem,
            this.显示评委照片ToolStripMenuItem,
            this.隐藏评委照片ToolStripMenuItem,
            this.更换背景图片ToolStripMenuItem,
            this.显示选手照片ToolStripMenuItem,
            this.隐藏选手照片ToolStripMenuItem1,
            this.重置数据库ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(173, 246);
            // 
            // 编辑界面ToolStripMenuItem
            // 
            this.编辑界面ToolStripMenuItem.MergeIndex = 0;
            this.编辑界面ToolStripMenuItem.Name = "编辑界面ToolStripMenuItem";
            this.编辑界面ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.编辑界面ToolStripMenuItem.Text = "编辑界面";
            this.编辑界面ToolStripMenuItem.Click += new System.EventHandler(this.编辑界面ToolStripMenuItem_Click);
            // 
            // 退出编辑ToolStripMenuItem
            // 
            this.退出编辑ToolStripMenuItem.MergeIndex = 1;
            this.退出编辑ToolStripMenuItem.Name = "退出编辑ToolStripMenuItem";
            this.退出编辑ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.退出编辑ToolStripMenuItem.Text = "锁定界面";
            this.退出编辑ToolStripMenuItem.Click += new System.EventHandler(this.退出编辑ToolStripMenuItem_Click);
            // 
            // 添加评委ToolStripMenuItem
            // 
            this.添加评委ToolStripMenuItem.MergeIndex = 2;
            this.添加评委ToolStripMenuItem.Name = "添加评委ToolStripMenuItem";
            this.添加评委ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.添加评委ToolStripMenuItem.Text = "添加评委";
            this.添加评委ToolStripMenuItem.Click += new System.EventHandler(this.添加评委ToolStripMenuItem_Click);
            // 
            // 对齐ToolStripMenuItem
            // 
            this.对齐ToolStripMenuItem.MergeIndex = 3;
            this.对齐ToolStripMenuItem.Name = "对齐ToolStripMenuItem";
            this.对齐ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.对齐ToolStripMenuItem.Text = "对齐";
            this.对齐ToolStripMenuItem.Click += new System.EventHandler(this.对齐ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.MergeIndex = 4;
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // 显示评委照片ToolStripMenuItem
            // 
            this.显示评委照片ToolStripMenuItem.MergeIndex = 5;
            this.显示评委照片ToolStripMenuItem.Name = "显示评委照片ToolStripMenuItem";
            this.显示评委照片ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.显示评委照片ToolStripMenuItem.Text = "显示评委照片";
            this.显示评委照片ToolStripMenuItem.Click += new System.EventHandler(this.显示评委照片ToolStripMenuItem_Click);
            // 
            // 隐藏评委照片ToolStripMenuItem
            // 
            this.隐藏评委照片ToolStripMenuItem.MergeIndex = 6;
            this.隐藏评委照片ToolStripMenuItem.Name = "隐藏评委照片ToolStripMenuItem";
            this.隐藏评委照片ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.隐藏评委照片ToolStripMenuItem.Text = "隐藏评委照片";
            this.隐藏评委照片ToolStripMenuItem.Click += new System.EventHandler(this.隐藏评委照片ToolStripMenuItem_Click);
            // 
            // 更换背景图片ToolStripMenuItem
            // 
            this.更换背景图片ToolStripMenuItem.MergeIndex = 7;
            this.更换背景图片ToolStripMenuItem.Name = "更换背景图片ToolStripMenuItem";
            this.更换背景图片ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.更换背景图片ToolStripMenuItem.Text = "更换背景图片";
            this.更换背景图片ToolStripMenuItem.Click += new System.EventHandler(this.更换背景图片ToolStripMenuItem_Click);
            // 
            // 显示选手照片ToolStripMenuItem
            // 
            this.显示选手照片ToolStripMenuItem.Name = "显示选手照片ToolStripMenuItem";
            this.显示选手照片ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.显示选手照片ToolStripMenuItem.Text = "显示选手照片";
            this.显示选手照片ToolStripMenuItem.Click += new System.EventHandler(this.显示选手照片ToolStripMenuItem_Click);
            // 
            // 隐藏选手照片ToolStripMenuItem1
            // 
            this.隐藏选手照片ToolStripMenuItem1.Name = "隐藏选手照片ToolStripMenuItem1";
            this.隐藏选手照片ToolStripMenuItem1.Size = new System.Drawing.Size(172, 22);
            this.隐藏选手照片ToolStripMenuItem1.Text = "隐藏选手照片";
            this.隐藏选手照片ToolStripMenuItem1.Click += new System.EventHandler(this.隐藏选手照片ToolStripMenuItem1_Click);
            // 
            // 重置数据库ToolStripMenuItem
            // 
            this.重置数据库ToolStripMenuItem.MergeIndex = 8;
            this.重置数据库ToolStripMenuItem.Name = "重置数据库ToolStripMenuItem";
            this.重置数据库ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.重置数据库ToolStripMenuItem.Text = "清空选手得分信息";
            this.重置数据库ToolStripMenuItem.Click += new System.EventHandler(this.重置数据库ToolStripMenuItem_Click);
            // 
            // pic_Zp
            // 
            this.pic_Zp.BackgroundImage = global::Evaluation_system_of_judges.Properties.Resources.nophoto;
            this.pic_Zp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_Zp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_Zp.ContextMenuStrip = this.contextMenuStrip2;
            this.pic_Zp.Location = new System.Drawing.Point(203, 232);
            this.pic_Zp.Margin = new System.Windows.Forms.Padding(3, 30, 3, 30);
            this.pic_Zp.Name = "pic_Zp";
            this.pic_Zp.Size = new System.Drawing.Size(135, 174);
            this.pic_Zp.TabIndex = 10;
            this.pic_Zp.TabStop = false;
            this.pic_Zp.Tag = "选手照片";
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.隐藏选手照片ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(149, 26);
            // 
            // 隐藏选手照片ToolStripMenuItem
            // 
            this.隐藏选手照片ToolStripMenuItem.Name = "隐藏选手照片ToolStripMenuItem";
            this.隐藏选手照片ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.隐藏选手照片ToolStripMenuItem.Text = "隐藏选手照片";
            this.隐藏选手照片ToolStripMenuItem.Click += new System.EventHandler(this.隐藏选手照片ToolStripMenuItem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox1.BackColor = System.Drawing.Color.Yellow;
            this.pictureBox1.BackgroundImage = global::Evaluation_system_of_judges.Properties.Resources.广告;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Enabled = false;
            this.pictureBox1.Location = new System.Drawing.Point(116, 1);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 30, 3, 30);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(791, 101);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Tag = "选手照片";
            // 
            // Lb_min
            // 
            this.Lb_min.AutoSize = true;
            this.Lb_min.BackColor = System.Drawing.Color.Transparent;
            this.Lb_min.Location = new System.Drawing.Point(33, 288);
            this.Lb_min.Name = "Lb_min";
            this.Lb_min.Padding = new System.Windows.Forms.Padding(12);
            this.Lb_min.Size = new System.Drawing.Size(147, 53);
            this.Lb_min.Str_name = null;
            this.Lb_min.TabIndex = 8;
            this.Lb_min.Tag = "最低分";
            // 
            // Lb_max
            // 
            this.Lb_max.AutoSize = true;
            this.Lb_max.BackColor = System.Drawing.Color.Transparent;
            this.Lb_max.Location = new System.Drawing.Point(33, 232);
            this.Lb_max.Name = "Lb_max";
            this.Lb_max.Padding = new System.Windows.Forms.Padding(12);
            this.Lb_max.Size = new System.Drawing.Size(147, 53);
            this.Lb_max.Str_name = null;
            this.Lb_max.TabIndex = 7;
            this.Lb_max.Tag = "最高分";
            // 
            // Lb_score
            // 
            this.Lb_score.AutoSize = true;
            this.Lb_score.BackColor = System.Drawing.Color.Transparent;
            this.Lb_score.Location = new System.Drawing.Point(33, 344);
            this.Lb_score.Name = "Lb_score";
            this.Lb_score.Padding = new System.Windows.Forms.Padding(12);
            this.Lb_score.Size = new System.Drawing.Size(147, 53);
            this.Lb_score.Str_name = null;
            this.Lb_score.TabIndex = 9;
            this.Lb_score.Tag = "得分";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1022, 752);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.Lb_min);
            this.Controls.Add(this.Lb_max);
            this.Controls.Add(this.pic_Zp);
            this.Controls.Add(this.Lb_score);
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Zp)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem 编辑界面ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出编辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 对齐ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 显示评委照片ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 隐藏评委照片ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 更换背景图片ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加评委ToolStripMenuItem;
        private Control_Biaoqian Lb_score;
        private System.Windows.Forms.ToolStripMenuItem 重置数据库ToolStripMenuItem;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        public Control_Biaoqian Lb_max;//最大值
        public Control_Biaoqian Lb_min;//最小值
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 隐藏选手照片ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 显示选手照片ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 隐藏选手照片ToolStripMenuItem1;
        public System.Windows.Forms.PictureBox pic_Zp;
        public System.Windows.Forms.PictureBox pictureBox1;
    }
}

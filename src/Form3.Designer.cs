namespace Evaluation_system_of_judges
{
    partial class Form3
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
            this.label1 = new System.Windows.Forms.Label();
            this.cb_guize = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nud_format = new System.Windows.Forms.NumericUpDown();
            this.clb_shuju = new System.Windows.Forms.CheckedListBox();
            this.btn_open = new System.Windows.Forms.Button();
            this.btn_up = new System.Windows.Forms.Button();
            this.btn_next = new System.Windows.Forms.Button();
            this.btn_score = new System.Windows.Forms.Button();
            this.btn_result = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nud_format)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "计分规则";
            // 
            // cb_guize
            // 
            this.cb_guize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_guize.Items.AddRange(new object[] {
            "去掉最高分和最低分后取平均分",
            "取平均分",
            "取总分"});
            this.cb_guize.Location = new System.Drawing.Point(12, 30);
            this.cb_guize.Name = "cb_guize";
            this.cb_guize.Size = new System.Drawing.Size(196, 20);
            this.cb_guize.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "小数位数";
            // 
            // nud_format
            // 
            this.nud_format.Location = new System.Drawing.Point(12, 80);
            this.nud_format.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nud_format.Name = "nud_format";
            this.nud_format.Size = new System.Drawing.Size(196, 21);
            this.nud_format.TabIndex = 3;
            this.nud_format.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // clb_shuju
            // 
            this.clb_shuju.CheckOnClick = true;
            this.clb_shuju.Items.AddRange(new object[] {
            "数据1",
            "数据2",
            "数据3",
            "数据4",
            "数据5",
            "数据6",
            "数据7",
            "数据8"});
            this.clb_shuju.Location = new System.Drawing.Point(12, 112);
            this.clb_shuju.Name = "clb_shuju";
            this.clb_shuju.Size = new System.Drawing.Size(196, 180);
            this.clb_shuju.TabIndex = 4;
            // 
            // btn_open
            // 
            this.btn_open.Location = new System.Drawing.Point(12, 300);
            this.btn_open.Name = "btn_open";
            this.btn_open.Size = new System.Drawing.Size(196, 30);
            this.btn_open.TabIndex = 5;
            this.btn_open.Text = "打开评分窗口";
            this.btn_open.UseVisualStyleBackColor = true;
            this.btn_open.Click += new System.EventHandler(this.btn_open_Click);
            // 
            // btn_up
            // 
            this.btn_up.Location = new System.Drawing.Point(12, 340);
            this.btn_up.Name = "btn_up";
            this.btn_up.Size = new System.Drawing.Size(196, 30);
            this.btn_up.TabIndex = 6;
            this.btn_up.Text = "上一位";
            this.btn_up.UseVisualStyleBackColor = true;
            this.btn_up.Click += new System.EventHandler(this.btn_up_Click);
            // 
            // btn_next
            // 
            this.btn_next.Location = new System.Drawing.Point(12, 380);
            this.btn_next.Name = "btn_next";
            this.btn_next.Size = new System.Drawing.Size(196, 30);
            this.btn_next.TabIndex = 7;
            this.btn_next.Text = "下一位";
            this.btn_next.UseVisualStyleBackColor = true;
            this.btn_next.Click += new System.EventHandler(this.btn_next_Click);
            // 
            // btn_score
            // 
            this.btn_score.Location = new System.Drawing.Point(12, 420);
            this.btn_score.Name = "btn_score";
            this.btn_score.Size = new System.Drawing.Size(196, 30);
            this.btn_score.TabIndex = 8;
            this.btn_score.Text = "计算得分";
            this.btn_score.UseVisualStyleBackColor = true;
            this.btn_score.Click += new System.EventHandler(this.btn_score_Click);
            // 
            // btn_result
            // 
            this.btn_result.Location = new System.Drawing.Point(12, 460);
            this.btn_result.Name = "btn_result";
            this.btn_result.Size = new System.Drawing.Size(196, 30);
            this.btn_result.TabIndex = 9;
            this.btn_result.Text = "查看结果";
            this.btn_result.UseVisualStyleBackColor = true;
            this.btn_result.Click += new System.EventHandler(this.btn_result_Click);
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(220, 502);
            this.Controls.Add(this.btn_open);
            this.Controls.Add(this.btn_up);
            this.Controls.Add(this.btn_next);
            this.Controls.Add(this.btn_score);
            this.Controls.Add(this.btn_result);
            this.Controls.Add(this.clb_shuju);
            this.Controls.Add(this.nud_format);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cb_guize);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(1030, 0);
            this.MaximizeBox = false;
            this.Name = "Form3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Form3_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nud_format)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_guize;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nud_format;
        private System.Windows.Forms.CheckedListBox clb_shuju;
        private System.Windows.Forms.Button btn_open;
        private System.Windows.Forms.Button btn_up;
        private System.Windows.Forms.Button btn_next;
        private System.Windows.Forms.Button btn_score;
        private System.Windows.Forms.Button btn_result;
    }
}

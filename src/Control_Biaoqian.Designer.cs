namespace Evaluation_system_of_judges
{
    partial class Control_Biaoqian
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.Lb_Name = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Lb_Name
            // 
            this.Lb_Name.BackColor = System.Drawing.Color.Transparent;
            this.Lb_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lb_Name.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            this.Lb_Name.Location = new System.Drawing.Point(12, 12);
            this.Lb_Name.Name = "Lb_Name";
            this.Lb_Name.Size = new System.Drawing.Size(123, 29);
            this.Lb_Name.TabIndex = 0;
            this.Lb_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Control_Biaoqian
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Lb_Name);
            this.DoubleBuffered = true;
            this.Name = "Control_Biaoqian";
            this.Padding = new System.Windows.Forms.Padding(12);
            this.Size = new System.Drawing.Size(147, 53);
            this.Load += new System.EventHandler(this.Control_Biaoqian_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label Lb_Name;
    }
}

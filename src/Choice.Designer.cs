namespace MyWord
{
    partial class Choice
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtStart = new System.Windows.Forms.TextBox();
            this.txtCount = new System.Windows.Forms.TextBox();
            this.txtAnswerNum = new System.Windows.Forms.TextBox();
            this.cbbAnswerType = new System.Windows.Forms.ComboBox();
            this.txtMZTS = new System.Windows.Forms.TextBox();
            this.cbbPLFS = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "起始题号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "题数";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "备选答案数";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "备选答案编码";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 145);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "每组题数";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(30, 175);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "排列方式";
            // 
            // txtStart
            // 
            this.txtStart.Location = new System.Drawing.Point(130, 22);
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(100, 21);
            this.txtStart.TabIndex = 6;
            // 
            // txtCount
            // 
            this.txtCount.Location = new System.Drawing.Point(130, 52);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(100, 21);
            this.txtCount.TabIndex = 7;
            this.txtCount.Text = "10";
            // 
            // txtAnswerNum
            // 
            this.txtAnswerNum.Location = new System.Drawing.Point(130, 82);
            this.txtAnswerNum.Name = "txtAnswerNum";
            this.txtAnswerNum.Size = new System.Drawing.Size(100, 21);
            this.txtAnswerNum.TabIndex = 8;
            this.txtAnswerNum.Text = "4";
            // 
            // cbbAnswerType
            // 
            this.cbbAnswerType.FormattingEnabled = true;
            this.cbbAnswerType.Items.AddRange(new object[] {
            "字符型",
            "数字型"});
            this.cbbAnswerType.Location = new System.Drawing.Point(130, 112);
            this.cbbAnswerType.Name = "cbbAnswerType";
            this.cbbAnswerType.Size = new System.Drawing.Size(100, 20);
            this.cbbAnswerType.TabIndex = 9;
            // 
            // txtMZTS
            // 
            this.txtMZTS.Location = new System.Drawing.Point(130, 142);
            this.txtMZTS.Name = "txtMZTS";
            this.txtMZTS.Size = new System.Drawing.Size(100, 21);
            this.txtMZTS.TabIndex = 10;
            this.txtMZTS.Text = "5";
            // 
            // cbbPLFS
            // 
            this.cbbPLFS.FormattingEnabled = true;
            this.cbbPLFS.Items.AddRange(new object[] {
            "横排",
            "竖排"});
            this.cbbPLFS.Location = new System.Drawing.Point(130, 172);
            this.cbbPLFS.Name = "cbbPLFS";
            this.cbbPLFS.Size = new System.Drawing.Size(100, 20);
            this.cbbPLFS.TabIndex = 11;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(95, 210);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // Choice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 255);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbbPLFS);
            this.Controls.Add(this.txtMZTS);
            this.Controls.Add(this.cbbAnswerType);
            this.Controls.Add(this.txtAnswerNum);
            this.Controls.Add(this.txtCount);
            this.Controls.Add(this.txtStart);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Choice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择题";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtStart;
        private System.Windows.Forms.TextBox txtCount;
        private System.Windows.Forms.TextBox txtAnswerNum;
        private System.Windows.Forms.ComboBox cbbAnswerType;
        private System.Windows.Forms.TextBox txtMZTS;
        private System.Windows.Forms.ComboBox cbbPLFS;
        private System.Windows.Forms.Button btnOK;
    }
}

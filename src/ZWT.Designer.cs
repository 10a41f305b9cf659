namespace MyWord
{
    partial class ZWT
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
            this.txtWordNum = new System.Windows.Forms.TextBox();
            this.txtZiShuInRow = new System.Windows.Forms.TextBox();
            this.txtGridWidth = new System.Windows.Forms.TextBox();
            this.txtSpacingRow = new System.Windows.Forms.TextBox();
            this.txtZiShuTip = new System.Windows.Forms.TextBox();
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
            this.label1.Text = "作文字数";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "每行字数";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "格子宽度（厘米）";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "行距（厘米）";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 145);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "每隔几字标注";
            // 
            // txtWordNum
            // 
            this.txtWordNum.Location = new System.Drawing.Point(140, 22);
            this.txtWordNum.Name = "txtWordNum";
            this.txtWordNum.Size = new System.Drawing.Size(100, 21);
            this.txtWordNum.TabIndex = 5;
            // 
            // txtZiShuInRow
            // 
            this.txtZiShuInRow.Location = new System.Drawing.Point(140, 52);
            this.txtZiShuInRow.Name = "txtZiShuInRow";
            this.txtZiShuInRow.Size = new System.Drawing.Size(100, 21);
            this.txtZiShuInRow.TabIndex = 6;
            // 
            // txtGridWidth
            // 
            this.txtGridWidth.Location = new System.Drawing.Point(140, 82);
            this.txtGridWidth.Name = "txtGridWidth";
            this.txtGridWidth.Size = new System.Drawing.Size(100, 21);
            this.txtGridWidth.TabIndex = 7;
            // 
            // txtSpacingRow
            // 
            this.txtSpacingRow.Location = new System.Drawing.Point(140, 112);
            this.txtSpacingRow.Name = "txtSpacingRow";
            this.txtSpacingRow.Size = new System.Drawing.Size(100, 21);
            this.txtSpacingRow.TabIndex = 8;
            // 
            // txtZiShuTip
            // 
            this.txtZiShuTip.Location = new System.Drawing.Point(140, 142);
            this.txtZiShuTip.Name = "txtZiShuTip";
            this.txtZiShuTip.Size = new System.Drawing.Size(100, 21);
            this.txtZiShuTip.TabIndex = 9;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(100, 185);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ZWT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 230);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtZiShuTip);
            this.Controls.Add(this.txtSpacingRow);
            this.Controls.Add(this.txtGridWidth);
            this.Controls.Add(this.txtZiShuInRow);
            this.Controls.Add(this.txtWordNum);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "ZWT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "作文题";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtWordNum;
        private System.Windows.Forms.TextBox txtZiShuInRow;
        private System.Windows.Forms.TextBox txtGridWidth;
        private System.Windows.Forms.TextBox txtSpacingRow;
        private System.Windows.Forms.TextBox txtZiShuTip;
        private System.Windows.Forms.Button btnOK;
    }
}

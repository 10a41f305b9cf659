namespace MyWord
{
    partial class AddZGT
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbXZT = new System.Windows.Forms.RadioButton();
            this.rdbZWT = new System.Windows.Forms.RadioButton();
            this.rdbJZZDT = new System.Windows.Forms.RadioButton();
            this.rdbBDT = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.cbXHX = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtHeight = new System.Windows.Forms.TextBox();
            this.txtRows = new System.Windows.Forms.TextBox();
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdbChoice = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdbChoice);
            this.groupBox1.Controls.Add(this.rdbXZT);
            this.groupBox1.Controls.Add(this.rdbZWT);
            this.groupBox1.Controls.Add(this.rdbJZZDT);
            this.groupBox1.Controls.Add(this.rdbBDT);
            this.groupBox1.Location = new System.Drawing.Point(50, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(354, 90);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "类型";
            // 
            // rdbXZT
            // 
            this.rdbXZT.AutoSize = true;
            this.rdbXZT.Location = new System.Drawing.Point(136, 59);
            this.rdbXZT.Name = "rdbXZT";
            this.rdbXZT.Size = new System.Drawing.Size(59, 16);
            this.rdbXZT.TabIndex = 3;
            this.rdbXZT.TabStop = true;
            this.rdbXZT.Text = "选做题";
            this.rdbXZT.UseVisualStyleBackColor = true;
            this.rdbXZT.CheckedChanged += new System.EventHandler(this.rdbXZT_CheckedChanged);
            // 
            // rdbZWT
            // 
            this.rdbZWT.AutoSize = true;
            this.rdbZWT.Location = new System.Drawing.Point(28, 59);
            this.rdbZWT.Name = "rdbZWT";
            this.rdbZWT.Size = new System.Drawing.Size(59, 16);
            this.rdbZWT.TabIndex = 2;
            this.rdbZWT.TabStop = true;
            this.rdbZWT.Text = "作文题";
            this.rdbZWT.UseVisualStyleBackColor = true;
            this.rdbZWT.CheckedChanged += new System.EventHandler(this.rdbZWT_CheckedChanged);
            // 
            // rdbJZZDT
            // 
            this.rdbJZZDT.AutoSize = true;
            this.rdbJZZDT.Location = new System.Drawing.Point(136, 20);
            this.rdbJZZDT.Name = "rdbJZZDT";
            this.rdbJZZDT.Size = new System.Drawing.Size(83, 16);
            this.rdbJZZDT.TabIndex = 1;
            this.rdbJZZDT.TabStop = true;
            this.rdbJZZDT.Text = "禁止作答区";
            this.rdbJZZDT.UseVisualStyleBackColor = true;
            this.rdbJZZDT.CheckedChanged += new System.EventHandler(this.rdbJZZDT_CheckedChanged);
            // 
            // rdbBDT
            // 
            this.rdbBDT.AutoSize = true;
            this.rdbBDT.Location = new System.Drawing.Point(28, 20);
            this.rdbBDT.Name = "rdbBDT";
            this.rdbBDT.Size = new System.Drawing.Size(59, 16);
            this.rdbBDT.TabIndex = 0;
            this.rdbBDT.TabStop = true;
            this.rdbBDT.Text = "必答题";
            this.rdbBDT.UseVisualStyleBackColor = true;
            this.rdbBDT.CheckedChanged += new System.EventHandler(this.rdbBDT_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(48, 140);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "题    号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(48, 174);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "题目标题";
            // 
            // txtNumber
            // 
            this.txtNumber.Location = new System.Drawing.Point(135, 137);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(269, 21);
            this.txtNumber.TabIndex = 3;
            this.txtNumber.Text = "41";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(135, 165);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(269, 21);
            this.txtTitle.TabIndex = 4;
            this.txtTitle.Text = "必答题";
            // 
            // cbXHX
            // 
            this.cbXHX.AutoSize = true;
            this.cbXHX.Location = new System.Drawing.Point(13, 31);
            this.cbXHX.Name = "cbXHX";
            this.cbXHX.Size = new System.Drawing.Size(204, 16);
            this.cbXHX.TabIndex = 5;
            this.cbXHX.Text = "将答题区分行，并自动生成下划线";
            this.cbXHX.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "每行高度";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(124, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "厘米";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(250, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "共";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(326, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "行";
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new System.Drawing.Point(66, 60);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(55, 21);
            this.txtHeight.TabIndex = 10;
            this.txtHeight.Text = "1";
            // 
            // txtRows
            // 
            this.txtRows.Location = new System.Drawing.Point(269, 60);
            this.txtRows.Name = "txtRows";
            this.txtRows.Size = new System.Drawing.Size(55, 21);
            this.txtRows.TabIndex = 11;
            this.txtRows.Text = "10";
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(100, 355);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(75, 23);
            this.btnCreate.TabIndex = 12;
            this.btnCreate.Text = "生成";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(260, 355);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.cbXHX);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtRows);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtHeight);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(41, 219);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(363, 118);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "参数设置";
            // 
            // rdbChoice
            // 
            this.rdbChoice.AutoSize = true;
            this.rdbChoice.Location = new System.Drawing.Point(243, 59);
            this.rdbChoice.Name = "rdbChoice";
            this.rdbChoice.Size = new System.Drawing.Size(59, 16);
            this.rdbChoice.TabIndex = 4;
            this.rdbChoice.TabStop = true;
            this.rdbChoice.Text = "选择题";
            this.rdbChoice.UseVisualStyleBackColor = true;
            this.rdbChoice.CheckedChanged += new System.EventHandler(this.rdbChoice_CheckedChanged);
            // 
            // AddZGT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 409);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnCreate);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.txtNumber);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Name = "AddZGT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加主观题";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdbXZT;
        private System.Windows.Forms.RadioButton rdbZWT;
        private System.Windows.Forms.RadioButton rdbJZZDT;
        private System.Windows.Forms.RadioButton rdbBDT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.CheckBox cbXHX;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtHeight;
        private System.Windows.Forms.TextBox txtRows;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdbChoice;
    }
}

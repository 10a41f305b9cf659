namespace MyWord
{
    partial class AddChoice
    {
        private System.ComponentModel.IContainer components = null;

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
            this.txtIntroduce = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabZu = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtEnd1 = new System.Windows.Forms.TextBox();
            this.txtStart1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cbbAnswerType1 = new System.Windows.Forms.ComboBox();
            this.txtAnswerNum1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtEnd2 = new System.Windows.Forms.TextBox();
            this.txtStart2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cbbAnswerType2 = new System.Windows.Forms.ComboBox();
            this.txtAnswerNum2 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.txtEnd3 = new System.Windows.Forms.TextBox();
            this.txtStart3 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cbbAnswerType3 = new System.Windows.Forms.ComboBox();
            this.txtAnswerNum3 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.txtEnd4 = new System.Windows.Forms.TextBox();
            this.txtStart4 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.cbbAnswerType4 = new System.Windows.Forms.ComboBox();
            this.txtAnswerNum4 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.txtEnd5 = new System.Windows.Forms.TextBox();
            this.txtStart5 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.cbbAnswerType5 = new System.Windows.Forms.ComboBox();
            this.txtAnswerNum5 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.txtAllCount = new System.Windows.Forms.TextBox();
            this.txtMZTS = new System.Windows.Forms.TextBox();
            this.cbbPLFS = new System.Windows.Forms.ComboBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtEnd6 = new System.Windows.Forms.TextBox();
            this.txtStart6 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.cbbAnswerType6 = new System.Windows.Forms.ComboBox();
            this.txtAnswerNum6 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtEnd7 = new System.Windows.Forms.TextBox();
            this.txtStart7 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.cbbAnswerType7 = new System.Windows.Forms.ComboBox();
            this.txtAnswerNum7 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.txtEnd8 = new System.Windows.Forms.TextBox();
            this.txtStart8 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.cbbAnswerType8 = new System.Windows.Forms.ComboBox();
            this.txtAnswerNum8 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.txtEnd9 = new System.Windows.Forms.TextBox();
            this.txtStart9 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.cbbAnswerType9 = new System.Windows.Forms.ComboBox();
            this.txtAnswerNum9 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.txtEnd10 = new System.Windows.Forms.TextBox();
            this.txtStart10 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.cbbAnswerType10 = new System.Windows.Forms.ComboBox();
            this.txtAnswerNum10 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.tabZu.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(39, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "客观题说明";
            // 
            // txtIntroduce
            // 
            this.txtIntroduce.Location = new System.Drawing.Point(41, 55);
            this.txtIntroduce.Multiline = true;
            this.txtIntroduce.Name = "txtIntroduce";
            this.txtIntroduce.Size = new System.Drawing.Size(493, 81);
            this.txtIntroduce.TabIndex = 1;
            this.txtIntroduce.Text = "第一部分 客观题（请用2B铅笔填涂）";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(37, 153);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "选择题总数";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(187, 154);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "每组题数";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(321, 154);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "排列方式";
            // 
            // tabZu
            // 
            this.tabZu.Controls.Add(this.tabPage1);
            this.tabZu.Controls.Add(this.tabPage2);
            this.tabZu.Controls.Add(this.tabPage3);
            this.tabZu.Controls.Add(this.tabPage4);
            this.tabZu.Controls.Add(this.tabPage5);
            this.tabZu.Controls.Add(this.tabPage6);
            this.tabZu.Controls.Add(this.tabPage7);
            this.tabZu.Controls.Add(this.tabPage8);
            this.tabZu.Controls.Add(this.tabPage9);
            this.tabZu.Controls.Add(this.tabPage10);
            this.tabZu.Location = new System.Drawing.Point(39, 188);
            this.tabZu.Name = "tabZu";
            this.tabZu.SelectedIndex = 0;
            this.tabZu.Size = new System.Drawing.Size(495, 172);
            this.tabZu.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtEnd1);
            this.tabPage1.Controls.Add(this.txtStart1);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.cbbAnswerType1);
            this.tabPage1.Controls.Add(this.txtAnswerNum1);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(487, 146);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "一组";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txtEnd1
            // 
            this.txtEnd1.Location = new System.Drawing.Point(215, 96);
            this.txtEnd1.Name = "txtEnd1";
            this.txtEnd1.Size = new System.Drawing.Size(51, 21);
            this.txtEnd1.TabIndex = 15;
            this.txtEnd1.Text = "40";
            this.txtEnd1.TextChanged += new System.EventHandler(this.txtEnd1_TextChanged);
            // 
            // txtStart1
            // 
            this.txtStart1.Location = new System.Drawing.Point(125, 96);
            this.txtStart1.Name = "txtStart1";
            this.txtStart1.Size = new System.Drawing.Size(51, 21);
            this.txtStart1.TabIndex = 14;
            this.txtStart1.Text = "1";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(188, 102);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 13;
            this.label9.Text = "到";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(105, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 12;
            this.label8.Text = "从";
            // 
            // cbbAnswerType1
            // 
            this.cbbAnswerType1.FormattingEnabled = true;
            this.cbbAnswerType1.Items.AddRange(new object[] {
            "字符型",
            "数字型"});
            this.cbbAnswerType1.Location = new System.Drawing.Point(112, 60);
            this.cbbAnswerType1.Name = "cbbAnswerType1";
            this.cbbAnswerType1.Size = new System.Drawing.Size(155, 20);
            this.cbbAnswerType1.TabIndex = 9;
            // 
            // txtAnswerNum1
            // 
            this.txtAnswerNum1.Location = new System.Drawing.Point(110, 28);
            this.txtAnswerNum1.Name = "txtAnswerNum1";
            this.txtAnswerNum1.Size = new System.Drawing.Size(157, 21);
            this.txtAnswerNum1.TabIndex = 9;
            this.txtAnswerNum1.Text = "4";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 102);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "题目编号";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "备选答案编码";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "备选答案数";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtEnd2);
            this.tabPage2.Controls.Add(this.txtStart2);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.cbbAnswerType2);
            this.tabPage2.Controls.Add(this.txtAnswerNum2);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(487, 146);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "二组";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtEnd2
            // 
            this.txtEnd2.Location = new System.Drawing.Point(214, 96);
            this.txtEnd2.Name = "txtEnd2";
            this.txtEnd2.Size = new System.Drawing.Size(51, 21);
            this.txtEnd2.TabIndex = 24;
            this.txtEnd2.Text = "40";
            this.txtEnd2.TextChanged += new System.EventHandler(this.txtEnd2_TextChanged);
            // 
            // txtStart2
            // 
            this.txtStart2.Location = new System.Drawing.Point(124, 96);
            this.txtStart2.Name = "txtStart2";
            this.txtStart2.Size = new System.Drawing.Size(51, 21);
            this.txtStart2.TabIndex = 23;
            this.txtStart2.Text = "41";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(187, 102);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 22;
            this.label10.Text = "到";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(104, 102);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 12);
            this.label11.TabIndex = 21;
            this.label11.Text = "从";
            // 
            // cbbAnswerType2
            // 
            this.cbbAnswerType2.FormattingEnabled = true;
            this.cbbAnswerType2.Items.AddRange(new object[] {
            "字符型",
            "数字型"});
            this.cbbAnswerType2.Location = new System.Drawing.Point(111, 60);
            this.cbbAnswerType2.Name = "cbbAnswerType2";
            this.cbbAnswerType2.Size = new System.Drawing.Size(155, 20);
            this.cbbAnswerType2.TabIndex = 18;
            // 
            // txtAnswerNum2
            // 
            this.txtAnswerNum2.Location = new System.Drawing.Point(109, 28);
            this.txtAnswerNum2.Name = "txtAnswerNum2";
            this.txtAnswerNum2.Size = new System.Drawing.Size(157, 21);
            this.txtAnswerNum2.TabIndex = 17;
            this.txtAnswerNum2.Text = "4";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 102);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 20;
            this.label12.Text = "题目编号";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 68);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 12);
            this.label13.TabIndex = 19;
            this.label13.Text = "备选答案编码";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(20, 31);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 16;
            this.label14.Text = "备选答案数";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.txtEnd3);
            this.tabPage3.Controls.Add(this.txtStart3);
            this.tabPage3.Controls.Add(this.label15);
            this.tabPage3.Controls.Add(this.label16);
            this.tabPage3.Controls.Add(this.cbbAnswerType3);
            this.tabPage3.Controls.Add(this.txtAnswerNum3);
            this.tabPage3.Controls.Add(this.label17);
            this.tabPage3.Controls.Add(this.label18);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(487, 146);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "三组";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // txtEnd3
            // 
            this.txtEnd3.Location = new System.Drawing.Point(214, 97);
            this.txtEnd3.Name = "txtEnd3";
            this.txtEnd3.Size = new System.Drawing.Size(51, 21);
            this.txtEnd3.TabIndex = 24;
            this.txtEnd3.Text = "40";
            this.txtEnd3.TextChanged += new System.EventHandler(this.txtEnd3_TextChanged);
            // 
            // txtStart3
            // 
            this.txtStart3.Location = new System.Drawing.Point(124, 97);
            this.txtStart3.Name = "txtStart3";
            this.txtStart3.Size = new System.Drawing.Size(51, 21);
            this.txtStart3.TabIndex = 23;
            this.txtStart3.Text = "41";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(187, 103);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 12);
            this.label15.TabIndex = 22;
            this.label15.Text = "到";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(104, 103);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(17, 12);
            this.label16.TabIndex = 21;
            this.label16.Text = "从";
            // 
            // cbbAnswerType3
            // 
            this.cbbAnswerType3.FormattingEnabled = true;
            this.cbbAnswerType3.Items.AddRange(new object[] {
            "字符型",
            "数字型"});
            this.cbbAnswerType3.Location = new System.Drawing.Point(111, 61);
            this.cbbAnswerType3.Name = "cbbAnswerType3";
            this.cbbAnswerType3.Size = new System.Drawing.Size(155, 20);
            this.cbbAnswerType3.TabIndex = 18;
            // 
            // txtAnswerNum3
            // 
            this.txtAnswerNum3.Location = new System.Drawing.Point(109, 29);
            this.txtAnswerNum3.Name = "txtAnswerNum3";
            this.txtAnswerNum3.Size = new System.Drawing.Size(157, 21);
            this.txtAnswerNum3.TabIndex = 17;
            this.txtAnswerNum3.Text = "4";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(20, 103);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 20;
            this.label17.Text = "题目编号";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(20, 69);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(77, 12);
            this.label18.TabIndex = 19;
            this.label18.Text = "备选答案编码";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(20, 32);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 16;
            this.label19.Text = "备选答案数";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.txtEnd4);
            this.tabPage4.Controls.Add(this.txtStart4);
            this.tabPage4.Controls.Add(this.label20);
            this.tabPage4.Controls.Add(this.label21);
            this.tabPage4.Controls.Add(this.cbbAnswerType4);
            this.tabPage4.Controls.Add(this.txtAnswerNum4);
            this.tabPage4.Controls.Add(this.label22);
            this.tabPage4.Controls.Add(this.label23);
            this.tabPage4.Controls.Add(this.label24);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(487, 146);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "四组";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // txtEnd4
            // 
            this.txtEnd4.Location = new System.Drawing.Point(215, 97);
            this.txtEnd4.Name = "txtEnd4";
            this.txtEnd4.Size = new System.Drawing.Size(51, 21);
            this.txtEnd4.TabIndex = 33;
            this.txtEnd4.Text = "40";
            this.txtEnd4.TextChanged += new System.EventHandler(this.txtEnd4_TextChanged);
            // 
            // txtStart4
            // 
            this.txtStart4.Location = new System.Drawing.Point(125, 97);
            this.txtStart4.Name = "txtStart4";
            this.txtStart4.Size = new System.Drawing.Size(51, 21);
            this.txtStart4.TabIndex = 32;
            this.txtStart4.Text = "41";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(188, 103);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(17, 12);
            this.label20.TabIndex = 31;
            this.label20.Text = "到";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(105, 103);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(17, 12);
            this.label21.TabIndex = 30;
            this.label21.Text = "从";
            // 
            // cbbAnswerType4
            // 
            this.cbbAnswerType4.FormattingEnabled = true;
            this.cbbAnswerType4.Items.AddRange(new object[] {
            "字符型",
            "数字型"});
            this.cbbAnswerType4.Location = new System.Drawing.Point(112, 61);
            this.cbbAnswerType4.Name = "cbbAnswerType4";
            this.cbbAnswerType4.Size = new System.Drawing.Size(155, 20);
            this.cbbAnswerType4.TabIndex = 27;
            // 
            // txtAnswerNum4
            // 
            this.txtAnswerNum4.Location = new System.Drawing.Point(110, 29);
            this.txtAnswerNum4.Name = "txtAnswerNum4";
            this.txtAnswerNum4.Size = new System.Drawing.Size(157, 21);
            this.txtAnswerNum4.TabIndex = 26;
            this.txtAnswerNum4.Text = "4";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(21, 103);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 29;
            this.label22.Text = "题目编号";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(21, 69);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(77, 12);
            this.label23.TabIndex = 28;
            this.label23.Text = "备选答案编码";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(21, 32);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 25;
            this.label24.Text = "备选答案数";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.txtEnd5);
            this.tabPage5.Controls.Add(this.txtStart5);
            this.tabPage5.Controls.Add(this.label25);
            this.tabPage5.Controls.Add(this.label26);
            this.tabPage5.Controls.Add(this.cbbAnswerType5);
            this.tabPage5.Controls.Add(this.txtAnswerNum5);
            this.tabPage5.Controls.Add(this.label27);
            this.tabPage5.Controls.Add(this.label28);
            this.tabPage5.Controls.Add(this.label29);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(487, 146);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "五组";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // txtEnd5
            // 
            this.txtEnd5.Location = new System.Drawing.Point(216, 97);
            this.txtEnd5.Name = "txtEnd5";
            this.txtEnd5.Size = new System.Drawing.Size(51, 21);
            this.txtEnd5.TabIndex = 33;
            this.txtEnd5.Text = "40";
            this.txtEnd5.TextChanged += new System.EventHandler(this.txtEnd5_TextChanged);
            // 
            // txtStart5
            // 
            this.txtStart5.Location = new System.Drawing.Point(126, 97);
            this.txtStart5.Name = "txtStart5";
            this.txtStart5.Size = new System.Drawing.Size(51, 21);
            this.txtStart5.TabIndex = 32;
            this.txtStart5.Text = "41";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(189, 103);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(17, 12);
            this.label25.TabIndex = 31;
            this.label25.Text = "到";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(106, 103);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(17, 12);
            this.label26.TabIndex = 30;
            this.label26.Text = "从";
            // 
            // cbbAnswerType5
            // 
            this.cbbAnswerType5.FormattingEnabled = true;
            this.cbbAnswerType5.Items.AddRange(new object[] {
            "字符型",
            "数字型"});
            this.cbbAnswerType5.Location = new System.Drawing.Point(113, 61);
            this.cbbAnswerType5.Name = "cbbAnswerType5";
            this.cbbAnswerType5.Size = new System.Drawing.Size(155, 20);
            this.cbbAnswerType5.TabIndex = 27;
            // 
            // txtAnswerNum5
            // 
            this.txtAnswerNum5.Location = new System.Drawing.Point(111, 29);
            this.txtAnswerNum5.Name = "txtAnswerNum5";
            this.txtAnswerNum5.Size = new System.Drawing.Size(157, 21);
            this.txtAnswerNum5.TabIndex = 26;
            this.txtAnswerNum5.Text = "4";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(22, 103);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 12);
            this.label27.TabIndex = 29;
            this.label27.Text = "题目编号";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(22, 69);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(77, 12);
            this.label28.TabIndex = 28;
            this.label28.Text = "备选答案编码";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(22, 32);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(65, 12);
            this.label29.TabIndex = 25;
            this.label29.Text = "备选答案数";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.txtEnd6);
            this.tabPage6.Controls.Add(this.txtStart6);
            this.tabPage6.Controls.Add(this.label30);
            this.tabPage6.Controls.Add(this.label31);
            this.tabPage6.Controls.Add(this.cbbAnswerType6);
            this.tabPage6.Controls.Add(this.txtAnswerNum6);
            this.tabPage6.Controls.Add(this.label32);
            this.tabPage6.Controls.Add(this.label33);
            this.tabPage6.Controls.Add(this.label34);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(487, 146);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "六组";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.txtEnd7);
            this.tabPage7.Controls.Add(this.txtStart7);
            this.tabPage7.Controls.Add(this.label35);
            this.tabPage7.Controls.Add(this.label36);
            this.tabPage7.Controls.Add(this.cbbAnswerType7);
            this.tabPage7.Controls.Add(this.txtAnswerNum7);
            this.tabPage7.Controls.Add(this.label37);
            this.tabPage7.Controls.Add(this.label38);
            this.tabPage7.Controls.Add(this.label39);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(487, 146);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "七组";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.txtEnd8);
            this.tabPage8.Controls.Add(this.txtStart8);
            this.tabPage8.Controls.Add(this.label40);
            this.tabPage8.Controls.Add(this.label41);
            this.tabPage8.Controls.Add(this.cbbAnswerType8);
            this.tabPage8.Controls.Add(this.txtAnswerNum8);
            this.tabPage8.Controls.Add(this.label42);
            this.tabPage8.Controls.Add(this.label43);
            this.tabPage8.Controls.Add(this.label44);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(487, 146);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "八组";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.txtEnd9);
            this.tabPage9.Controls.Add(this.txtStart9);
            this.tabPage9.Controls.Add(this.label45);
            this.tabPage9.Controls.Add(this.label46);
            this.tabPage9.Controls.Add(this.cbbAnswerType9);
            this.tabPage9.Controls.Add(this.txtAnswerNum9);
            this.tabPage9.Controls.Add(this.label47);
            this.tabPage9.Controls.Add(this.label48);
            this.tabPage9.Controls.Add(this.label49);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(487, 146);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "九组";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.txtEnd10);
            this.tabPage10.Controls.Add(this.txtStart10);
            this.tabPage10.Controls.Add(this.label50);
            this.tabPage10.Controls.Add(this.label51);
            this.tabPage10.Controls.Add(this.cbbAnswerType10);
            this.tabPage10.Controls.Add(this.txtAnswerNum10);
            this.tabPage10.Controls.Add(this.label52);
            this.tabPage10.Controls.Add(this.label53);
            this.tabPage10.Controls.Add(this.label54);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(487, 146);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "十组";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // txtAllCount
            // 
            this.txtAllCount.Location = new System.Drawing.Point(106, 148);
            this.txtAllCount.Name = "txtAllCount";
            this.txtAllCount.Size = new System.Drawing.Size(67, 21);
            this.txtAllCount.TabIndex = 6;
            this.txtAllCount.Text = "40";
            this.txtAllCount.TextChanged += new System.EventHandler(this.txtAllCount_TextChanged);
            // 
            // txtMZTS
            // 
            this.txtMZTS.Location = new System.Drawing.Point(243, 149);
            this.txtMZTS.Name = "txtMZTS";
            this.txtMZTS.Size = new System.Drawing.Size(67, 21);
            this.txtMZTS.TabIndex = 7;
            this.txtMZTS.Text = "5";
            // 
            // cbbPLFS
            // 
            this.cbbPLFS.FormattingEnabled = true;
            this.cbbPLFS.Items.AddRange(new object[] {
            "横排",
            "竖排"});
            this.cbbPLFS.Location = new System.Drawing.Point(380, 149);
            this.cbbPLFS.Name = "cbbPLFS";
            this.cbbPLFS.Size = new System.Drawing.Size(85, 20);
            this.cbbPLFS.TabIndex = 8;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(142, 379);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.Text = "生成";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(293, 379);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "退出";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtEnd6
            // 
            this.txtEnd6.Location = new System.Drawing.Point(216, 97);
            this.txtEnd6.Name = "txtEnd6";
            this.txtEnd6.Size = new System.Drawing.Size(51, 21);
            this.txtEnd6.TabIndex = 42;
            this.txtEnd6.Text = "40";
            this.txtEnd6.TextChanged += new System.EventHandler(this.txtEnd6_TextChanged);
            // 
            // txtStart6
            // 
            this.txtStart6.Location = new System.Drawing.Point(126, 97);
            this.txtStart6.Name = "txtStart6";
            this.txtStart6.Size = new System.Drawing.Size(51, 21);
            this.txtStart6.TabIndex = 41;
            this.txtStart6.Text = "41";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(189, 103);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(17, 12);
            this.label30.TabIndex = 40;
            this.label30.Text = "到";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(106, 103);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(17, 12);
            this.label31.TabIndex = 39;
            this.label31.Text = "从";
            // 
            // cbbAnswerType6
            // 
            this.cbbAnswerType6.FormattingEnabled = true;
            this.cbbAnswerType6.Items.AddRange(new object[] {
            "字符型",
            "数字型"});
            this.cbbAnswerType6.Location = new System.Drawing.Point(113, 61);
            this.cbbAnswerType6.Name = "cbbAnswerType6";
            this.cbbAnswerType6.Size = new System.Drawing.Size(155, 20);
            this.cbbAnswerType6.TabIndex = 36;
            // 
            // txtAnswerNum6
            // 
            this.txtAnswerNum6.Location = new System.Drawing.Point(111, 29);
            this.txtAnswerNum6.Name = "txtAnswerNum6";
            this.txtAnswerNum6.Size = new System.Drawing.Size(157, 21);
            this.txtAnswerNum6.TabIndex = 35;
            this.txtAnswerNum6.Text = "4";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(22, 103);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(53, 12);
            this.label32.TabIndex = 38;
            this.label32.Text = "题目编号";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(22, 69);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(77, 12);
            this.label33.TabIndex = 37;
            this.label33.Text = "备选答案编码";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(22, 32);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 12);
            this.label34.TabIndex = 34;
            this.label34.Text = "备选答案数";
            // 
            // txtEnd7
            // 
            this.txtEnd7.Location = new System.Drawing.Point(216, 97);
            this.txtEnd7.Name = "txtEnd7";
            this.txtEnd7.Size = new System.Drawing.Size(51, 21);
            this.txtEnd7.TabIndex = 42;
            this.txtEnd7.Text = "40";
            this.txtEnd7.TextChanged += new System.EventHandler(this.txtEnd7_TextChanged);
            // 
            // txtStart7
            // 
            this.txtStart7.Location = new System.Drawing.Point(126, 97);
            this.txtStart7.Name = "txtStart7";
            this.txtStart7.Size = new System.Drawing.Size(51, 21);
            this.txtStart7.TabIndex = 41;
            this.txtStart7.Text = "41";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(189, 103);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(17, 12);
            this.label35.TabIndex = 40;
            this.label35.Text = "到";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(106, 103);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(17, 12);
            this.label36.TabIndex = 39;
            this.label36.Text = "从";
            // 
            // cbbAnswerType7
            // 
            this.cbbAnswerType7.FormattingEnabled = true;
            this.cbbAnswerType7.Items.AddRange(new object[] {
            "字符型",
            "数字型"});
            this.cbbAnswerType7.Location = new System.Drawing.Point(113, 61);
            this.cbbAnswerType7.Name = "cbbAnswerType7";
            this.cbbAnswerType7.Size = new System.Drawing.Size(155, 20);
            this.cbbAnswerType7.TabIndex = 36;
            // 
            // txtAnswerNum7
            // 
            this.txtAnswerNum7.Location = new System.Drawing.Point(111, 29);
            this.txtAnswerNum7.Name = "txtAnswerNum7";
            this.txtAnswerNum7.Size = new System.Drawing.Size(157, 21);
            this.txtAnswerNum7.TabIndex = 35;
            this.txtAnswerNum7.Text = "4";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(22, 103);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 12);
            this.label37.TabIndex = 38;
            this.label37.Text = "题目编号";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(22, 69);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(77, 12);
            this.label38.TabIndex = 37;
            this.label38.Text = "备选答案编码";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(22, 32);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(65, 12);
            this.label39.TabIndex = 34;
            this.label39.Text = "备选答案数";
            // 
            // txtEnd8
            // 
            this.txtEnd8.Location = new System.Drawing.Point(216, 97);
            this.txtEnd8.Name = "txtEnd8";
            this.txtEnd8.Size = new System.Drawing.Size(51, 21);
            this.txtEnd8.TabIndex = 42;
            this.txtEnd8.Text = "40";
            this.txtEnd8.TextChanged += new System.EventHandler(this.txtEnd8_TextChanged);
            // 
            // txtStart8
            // 
            this.txtStart8.Location = new System.Drawing.Point(126, 97);
            this.txtStart8.Name = "txtStart8";
            this.txtStart8.Size = new System.Drawing.Size(51, 21);
            this.txtStart8.TabIndex = 41;
            this.txtStart8.Text = "41";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(189, 103);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(17, 12);
            this.label40.TabIndex = 40;
            this.label40.Text = "到";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(106, 103);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(17, 12);
            this.label41.TabIndex = 39;
            this.label41.Text = "从";
            // 
            // cbbAnswerType8
            // 
            this.cbbAnswerType8.FormattingEnabled = true;
            this.cbbAnswerType8.Items.AddRange(new object[] {
            "字符型",
            "数字型"});
            this.cbbAnswerType8.Location = new System.Drawing.Point(113, 61);
            this.cbbAnswerType8.Name = "cbbAnswerType8";
            this.cbbAnswerType8.Size = new System.Drawing.Size(155, 20);
            this.cbbAnswerType8.TabIndex = 36;
            // 
            // txtAnswerNum8
            // 
            this.txtAnswerNum8.Location = new System.Drawing.Point(111, 29);
            this.txtAnswerNum8.Name = "txtAnswerNum8";
            this.txtAnswerNum8.Size = new System.Drawing.Size(157, 21);
            this.txtAnswerNum8.TabIndex = 35;
            this.txtAnswerNum8.Text = "4";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(22, 103);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(53, 12);
            this.label42.TabIndex = 38;
            this.label42.Text = "题目编号";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(22, 69);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(77, 12);
            this.label43.TabIndex = 37;
            this.label43.Text = "备选答案编码";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(22, 32);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(65, 12);
            this.label44.TabIndex = 34;
            this.label44.Text = "备选答案数";
            // 
            // txtEnd9
            // 
            this.txtEnd9.Location = new System.Drawing.Point(216, 97);
            this.txtEnd9.Name = "txtEnd9";
            this.txtEnd9.Size = new System.Drawing.Size(51, 21);
            this.txtEnd9.TabIndex = 42;
            this.txtEnd9.Text = "40";
            this.txtEnd9.TextChanged += new System.EventHandler(this.txtEnd9_TextChanged);
            // 
            // txtStart9
            // 
            this.txtStart9.Location = new System.Drawing.Point(126, 97);
            this.txtStart9.Name = "txtStart9";
            this.txtStart9.Size = new System.Drawing.Size(51, 21);
            this.txtStart9.TabIndex = 41;
            this.txtStart9.Text = "41";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(189, 103);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(17, 12);
            this.label45.TabIndex = 40;
            this.label45.Text = "到";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(106, 103);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(17, 12);
            this.label46.TabIndex = 39;
            this.label46.Text = "从";
            // 
            // cbbAnswerType9
            // 
            this.cbbAnswerType9.FormattingEnabled = true;
            this.cbbAnswerType9.Items.AddRange(new object[] {
            "字符型",
            "数字型"});
            this.cbbAnswerType9.Location = new System.Drawing.Point(113, 61);
            this.cbbAnswerType9.Name = "cbbAnswerType9";
            this.cbbAnswerType9.Size = new System.Drawing.Size(155, 20);
            this.cbbAnswerType9.TabIndex = 36;
            // 
            // txtAnswerNum9
            // 
            this.txtAnswerNum9.Location = new System.Drawing.Point(111, 29);
            this.txtAnswerNum9.Name = "txtAnswerNum9";
            this.txtAnswerNum9.Size = new System.Drawing.Size(157, 21);
            this.txtAnswerNum9.TabIndex = 35;
            this.txtAnswerNum9.Text = "4";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(22, 103);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(53, 12);
            this.label47.TabIndex = 38;
            this.label47.Text = "题目编号";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(22, 69);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(77, 12);
            this.label48.TabIndex = 37;
            this.label48.Text = "备选答案编码";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(22, 32);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(65, 12);
            this.label49.TabIndex = 34;
            this.label49.Text = "备选答案数";
            // 
            // txtEnd10
            // 
            this.txtEnd10.Location = new System.Drawing.Point(216, 97);
            this.txtEnd10.Name = "txtEnd10";
            this.txtEnd10.Size = new System.Drawing.Size(51, 21);
            this.txtEnd10.TabIndex = 42;
            this.txtEnd10.Text = "40";
            // 
            // txtStart10
            // 
            this.txtStart10.Location = new System.Drawing.Point(126, 97);
            this.txtStart10.Name = "txtStart10";
            this.txtStart10.Size = new System.Drawing.Size(51, 21);
            this.txtStart10.TabIndex = 41;
            this.txtStart10.Text = "41";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(189, 103);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(17, 12);
            this.label50.TabIndex = 40;
            this.label50.Text = "到";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(106, 103);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(17, 12);
            this.label51.TabIndex = 39;
            this.label51.Text = "从";
            // 
            // cbbAnswerType10
            // 
            this.cbbAnswerType10.FormattingEnabled = true;
            this.cbbAnswerType10.Items.AddRange(new object[] {
            "字符型",
            "数字型"});
            this.cbbAnswerType10.Location = new System.Drawing.Point(113, 61);
            this.cbbAnswerType10.Name = "cbbAnswerType10";
            this.cbbAnswerType10.Size = new System.Drawing.Size(155, 20);
            this.cbbAnswerType10.TabIndex = 36;
            // 
            // txtAnswerNum10
            // 
            this.txtAnswerNum10.Location = new System.Drawing.Point(111, 29);
            this.txtAnswerNum10.Name = "txtAnswerNum10";
            this.txtAnswerNum10.Size = new System.Drawing.Size(157, 21);
            this.txtAnswerNum10.TabIndex = 35;
            this.txtAnswerNum10.Text = "4";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(22, 103);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(53, 12);
            this.label52.TabIndex = 38;
            this.label52.Text = "题目编号";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(22, 69);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(77, 12);
            this.label53.TabIndex = 37;
            this.label53.Text = "备选答案编码";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(22, 32);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(65, 12);
            this.label54.TabIndex = 34;
            this.label54.Text = "备选答案数";
            // 
            // AddChoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 422);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.cbbPLFS);
            this.Controls.Add(this.txtMZTS);
            this.Controls.Add(this.txtAllCount);
            this.Controls.Add(this.tabZu);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtIntroduce);
            this.Controls.Add(this.label1);
            this.Name = "AddChoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "插入客观题";
            this.tabZu.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtIntroduce;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabControl tabZu;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox txtAllCount;
        private System.Windows.Forms.TextBox txtMZTS;
        private System.Windows.Forms.ComboBox cbbPLFS;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbbAnswerType1;
        private System.Windows.Forms.TextBox txtAnswerNum1;
        private System.Windows.Forms.TextBox txtStart1;
        private System.Windows.Forms.TextBox txtEnd1;
        private System.Windows.Forms.TextBox txtEnd2;
        private System.Windows.Forms.TextBox txtStart2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbbAnswerType2;
        private System.Windows.Forms.TextBox txtAnswerNum2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtEnd3;
        private System.Windows.Forms.TextBox txtStart3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cbbAnswerType3;
        private System.Windows.Forms.TextBox txtAnswerNum3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TextBox txtEnd4;
        private System.Windows.Forms.TextBox txtStart4;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cbbAnswerType4;
        private System.Windows.Forms.TextBox txtAnswerNum4;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtEnd5;
        private System.Windows.Forms.TextBox txtStart5;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cbbAnswerType5;
        private System.Windows.Forms.TextBox txtAnswerNum5;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.TextBox txtEnd6;
        private System.Windows.Forms.TextBox txtStart6;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox cbbAnswerType6;
        private System.Windows.Forms.TextBox txtAnswerNum6;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtEnd7;
        private System.Windows.Forms.TextBox txtStart7;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox cbbAnswerType7;
        private System.Windows.Forms.TextBox txtAnswerNum7;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtEnd8;
        private System.Windows.Forms.TextBox txtStart8;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox cbbAnswerType8;
        private System.Windows.Forms.TextBox txtAnswerNum8;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtEnd9;
        private System.Windows.Forms.TextBox txtStart9;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox cbbAnswerType9;
        private System.Windows.Forms.TextBox txtAnswerNum9;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox txtEnd10;
        private System.Windows.Forms.TextBox txtStart10;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.ComboBox cbbAnswerType10;
        private System.Windows.Forms.TextBox txtAnswerNum10;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
    }
}

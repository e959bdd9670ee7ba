namespace NorneLin
{
    partial class Calibrator_Component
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.modelLabel = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.standard = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.inputBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.nextLabel1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.infoLabel1 = new System.Windows.Forms.Label();
            this.passIndicator1 = new System.Windows.Forms.Label();
            this.advance = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.passIndicator3 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.nextLabel3 = new System.Windows.Forms.Label();
            this.progressBar3 = new System.Windows.Forms.ProgressBar();
            this.inputBox3 = new System.Windows.Forms.TextBox();
            this.infoLabel3 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.LimitsLabel24 = new System.Windows.Forms.Label();
            this.LimitsLabel23 = new System.Windows.Forms.Label();
            this.LimitsLabel22 = new System.Windows.Forms.Label();
            this.LimitsLabel21 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ResultLabel21 = new System.Windows.Forms.Label();
            this.ResultLabel22 = new System.Windows.Forms.Label();
            this.ResultLabel24 = new System.Windows.Forms.Label();
            this.ResultLabel23 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.passIndicator2 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.nextLabel2 = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.inputBox2 = new System.Windows.Forms.TextBox();
            this.infoLabel2 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.LimitsLabel14 = new System.Windows.Forms.Label();
            this.LimitsLabel13 = new System.Windows.Forms.Label();
            this.LimitsLabel12 = new System.Windows.Forms.Label();
            this.LimitsLabel11 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.ResultLabel14 = new System.Windows.Forms.Label();
            this.ResultLabel13 = new System.Windows.Forms.Label();
            this.ResultLabel12 = new System.Windows.Forms.Label();
            this.ResultLabel11 = new System.Windows.Forms.Label();
            this.error_Message1 = new NorneLin.Error_Message();
            this.tabControl1.SuspendLayout();
            this.standard.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.advance.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // modelLabel
            // 
            this.modelLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modelLabel.Location = new System.Drawing.Point(218, 2);
            this.modelLabel.Name = "modelLabel";
            this.modelLabel.Size = new System.Drawing.Size(199, 23);
            this.modelLabel.TabIndex = 20;
            this.modelLabel.Text = "Model:";
            this.modelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.standard);
            this.tabControl1.Controls.Add(this.advance);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(418, 535);
            this.tabControl1.TabIndex = 24;
            // 
            // standard
            // 
            this.standard.BackColor = System.Drawing.SystemColors.Control;
            this.standard.Controls.Add(this.groupBox1);
            this.standard.Location = new System.Drawing.Point(4, 33);
            this.standard.Name = "standard";
            this.standard.Padding = new System.Windows.Forms.Padding(3);
            this.standard.Size = new System.Drawing.Size(410, 498);
            this.standard.TabIndex = 0;
            this.standard.Text = "Standard";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inputBox1);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.nextLabel1);
            this.groupBox1.Controls.Add(this.progressBar1);
            this.groupBox1.Controls.Add(this.infoLabel1);
            this.groupBox1.Controls.Add(this.passIndicator1);
            this.groupBox1.Location = new System.Drawing.Point(5, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 490);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            // 
            // inputBox1
            // 
            this.inputBox1.BackColor = System.Drawing.SystemColors.Window;
            this.inputBox1.Location = new System.Drawing.Point(10, 205);
            this.inputBox1.Name = "inputBox1";
            this.inputBox1.Size = new System.Drawing.Size(380, 29);
            this.inputBox1.TabIndex = 11;
            this.inputBox1.TabStop = false;
            this.inputBox1.Visible = false;
            this.inputBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(10, 25);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(380, 85);
            this.button1.TabIndex = 0;
            this.button1.Text = "Start";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // nextLabel1
            // 
            this.nextLabel1.BackColor = System.Drawing.Color.White;
            this.nextLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nextLabel1.Location = new System.Drawing.Point(138, 40);
            this.nextLabel1.Name = "nextLabel1";
            this.nextLabel1.Size = new System.Drawing.Size(125, 55);
            this.nextLabel1.TabIndex = 12;
            this.nextLabel1.Text = "Next";
            this.nextLabel1.Visible = false;
            this.nextLabel1.Click += new System.EventHandler(this.next1_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(10, 25);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(380, 85);
            this.progressBar1.Step = 5;
            this.progressBar1.TabIndex = 7;
            this.progressBar1.Click += new System.EventHandler(this.next1_Click);
            // 
            // infoLabel1
            // 
            this.infoLabel1.Location = new System.Drawing.Point(10, 115);
            this.infoLabel1.Name = "infoLabel1";
            this.infoLabel1.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.infoLabel1.Size = new System.Drawing.Size(380, 125);
            this.infoLabel1.TabIndex = 9;
            this.infoLabel1.Text = "label1";
            this.infoLabel1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.infoLabel1.Visible = false;
            // 
            // passIndicator1
            // 
            this.passIndicator1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.passIndicator1.Font = new System.Drawing.Font("Microsoft Sans Serif", 72F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.passIndicator1.Location = new System.Drawing.Point(10, 115);
            this.passIndicator1.Name = "passIndicator1";
            this.passIndicator1.Size = new System.Drawing.Size(380, 365);
            this.passIndicator1.TabIndex = 6;
            this.passIndicator1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // advance
            // 
            this.advance.BackColor = System.Drawing.SystemColors.Control;
            this.advance.Controls.Add(this.groupBox3);
            this.advance.Controls.Add(this.groupBox2);
            this.advance.Location = new System.Drawing.Point(4, 33);
            this.advance.Name = "advance";
            this.advance.Padding = new System.Windows.Forms.Padding(3);
            this.advance.Size = new System.Drawing.Size(410, 498);
            this.advance.TabIndex = 1;
            this.advance.Text = "Advance";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.inputBox3);
            this.groupBox3.Controls.Add(this.passIndicator3);
            this.groupBox3.Controls.Add(this.button3);
            this.groupBox3.Controls.Add(this.nextLabel3);
            this.groupBox3.Controls.Add(this.progressBar3);
            this.groupBox3.Controls.Add(this.infoLabel3);
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Location = new System.Drawing.Point(5, 250);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(400, 244);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            // 
            // passIndicator3
            // 
            this.passIndicator3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.passIndicator3.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.passIndicator3.Location = new System.Drawing.Point(205, 25);
            this.passIndicator3.Name = "passIndicator3";
            this.passIndicator3.Size = new System.Drawing.Size(185, 95);
            this.passIndicator3.TabIndex = 8;
            this.passIndicator3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new System.Drawing.Point(10, 25);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(185, 95);
            this.button3.TabIndex = 0;
            this.button3.Text = "Start";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // nextLabel3
            // 
            this.nextLabel3.BackColor = System.Drawing.Color.White;
            this.nextLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nextLabel3.Location = new System.Drawing.Point(40, 45);
            this.nextLabel3.Name = "nextLabel3";
            this.nextLabel3.Size = new System.Drawing.Size(125, 55);
            this.nextLabel3.TabIndex = 15;
            this.nextLabel3.Text = "Next";
            this.nextLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nextLabel3.Visible = false;
            this.nextLabel3.Click += new System.EventHandler(this.next3_Click);
            // 
            // progressBar3
            // 
            this.progressBar3.Location = new System.Drawing.Point(10, 25);
            this.progressBar3.Name = "progressBar3";
            this.progressBar3.Size = new System.Drawing.Size(185, 95);
            this.progressBar3.TabIndex = 2;
            this.progressBar3.Click += new System.EventHandler(this.next3_Click);
            // 
            // inputBox3
            // 
            this.inputBox3.BackColor = System.Drawing.SystemColors.Window;
            this.inputBox3.Location = new System.Drawing.Point(10, 205);
            this.inputBox3.Name = "inputBox3";
            this.inputBox3.Size = new System.Drawing.Size(380, 29);
            this.inputBox3.TabIndex = 14;
            this.inputBox3.Visible = false;
            this.inputBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox3_KeyPress);
            // 
            // infoLabel3
            // 
            this.infoLabel3.Location = new System.Drawing.Point(10, 125);
            this.infoLabel3.Name = "infoLabel3";
            this.infoLabel3.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.infoLabel3.Size = new System.Drawing.Size(380, 110);
            this.infoLabel3.TabIndex = 13;
            this.infoLabel3.Text = "label1";
            this.infoLabel3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.infoLabel3.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.LimitsLabel24);
            this.groupBox5.Controls.Add(this.LimitsLabel23);
            this.groupBox5.Controls.Add(this.LimitsLabel22);
            this.groupBox5.Controls.Add(this.LimitsLabel21);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.Location = new System.Drawing.Point(10, 125);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(185, 110);
            this.groupBox5.TabIndex = 10;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Limits";
            // 
            // LimitsLabel24
            // 
            this.LimitsLabel24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LimitsLabel24.Location = new System.Drawing.Point(10, 85);
            this.LimitsLabel24.Name = "LimitsLabel24";
            this.LimitsLabel24.Size = new System.Drawing.Size(165, 20);
            this.LimitsLabel24.TabIndex = 2;
            this.LimitsLabel24.Text = "4";
            // 
            // LimitsLabel23
            // 
            this.LimitsLabel23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LimitsLabel23.Location = new System.Drawing.Point(10, 65);
            this.LimitsLabel23.Name = "LimitsLabel23";
            this.LimitsLabel23.Size = new System.Drawing.Size(165, 20);
            this.LimitsLabel23.TabIndex = 2;
            this.LimitsLabel23.Text = "3";
            // 
            // LimitsLabel22
            // 
            this.LimitsLabel22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LimitsLabel22.Location = new System.Drawing.Point(10, 45);
            this.LimitsLabel22.Name = "LimitsLabel22";
            this.LimitsLabel22.Size = new System.Drawing.Size(165, 20);
            this.LimitsLabel22.TabIndex = 1;
            this.LimitsLabel22.Text = "2";
            // 
            // LimitsLabel21
            // 
            this.LimitsLabel21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LimitsLabel21.Location = new System.Drawing.Point(10, 25);
            this.LimitsLabel21.Name = "LimitsLabel21";
            this.LimitsLabel21.Size = new System.Drawing.Size(165, 20);
            this.LimitsLabel21.TabIndex = 0;
            this.LimitsLabel21.Text = "1";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ResultLabel21);
            this.groupBox4.Controls.Add(this.ResultLabel22);
            this.groupBox4.Controls.Add(this.ResultLabel24);
            this.groupBox4.Controls.Add(this.ResultLabel23);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(205, 125);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(185, 110);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Results";
            // 
            // ResultLabel21
            // 
            this.ResultLabel21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResultLabel21.Location = new System.Drawing.Point(10, 25);
            this.ResultLabel21.Name = "ResultLabel21";
            this.ResultLabel21.Size = new System.Drawing.Size(165, 20);
            this.ResultLabel21.TabIndex = 2;
            // 
            // ResultLabel22
            // 
            this.ResultLabel22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResultLabel22.Location = new System.Drawing.Point(10, 45);
            this.ResultLabel22.Name = "ResultLabel22";
            this.ResultLabel22.Size = new System.Drawing.Size(165, 20);
            this.ResultLabel22.TabIndex = 3;
            // 
            // ResultLabel24
            // 
            this.ResultLabel24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResultLabel24.Location = new System.Drawing.Point(10, 85);
            this.ResultLabel24.Name = "ResultLabel24";
            this.ResultLabel24.Size = new System.Drawing.Size(165, 20);
            this.ResultLabel24.TabIndex = 1;
            // 
            // ResultLabel23
            // 
            this.ResultLabel23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResultLabel23.Location = new System.Drawing.Point(10, 65);
            this.ResultLabel23.Name = "ResultLabel23";
            this.ResultLabel23.Size = new System.Drawing.Size(165, 20);
            this.ResultLabel23.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.inputBox2);
            this.groupBox2.Controls.Add(this.passIndicator2);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.nextLabel2);
            this.groupBox2.Controls.Add(this.progressBar2);
            this.groupBox2.Controls.Add(this.infoLabel2);
            this.groupBox2.Controls.Add(this.groupBox6);
            this.groupBox2.Controls.Add(this.groupBox7);
            this.groupBox2.Location = new System.Drawing.Point(5, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(400, 244);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // passIndicator2
            // 
            this.passIndicator2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.passIndicator2.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.passIndicator2.Location = new System.Drawing.Point(205, 25);
            this.passIndicator2.Name = "passIndicator2";
            this.passIndicator2.Size = new System.Drawing.Size(185, 95);
            this.passIndicator2.TabIndex = 7;
            this.passIndicator2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(10, 25);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(185, 95);
            this.button2.TabIndex = 0;
            this.button2.Text = "Start";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // nextLabel2
            // 
            this.nextLabel2.BackColor = System.Drawing.Color.White;
            this.nextLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nextLabel2.Location = new System.Drawing.Point(40, 45);
            this.nextLabel2.Name = "nextLabel2";
            this.nextLabel2.Size = new System.Drawing.Size(125, 55);
            this.nextLabel2.TabIndex = 11;
            this.nextLabel2.Text = "Next";
            this.nextLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nextLabel2.Visible = false;
            this.nextLabel2.Click += new System.EventHandler(this.next2_Click);
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(10, 25);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(185, 95);
            this.progressBar2.TabIndex = 10;
            this.progressBar2.Click += new System.EventHandler(this.next2_Click);
            // 
            // inputBox2
            // 
            this.inputBox2.BackColor = System.Drawing.SystemColors.Window;
            this.inputBox2.Location = new System.Drawing.Point(10, 205);
            this.inputBox2.Name = "inputBox2";
            this.inputBox2.Size = new System.Drawing.Size(380, 29);
            this.inputBox2.TabIndex = 13;
            this.inputBox2.Visible = false;
            this.inputBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox2_KeyPress);
            // 
            // infoLabel2
            // 
            this.infoLabel2.Location = new System.Drawing.Point(10, 125);
            this.infoLabel2.Name = "infoLabel2";
            this.infoLabel2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.infoLabel2.Size = new System.Drawing.Size(380, 110);
            this.infoLabel2.TabIndex = 12;
            this.infoLabel2.Text = "label1";
            this.infoLabel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.infoLabel2.Visible = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.LimitsLabel14);
            this.groupBox6.Controls.Add(this.LimitsLabel13);
            this.groupBox6.Controls.Add(this.LimitsLabel12);
            this.groupBox6.Controls.Add(this.LimitsLabel11);
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox6.Location = new System.Drawing.Point(10, 125);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(185, 110);
            this.groupBox6.TabIndex = 8;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Limits";
            // 
            // LimitsLabel14
            // 
            this.LimitsLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LimitsLabel14.Location = new System.Drawing.Point(10, 85);
            this.LimitsLabel14.Name = "LimitsLabel14";
            this.LimitsLabel14.Size = new System.Drawing.Size(165, 20);
            this.LimitsLabel14.TabIndex = 3;
            this.LimitsLabel14.Text = "4 ";
            // 
            // LimitsLabel13
            // 
            this.LimitsLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LimitsLabel13.Location = new System.Drawing.Point(10, 65);
            this.LimitsLabel13.Name = "LimitsLabel13";
            this.LimitsLabel13.Size = new System.Drawing.Size(165, 20);
            this.LimitsLabel13.TabIndex = 3;
            this.LimitsLabel13.Text = "3";
            // 
            // LimitsLabel12
            // 
            this.LimitsLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LimitsLabel12.Location = new System.Drawing.Point(10, 45);
            this.LimitsLabel12.Name = "LimitsLabel12";
            this.LimitsLabel12.Size = new System.Drawing.Size(165, 20);
            this.LimitsLabel12.TabIndex = 2;
            this.LimitsLabel12.Text = "2";
            // 
            // LimitsLabel11
            // 
            this.LimitsLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LimitsLabel11.Location = new System.Drawing.Point(10, 25);
            this.LimitsLabel11.Name = "LimitsLabel11";
            this.LimitsLabel11.Size = new System.Drawing.Size(165, 20);
            this.LimitsLabel11.TabIndex = 1;
            this.LimitsLabel11.Text = "1";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.ResultLabel14);
            this.groupBox7.Controls.Add(this.ResultLabel13);
            this.groupBox7.Controls.Add(this.ResultLabel12);
            this.groupBox7.Controls.Add(this.ResultLabel11);
            this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox7.Location = new System.Drawing.Point(205, 125);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(185, 110);
            this.groupBox7.TabIndex = 9;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Results";
            // 
            // ResultLabel14
            // 
            this.ResultLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResultLabel14.Location = new System.Drawing.Point(10, 85);
            this.ResultLabel14.Name = "ResultLabel14";
            this.ResultLabel14.Size = new System.Drawing.Size(165, 20);
            this.ResultLabel14.TabIndex = 3;
            // 
            // ResultLabel13
            // 
            this.ResultLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResultLabel13.Location = new System.Drawing.Point(10, 65);
            this.ResultLabel13.Name = "ResultLabel13";
            this.ResultLabel13.Size = new System.Drawing.Size(165, 20);
            this.ResultLabel13.TabIndex = 3;
            // 
            // ResultLabel12
            // 
            this.ResultLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResultLabel12.Location = new System.Drawing.Point(10, 45);
            this.ResultLabel12.Name = "ResultLabel12";
            this.ResultLabel12.Size = new System.Drawing.Size(165, 20);
            this.ResultLabel12.TabIndex = 2;
            // 
            // ResultLabel11
            // 
            this.ResultLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResultLabel11.Location = new System.Drawing.Point(10, 25);
            this.ResultLabel11.Name = "ResultLabel11";
            this.ResultLabel11.Size = new System.Drawing.Size(165, 20);
            this.ResultLabel11.TabIndex = 1;
            // 
            // error_Message1
            // 
            this.error_Message1.BackColor = System.Drawing.Color.Red;
            this.error_Message1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.error_Message1.Location = new System.Drawing.Point(0, 0);
            this.error_Message1.Name = "error_Message1";
            this.error_Message1.Size = new System.Drawing.Size(420, 540);
            this.error_Message1.TabIndex = 25;
            this.error_Message1.Visible = false;
            // 
            // Calibrator_Component
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.error_Message1);
            this.Controls.Add(this.modelLabel);
            this.Controls.Add(this.tabControl1);
            this.Name = "Calibrator_Component";
            this.Size = new System.Drawing.Size(420, 540);
            this.tabControl1.ResumeLayout(false);
            this.standard.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.advance.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label modelLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage standard;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox inputBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label nextLabel1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label infoLabel1;
        private System.Windows.Forms.Label passIndicator1;
        private System.Windows.Forms.TabPage advance;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label passIndicator3;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label nextLabel3;
        private System.Windows.Forms.ProgressBar progressBar3;
        private System.Windows.Forms.TextBox inputBox3;
        private System.Windows.Forms.Label infoLabel3;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label LimitsLabel24;
        private System.Windows.Forms.Label LimitsLabel23;
        private System.Windows.Forms.Label LimitsLabel22;
        private System.Windows.Forms.Label LimitsLabel21;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label ResultLabel21;
        private System.Windows.Forms.Label ResultLabel22;
        private System.Windows.Forms.Label ResultLabel24;
        private System.Windows.Forms.Label ResultLabel23;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label passIndicator2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label nextLabel2;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.TextBox inputBox2;
        private System.Windows.Forms.Label infoLabel2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label LimitsLabel14;
        private System.Windows.Forms.Label LimitsLabel13;
        private System.Windows.Forms.Label LimitsLabel12;
        private System.Windows.Forms.Label LimitsLabel11;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label ResultLabel14;
        private System.Windows.Forms.Label ResultLabel13;
        private System.Windows.Forms.Label ResultLabel12;
        private System.Windows.Forms.Label ResultLabel11;
        private Error_Message error_Message1;
    }
}

namespace HsCipherSDK_DemoCS
{
    partial class Form1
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboAlg = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboTv = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxSrc = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxExp = new System.Windows.Forms.TextBox();
            this.textBoxRes = new System.Windows.Forms.TextBox();
            this.buttonSign = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.comboBoxBufAlg = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBoxBufTv = new System.Windows.Forms.ComboBox();
            this.textBoxInbuf = new System.Windows.Forms.TextBox();
            this.textBoxKey = new System.Windows.Forms.TextBox();
            this.textBoxExpRes = new System.Windows.Forms.TextBox();
            this.textBoxRealRes = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButtonEncrypt = new System.Windows.Forms.RadioButton();
            this.radioButtonDecrypt = new System.Windows.Forms.RadioButton();
            this.buttonFile = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBoxFileAlg = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxFileKey = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxInfile = new System.Windows.Forms.TextBox();
            this.textBoxOutfile = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.linkLabelBuy = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(11, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 21);
            this.label1.TabIndex = 0;
            this.label1.Tag = "";
            this.label1.Text = "SELECT ALGORITHM";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboAlg
            // 
            this.comboAlg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAlg.FormattingEnabled = true;
            this.comboAlg.Items.AddRange(new object[] {
            "SHA-1",
            "MD5",
            "SHA-256"});
            this.comboAlg.Location = new System.Drawing.Point(143, 19);
            this.comboAlg.Name = "comboAlg";
            this.comboAlg.Size = new System.Drawing.Size(109, 21);
            this.comboAlg.TabIndex = 1;
            this.comboAlg.SelectedIndexChanged += new System.EventHandler(this.comboAlg_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(258, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(144, 21);
            this.label2.TabIndex = 2;
            this.label2.Tag = "";
            this.label2.Text = "SELECT TEST VECTOR";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboTv
            // 
            this.comboTv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTv.FormattingEnabled = true;
            this.comboTv.Location = new System.Drawing.Point(408, 19);
            this.comboTv.Name = "comboTv";
            this.comboTv.Size = new System.Drawing.Size(186, 21);
            this.comboTv.TabIndex = 3;
            this.comboTv.SelectedIndexChanged += new System.EventHandler(this.comboTv_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(11, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 21);
            this.label3.TabIndex = 4;
            this.label3.Tag = "";
            this.label3.Text = "SOURCE BUFFER";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxSrc
            // 
            this.textBoxSrc.Location = new System.Drawing.Point(143, 50);
            this.textBoxSrc.Name = "textBoxSrc";
            this.textBoxSrc.Size = new System.Drawing.Size(451, 20);
            this.textBoxSrc.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(143, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 20);
            this.label4.TabIndex = 6;
            this.label4.Tag = "";
            this.label4.Text = "EXPECTED RESULT";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(143, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(126, 20);
            this.label5.TabIndex = 7;
            this.label5.Tag = "";
            this.label5.Text = "REAL RESULT";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExp
            // 
            this.textBoxExp.Location = new System.Drawing.Point(275, 83);
            this.textBoxExp.Name = "textBoxExp";
            this.textBoxExp.Size = new System.Drawing.Size(319, 20);
            this.textBoxExp.TabIndex = 8;
            // 
            // textBoxRes
            // 
            this.textBoxRes.Location = new System.Drawing.Point(275, 112);
            this.textBoxRes.Name = "textBoxRes";
            this.textBoxRes.Size = new System.Drawing.Size(319, 20);
            this.textBoxRes.TabIndex = 9;
            // 
            // buttonSign
            // 
            this.buttonSign.Location = new System.Drawing.Point(25, 105);
            this.buttonSign.Name = "buttonSign";
            this.buttonSign.Size = new System.Drawing.Size(99, 27);
            this.buttonSign.TabIndex = 10;
            this.buttonSign.Text = "SIGN BUFFER";
            this.buttonSign.UseVisualStyleBackColor = true;
            this.buttonSign.Click += new System.EventHandler(this.buttonSign_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonSign);
            this.groupBox1.Controls.Add(this.textBoxRes);
            this.groupBox1.Controls.Add(this.textBoxExp);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBoxSrc);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.comboTv);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.comboAlg);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(3, 245);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(603, 140);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Test Digital Signature API";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(8, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(126, 21);
            this.label6.TabIndex = 12;
            this.label6.Tag = "";
            this.label6.Text = "SELECT ALGORITHM";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(8, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(126, 21);
            this.label7.TabIndex = 13;
            this.label7.Tag = "";
            this.label7.Text = "SOURCE DATA";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Location = new System.Drawing.Point(8, 82);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(126, 21);
            this.label8.TabIndex = 14;
            this.label8.Tag = "";
            this.label8.Text = "KEY";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Location = new System.Drawing.Point(8, 114);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(126, 21);
            this.label9.TabIndex = 15;
            this.label9.Tag = "";
            this.label9.Text = "EXPECTED RESULT";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.White;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Location = new System.Drawing.Point(8, 147);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(126, 21);
            this.label10.TabIndex = 16;
            this.label10.Tag = "";
            this.label10.Text = "REAL RESULT";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(22, 181);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(99, 28);
            this.button1.TabIndex = 17;
            this.button1.Text = "Encrypt Buffer";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // comboBoxBufAlg
            // 
            this.comboBoxBufAlg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBufAlg.FormattingEnabled = true;
            this.comboBoxBufAlg.Items.AddRange(new object[] {
            "AES",
            "DES",
            "3DES",
            "ARC4",
            "Cast128",
            "Blowfish",
            "Twofish"});
            this.comboBoxBufAlg.Location = new System.Drawing.Point(145, 18);
            this.comboBoxBufAlg.Name = "comboBoxBufAlg";
            this.comboBoxBufAlg.Size = new System.Drawing.Size(140, 21);
            this.comboBoxBufAlg.TabIndex = 18;
            this.comboBoxBufAlg.SelectedIndexChanged += new System.EventHandler(this.comboBoxBufAlg_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.White;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(291, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(126, 21);
            this.label11.TabIndex = 19;
            this.label11.Tag = "";
            this.label11.Text = "TEST VECTOR";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxBufTv
            // 
            this.comboBoxBufTv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBufTv.FormattingEnabled = true;
            this.comboBoxBufTv.Location = new System.Drawing.Point(423, 17);
            this.comboBoxBufTv.Name = "comboBoxBufTv";
            this.comboBoxBufTv.Size = new System.Drawing.Size(168, 21);
            this.comboBoxBufTv.TabIndex = 20;
            this.comboBoxBufTv.SelectedIndexChanged += new System.EventHandler(this.comboBoxBufTv_SelectedIndexChanged);
            // 
            // textBoxInbuf
            // 
            this.textBoxInbuf.Location = new System.Drawing.Point(145, 50);
            this.textBoxInbuf.Name = "textBoxInbuf";
            this.textBoxInbuf.Size = new System.Drawing.Size(446, 20);
            this.textBoxInbuf.TabIndex = 21;
            // 
            // textBoxKey
            // 
            this.textBoxKey.Location = new System.Drawing.Point(145, 83);
            this.textBoxKey.Name = "textBoxKey";
            this.textBoxKey.Size = new System.Drawing.Size(446, 20);
            this.textBoxKey.TabIndex = 22;
            // 
            // textBoxExpRes
            // 
            this.textBoxExpRes.Location = new System.Drawing.Point(145, 114);
            this.textBoxExpRes.Name = "textBoxExpRes";
            this.textBoxExpRes.Size = new System.Drawing.Size(446, 20);
            this.textBoxExpRes.TabIndex = 23;
            // 
            // textBoxRealRes
            // 
            this.textBoxRealRes.Location = new System.Drawing.Point(145, 148);
            this.textBoxRealRes.Name = "textBoxRealRes";
            this.textBoxRealRes.Size = new System.Drawing.Size(446, 20);
            this.textBoxRealRes.TabIndex = 24;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxRealRes);
            this.groupBox2.Controls.Add(this.textBoxExpRes);
            this.groupBox2.Controls.Add(this.textBoxKey);
            this.groupBox2.Controls.Add(this.textBoxInbuf);
            this.groupBox2.Controls.Add(this.comboBoxBufTv);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.comboBoxBufAlg);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(6, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(599, 220);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Test Buffer Encrypt / Decrypt API";
            // 
            // radioButtonEncrypt
            // 
            this.radioButtonEncrypt.AutoSize = true;
            this.radioButtonEncrypt.Location = new System.Drawing.Point(24, 19);
            this.radioButtonEncrypt.Name = "radioButtonEncrypt";
            this.radioButtonEncrypt.Size = new System.Drawing.Size(61, 17);
            this.radioButtonEncrypt.TabIndex = 26;
            this.radioButtonEncrypt.TabStop = true;
            this.radioButtonEncrypt.Text = "Encrypt";
            this.radioButtonEncrypt.UseVisualStyleBackColor = true;
            this.radioButtonEncrypt.CheckedChanged += new System.EventHandler(this.radioButtonEncrypt_CheckedChanged);
            // 
            // radioButtonDecrypt
            // 
            this.radioButtonDecrypt.AutoSize = true;
            this.radioButtonDecrypt.Location = new System.Drawing.Point(91, 19);
            this.radioButtonDecrypt.Name = "radioButtonDecrypt";
            this.radioButtonDecrypt.Size = new System.Drawing.Size(62, 17);
            this.radioButtonDecrypt.TabIndex = 27;
            this.radioButtonDecrypt.TabStop = true;
            this.radioButtonDecrypt.Text = "Decrypt";
            this.radioButtonDecrypt.UseVisualStyleBackColor = true;
            this.radioButtonDecrypt.CheckedChanged += new System.EventHandler(this.radioButtonDecrypt_CheckedChanged);
            // 
            // buttonFile
            // 
            this.buttonFile.Location = new System.Drawing.Point(24, 41);
            this.buttonFile.Name = "buttonFile";
            this.buttonFile.Size = new System.Drawing.Size(99, 28);
            this.buttonFile.TabIndex = 28;
            this.buttonFile.Text = "Encrypt File";
            this.buttonFile.UseVisualStyleBackColor = true;
            this.buttonFile.Click += new System.EventHandler(this.buttonFile_Click);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.White;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Location = new System.Drawing.Point(161, 12);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 21);
            this.label12.TabIndex = 29;
            this.label12.Tag = "";
            this.label12.Text = "ALGORITHM";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxFileAlg
            // 
            this.comboBoxFileAlg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFileAlg.FormattingEnabled = true;
            this.comboBoxFileAlg.Items.AddRange(new object[] {
            "AES",
            "DES",
            "3DES",
            "ARC4",
            "Cast128",
            "Blowfish",
            "Twofish"});
            this.comboBoxFileAlg.Location = new System.Drawing.Point(257, 12);
            this.comboBoxFileAlg.Name = "comboBoxFileAlg";
            this.comboBoxFileAlg.Size = new System.Drawing.Size(186, 21);
            this.comboBoxFileAlg.TabIndex = 30;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.White;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label13.Location = new System.Drawing.Point(161, 42);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 21);
            this.label13.TabIndex = 31;
            this.label13.Tag = "";
            this.label13.Text = "KEY";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxFileKey
            // 
            this.textBoxFileKey.Location = new System.Drawing.Point(257, 43);
            this.textBoxFileKey.Name = "textBoxFileKey";
            this.textBoxFileKey.Size = new System.Drawing.Size(186, 20);
            this.textBoxFileKey.TabIndex = 32;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.White;
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label14.Location = new System.Drawing.Point(10, 75);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(75, 21);
            this.label14.TabIndex = 33;
            this.label14.Tag = "";
            this.label14.Text = "IN FILE";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.White;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label15.Location = new System.Drawing.Point(10, 106);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(75, 21);
            this.label15.TabIndex = 34;
            this.label15.Tag = "";
            this.label15.Text = "OUT FILE";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxInfile
            // 
            this.textBoxInfile.Location = new System.Drawing.Point(91, 75);
            this.textBoxInfile.Name = "textBoxInfile";
            this.textBoxInfile.Size = new System.Drawing.Size(271, 20);
            this.textBoxInfile.TabIndex = 35;
            // 
            // textBoxOutfile
            // 
            this.textBoxOutfile.Location = new System.Drawing.Point(91, 107);
            this.textBoxOutfile.Name = "textBoxOutfile";
            this.textBoxOutfile.Size = new System.Drawing.Size(271, 20);
            this.textBoxOutfile.TabIndex = 36;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button6);
            this.groupBox3.Controls.Add(this.button2);
            this.groupBox3.Controls.Add(this.textBoxOutfile);
            this.groupBox3.Controls.Add(this.textBoxInfile);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.textBoxFileKey);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.comboBoxFileAlg);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.buttonFile);
            this.groupBox3.Controls.Add(this.radioButtonDecrypt);
            this.groupBox3.Controls.Add(this.radioButtonEncrypt);
            this.groupBox3.Location = new System.Drawing.Point(4, 395);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(454, 139);
            this.groupBox3.TabIndex = 40;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Test File Encryption API";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(368, 105);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(75, 23);
            this.button6.TabIndex = 41;
            this.button6.Text = "Browse";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(368, 73);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 37;
            this.button2.Text = "Browse";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // linkLabelBuy
            // 
            this.linkLabelBuy.AutoSize = true;
            this.linkLabelBuy.Location = new System.Drawing.Point(3, 18);
            this.linkLabelBuy.Name = "linkLabelBuy";
            this.linkLabelBuy.Size = new System.Drawing.Size(124, 13);
            this.linkLabelBuy.TabIndex = 41;
            this.linkLabelBuy.TabStop = true;
            this.linkLabelBuy.Text = "Buy HsCipherSDK online";
            this.linkLabelBuy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelBuy_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(3, 49);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(133, 13);
            this.linkLabel1.TabIndex = 42;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "HsCipherSDK on the WEB";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(3, 83);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(135, 13);
            this.linkLabel2.TabIndex = 43;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "HsCipherSDK User Manual";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.linkLabel3);
            this.groupBox4.Controls.Add(this.linkLabel2);
            this.groupBox4.Controls.Add(this.linkLabel1);
            this.groupBox4.Controls.Add(this.linkLabelBuy);
            this.groupBox4.Location = new System.Drawing.Point(463, 395);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(141, 138);
            this.groupBox4.TabIndex = 44;
            this.groupBox4.TabStop = false;
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(3, 114);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(132, 13);
            this.linkLabel3.TabIndex = 44;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Contact Braneto Software";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 540);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "Form1";
            this.Text = "HsCipherSDK v1.5 C Sharp Demo Application";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboAlg;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboTv;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxSrc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxExp;
        private System.Windows.Forms.TextBox textBoxRes;
        private System.Windows.Forms.Button buttonSign;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox comboBoxBufAlg;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBoxBufTv;
        private System.Windows.Forms.TextBox textBoxInbuf;
        private System.Windows.Forms.TextBox textBoxKey;
        private System.Windows.Forms.TextBox textBoxExpRes;
        private System.Windows.Forms.TextBox textBoxRealRes;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButtonEncrypt;
        private System.Windows.Forms.RadioButton radioButtonDecrypt;
        private System.Windows.Forms.Button buttonFile;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox comboBoxFileAlg;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxFileKey;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBoxInfile;
        private System.Windows.Forms.TextBox textBoxOutfile;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.LinkLabel linkLabelBuy;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.LinkLabel linkLabel3;
    }
}

namespace GradTuner
{
    partial class frmMonitor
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
            this.gbLog = new System.Windows.Forms.GroupBox();
            this.cmdLogSave = new System.Windows.Forms.Button();
            this.chSound = new System.Windows.Forms.CheckBox();
            this.ListLog = new System.Windows.Forms.ListView();
            this.colHistNumb = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colHistDate = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colDevice = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colHistEvent = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.cmdLogClear = new System.Windows.Forms.Button();
            this.gbDevices = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmdAll_ON = new System.Windows.Forms.Button();
            this.cmdAll_OFF = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pbDevice1 = new Devices();
            this.pbDevice2 = new Devices();
            this.pbDevice3 = new Devices();
            this.pbDevice4 = new Devices();
            this.pbDevice5 = new Devices();
            this.pbDevice6 = new Devices();
            this.pbDevice7 = new Devices();
            this.pbDevice8 = new Devices();
            this.pbDevice9 = new Devices();
            this.pbDevice10 = new Devices();
            this.pbDevice11 = new Devices();
            this.pbDevice12 = new Devices();
            this.pbDevice13 = new Devices();
            this.pbDevice14 = new Devices();
            this.pbDevice15 = new Devices();
            this.pbDevice16 = new Devices();
            this.pbDevice17 = new Devices();
            this.pbDevice18 = new Devices();
            this.pbDevice19 = new Devices();
            this.pbDevice20 = new Devices();
            this.pbDevice21 = new Devices();
            this.pbDevice22 = new Devices();
            this.pbDevice23 = new Devices();
            this.pbDevice24 = new Devices();
            this.pbDevice25 = new Devices();
            this.pbDevice26 = new Devices();
            this.pbDevice27 = new Devices();
            this.pbDevice28 = new Devices();
            this.pbDevice29 = new Devices();
            this.pbDevice30 = new Devices();
            this.gbLog.SuspendLayout();
            this.gbDevices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice30)).BeginInit();
            this.SuspendLayout();
            // 
            // gbLog
            // 
            this.gbLog.Controls.Add(this.cmdLogSave);
            this.gbLog.Controls.Add(this.chSound);
            this.gbLog.Controls.Add(this.ListLog);
            this.gbLog.Controls.Add(this.cmdLogClear);
            this.gbLog.Location = new System.Drawing.Point(321, 12);
            this.gbLog.Name = "gbLog";
            this.gbLog.Size = new System.Drawing.Size(522, 477);
            this.gbLog.TabIndex = 149;
            this.gbLog.TabStop = false;
            this.gbLog.Text = "Журнал событий";
            // 
            // cmdLogSave
            // 
            this.cmdLogSave.Location = new System.Drawing.Point(439, 57);
            this.cmdLogSave.Name = "cmdLogSave";
            this.cmdLogSave.Size = new System.Drawing.Size(77, 28);
            this.cmdLogSave.TabIndex = 140;
            this.cmdLogSave.Text = "Сохранить";
            this.cmdLogSave.UseVisualStyleBackColor = true;
            this.cmdLogSave.Click += new System.EventHandler(this.cmdLogSave_Click);
            // 
            // chSound
            // 
            this.chSound.AutoSize = true;
            this.chSound.Checked = true;
            this.chSound.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chSound.Location = new System.Drawing.Point(437, 449);
            this.chSound.Name = "chSound";
            this.chSound.Size = new System.Drawing.Size(50, 17);
            this.chSound.TabIndex = 15;
            this.chSound.Text = "Звук";
            this.chSound.UseVisualStyleBackColor = true;
            // 
            // ListLog
            // 
            this.ListLog.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.ListLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colHistNumb,
            this.colHistDate,
            this.colDevice,
            this.colHistEvent});
            this.ListLog.GridLines = true;
            this.ListLog.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ListLog.LabelWrap = false;
            this.ListLog.Location = new System.Drawing.Point(6, 23);
            this.ListLog.MultiSelect = false;
            this.ListLog.Name = "ListLog";
            this.ListLog.Size = new System.Drawing.Size(425, 443);
            this.ListLog.TabIndex = 139;
            this.ListLog.UseCompatibleStateImageBehavior = false;
            this.ListLog.View = System.Windows.Forms.View.Details;
            // 
            // colHistNumb
            // 
            this.colHistNumb.Text = "№";
            this.colHistNumb.Width = 35;
            // 
            // colHistDate
            // 
            this.colHistDate.Text = "Дата и время";
            this.colHistDate.Width = 120;
            // 
            // colDevice
            // 
            this.colDevice.Text = "Устр.";
            this.colDevice.Width = 40;
            // 
            // colHistEvent
            // 
            this.colHistEvent.Text = "Событие";
            this.colHistEvent.Width = 200;
            // 
            // cmdLogClear
            // 
            this.cmdLogClear.Location = new System.Drawing.Point(439, 23);
            this.cmdLogClear.Name = "cmdLogClear";
            this.cmdLogClear.Size = new System.Drawing.Size(77, 28);
            this.cmdLogClear.TabIndex = 14;
            this.cmdLogClear.Text = "Очистить";
            this.cmdLogClear.UseVisualStyleBackColor = true;
            this.cmdLogClear.Click += new System.EventHandler(this.cmdLogClear_Click);
            // 
            // gbDevices
            // 
            this.gbDevices.Controls.Add(this.pbDevice1);
            this.gbDevices.Controls.Add(this.pbDevice2);
            this.gbDevices.Controls.Add(this.pbDevice3);
            this.gbDevices.Controls.Add(this.pbDevice4);
            this.gbDevices.Controls.Add(this.pbDevice5);
            this.gbDevices.Controls.Add(this.pbDevice6);
            this.gbDevices.Controls.Add(this.pbDevice7);
            this.gbDevices.Controls.Add(this.pbDevice8);
            this.gbDevices.Controls.Add(this.pbDevice9);
            this.gbDevices.Controls.Add(this.pbDevice10);
            this.gbDevices.Controls.Add(this.pbDevice11);
            this.gbDevices.Controls.Add(this.pbDevice12);
            this.gbDevices.Controls.Add(this.pbDevice13);
            this.gbDevices.Controls.Add(this.pbDevice14);
            this.gbDevices.Controls.Add(this.pbDevice15);
            this.gbDevices.Controls.Add(this.pbDevice16);
            this.gbDevices.Controls.Add(this.pbDevice17);
            this.gbDevices.Controls.Add(this.pbDevice18);
            this.gbDevices.Controls.Add(this.pbDevice19);
            this.gbDevices.Controls.Add(this.pbDevice20);
            this.gbDevices.Controls.Add(this.pbDevice21);
            this.gbDevices.Controls.Add(this.pbDevice22);
            this.gbDevices.Controls.Add(this.pbDevice23);
            this.gbDevices.Controls.Add(this.pbDevice24);
            this.gbDevices.Controls.Add(this.pbDevice25);
            this.gbDevices.Controls.Add(this.pbDevice26);
            this.gbDevices.Controls.Add(this.pbDevice27);
            this.gbDevices.Controls.Add(this.pbDevice28);
            this.gbDevices.Controls.Add(this.pbDevice29);
            this.gbDevices.Controls.Add(this.pbDevice30);
            this.gbDevices.Location = new System.Drawing.Point(12, 12);
            this.gbDevices.Name = "gbDevices";
            this.gbDevices.Size = new System.Drawing.Size(303, 366);
            this.gbDevices.TabIndex = 150;
            this.gbDevices.TabStop = false;
            this.gbDevices.Text = "Список устройств";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(49, 451);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 159;
            this.label4.Text = "Тревога";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.OrangeRed;
            this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox4.Location = new System.Drawing.Point(28, 449);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(15, 15);
            this.pictureBox4.TabIndex = 158;
            this.pictureBox4.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(49, 430);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 157;
            this.label3.Text = "Норма";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Lime;
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Location = new System.Drawing.Point(28, 428);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(15, 15);
            this.pictureBox3.TabIndex = 156;
            this.pictureBox3.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(49, 409);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 155;
            this.label2.Text = "Запрос состояния";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Yellow;
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Location = new System.Drawing.Point(28, 407);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(15, 15);
            this.pictureBox2.TabIndex = 154;
            this.pictureBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(49, 388);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 153;
            this.label1.Text = "Не наблюдается";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Gray;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(28, 386);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 15);
            this.pictureBox1.TabIndex = 152;
            this.pictureBox1.TabStop = false;
            // 
            // cmdAll_ON
            // 
            this.cmdAll_ON.Location = new System.Drawing.Point(210, 430);
            this.cmdAll_ON.Name = "cmdAll_ON";
            this.cmdAll_ON.Size = new System.Drawing.Size(105, 28);
            this.cmdAll_ON.TabIndex = 160;
            this.cmdAll_ON.Text = "Вкл. все устр.";
            this.cmdAll_ON.UseVisualStyleBackColor = true;
            this.cmdAll_ON.Click += new System.EventHandler(this.cmdAll_ON_Click);
            // 
            // cmdAll_OFF
            // 
            this.cmdAll_OFF.Location = new System.Drawing.Point(210, 461);
            this.cmdAll_OFF.Name = "cmdAll_OFF";
            this.cmdAll_OFF.Size = new System.Drawing.Size(105, 28);
            this.cmdAll_OFF.TabIndex = 161;
            this.cmdAll_OFF.Text = "Выкл. все устр.";
            this.cmdAll_OFF.UseVisualStyleBackColor = true;
            this.cmdAll_OFF.Click += new System.EventHandler(this.cmdAll_OFF_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(49, 472);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 13);
            this.label5.TabIndex = 163;
            this.label5.Text = "Неисправность";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Blue;
            this.pictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox5.Location = new System.Drawing.Point(28, 470);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(15, 15);
            this.pictureBox5.TabIndex = 162;
            this.pictureBox5.TabStop = false;
            // 
            // pbDevice1
            // 
            this.pbDevice1.Alarm = false;
            this.pbDevice1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pbDevice1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice1.Count = 0;
            this.pbDevice1.EnableDevice = true;
            this.pbDevice1.Fault = false;
            this.pbDevice1.Location = new System.Drawing.Point(15, 25);
            this.pbDevice1.Name = "pbDevice1";
            this.pbDevice1.Size = new System.Drawing.Size(50, 50);
            this.pbDevice1.TabIndex = 31;
            this.pbDevice1.TabStop = false;
            this.pbDevice1.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice2
            // 
            this.pbDevice2.Alarm = false;
            this.pbDevice2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice2.Count = 0;
            this.pbDevice2.EnableDevice = true;
            this.pbDevice2.Fault = false;
            this.pbDevice2.Location = new System.Drawing.Point(71, 25);
            this.pbDevice2.Name = "pbDevice2";
            this.pbDevice2.Size = new System.Drawing.Size(50, 50);
            this.pbDevice2.TabIndex = 32;
            this.pbDevice2.TabStop = false;
            this.pbDevice2.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice3
            // 
            this.pbDevice3.Alarm = false;
            this.pbDevice3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pbDevice3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice3.Count = 0;
            this.pbDevice3.EnableDevice = true;
            this.pbDevice3.Fault = false;
            this.pbDevice3.Location = new System.Drawing.Point(127, 25);
            this.pbDevice3.Name = "pbDevice3";
            this.pbDevice3.Size = new System.Drawing.Size(50, 50);
            this.pbDevice3.TabIndex = 34;
            this.pbDevice3.TabStop = false;
            this.pbDevice3.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice4
            // 
            this.pbDevice4.Alarm = false;
            this.pbDevice4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pbDevice4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice4.Count = 0;
            this.pbDevice4.EnableDevice = true;
            this.pbDevice4.Fault = false;
            this.pbDevice4.Location = new System.Drawing.Point(183, 25);
            this.pbDevice4.Name = "pbDevice4";
            this.pbDevice4.Size = new System.Drawing.Size(50, 50);
            this.pbDevice4.TabIndex = 33;
            this.pbDevice4.TabStop = false;
            this.pbDevice4.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice5
            // 
            this.pbDevice5.Alarm = false;
            this.pbDevice5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pbDevice5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice5.Count = 0;
            this.pbDevice5.EnableDevice = true;
            this.pbDevice5.Fault = false;
            this.pbDevice5.Location = new System.Drawing.Point(239, 25);
            this.pbDevice5.Name = "pbDevice5";
            this.pbDevice5.Size = new System.Drawing.Size(50, 50);
            this.pbDevice5.TabIndex = 35;
            this.pbDevice5.TabStop = false;
            this.pbDevice5.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice6
            // 
            this.pbDevice6.Alarm = false;
            this.pbDevice6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pbDevice6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice6.Count = 0;
            this.pbDevice6.EnableDevice = true;
            this.pbDevice6.Fault = false;
            this.pbDevice6.Location = new System.Drawing.Point(15, 81);
            this.pbDevice6.Name = "pbDevice6";
            this.pbDevice6.Size = new System.Drawing.Size(50, 50);
            this.pbDevice6.TabIndex = 61;
            this.pbDevice6.TabStop = false;
            this.pbDevice6.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice7
            // 
            this.pbDevice7.Alarm = false;
            this.pbDevice7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pbDevice7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice7.Count = 0;
            this.pbDevice7.EnableDevice = true;
            this.pbDevice7.Fault = false;
            this.pbDevice7.Location = new System.Drawing.Point(71, 81);
            this.pbDevice7.Name = "pbDevice7";
            this.pbDevice7.Size = new System.Drawing.Size(50, 50);
            this.pbDevice7.TabIndex = 63;
            this.pbDevice7.TabStop = false;
            this.pbDevice7.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice8
            // 
            this.pbDevice8.Alarm = false;
            this.pbDevice8.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pbDevice8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice8.Count = 0;
            this.pbDevice8.EnableDevice = true;
            this.pbDevice8.Fault = false;
            this.pbDevice8.Location = new System.Drawing.Point(127, 81);
            this.pbDevice8.Name = "pbDevice8";
            this.pbDevice8.Size = new System.Drawing.Size(50, 50);
            this.pbDevice8.TabIndex = 62;
            this.pbDevice8.TabStop = false;
            this.pbDevice8.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice9
            // 
            this.pbDevice9.Alarm = false;
            this.pbDevice9.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pbDevice9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice9.Count = 0;
            this.pbDevice9.EnableDevice = true;
            this.pbDevice9.Fault = false;
            this.pbDevice9.Location = new System.Drawing.Point(183, 81);
            this.pbDevice9.Name = "pbDevice9";
            this.pbDevice9.Size = new System.Drawing.Size(50, 50);
            this.pbDevice9.TabIndex = 64;
            this.pbDevice9.TabStop = false;
            this.pbDevice9.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice10
            // 
            this.pbDevice10.Alarm = false;
            this.pbDevice10.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pbDevice10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice10.Count = 0;
            this.pbDevice10.EnableDevice = true;
            this.pbDevice10.Fault = false;
            this.pbDevice10.Location = new System.Drawing.Point(239, 81);
            this.pbDevice10.Name = "pbDevice10";
            this.pbDevice10.Size = new System.Drawing.Size(50, 50);
            this.pbDevice10.TabIndex = 65;
            this.pbDevice10.TabStop = false;
            this.pbDevice10.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice11
            // 
            this.pbDevice11.Alarm = false;
            this.pbDevice11.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pbDevice11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice11.Count = 0;
            this.pbDevice11.EnableDevice = true;
            this.pbDevice11.Fault = false;
            this.pbDevice11.Location = new System.Drawing.Point(15, 137);
            this.pbDevice11.Name = "pbDevice11";
            this.pbDevice11.Size = new System.Drawing.Size(50, 50);
            this.pbDevice11.TabIndex = 67;
            this.pbDevice11.TabStop = false;
            this.pbDevice11.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice12
            // 
            this.pbDevice12.Alarm = false;
            this.pbDevice12.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pbDevice12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice12.Count = 0;
            this.pbDevice12.EnableDevice = true;
            this.pbDevice12.Fault = false;
            this.pbDevice12.Location = new System.Drawing.Point(71, 137);
            this.pbDevice12.Name = "pbDevice12";
            this.pbDevice12.Size = new System.Drawing.Size(50, 50);
            this.pbDevice12.TabIndex = 66;
            this.pbDevice12.TabStop = false;
            this.pbDevice12.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice13
            // 
            this.pbDevice13.Alarm = false;
            this.pbDevice13.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pbDevice13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice13.Count = 0;
            this.pbDevice13.EnableDevice = true;
            this.pbDevice13.Fault = false;
            this.pbDevice13.Location = new System.Drawing.Point(127, 137);
            this.pbDevice13.Name = "pbDevice13";
            this.pbDevice13.Size = new System.Drawing.Size(50, 50);
            this.pbDevice13.TabIndex = 68;
            this.pbDevice13.TabStop = false;
            this.pbDevice13.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice14
            // 
            this.pbDevice14.Alarm = false;
            this.pbDevice14.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pbDevice14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice14.Count = 0;
            this.pbDevice14.EnableDevice = true;
            this.pbDevice14.Fault = false;
            this.pbDevice14.Location = new System.Drawing.Point(183, 137);
            this.pbDevice14.Name = "pbDevice14";
            this.pbDevice14.Size = new System.Drawing.Size(50, 50);
            this.pbDevice14.TabIndex = 73;
            this.pbDevice14.TabStop = false;
            this.pbDevice14.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice15
            // 
            this.pbDevice15.Alarm = false;
            this.pbDevice15.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pbDevice15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice15.Count = 0;
            this.pbDevice15.EnableDevice = true;
            this.pbDevice15.Fault = false;
            this.pbDevice15.Location = new System.Drawing.Point(239, 137);
            this.pbDevice15.Name = "pbDevice15";
            this.pbDevice15.Size = new System.Drawing.Size(50, 50);
            this.pbDevice15.TabIndex = 75;
            this.pbDevice15.TabStop = false;
            this.pbDevice15.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice16
            // 
            this.pbDevice16.Alarm = false;
            this.pbDevice16.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pbDevice16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice16.Count = 0;
            this.pbDevice16.EnableDevice = true;
            this.pbDevice16.Fault = false;
            this.pbDevice16.Location = new System.Drawing.Point(15, 193);
            this.pbDevice16.Name = "pbDevice16";
            this.pbDevice16.Size = new System.Drawing.Size(50, 50);
            this.pbDevice16.TabIndex = 74;
            this.pbDevice16.TabStop = false;
            this.pbDevice16.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice17
            // 
            this.pbDevice17.Alarm = false;
            this.pbDevice17.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pbDevice17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice17.Count = 0;
            this.pbDevice17.EnableDevice = true;
            this.pbDevice17.Fault = false;
            this.pbDevice17.Location = new System.Drawing.Point(71, 193);
            this.pbDevice17.Name = "pbDevice17";
            this.pbDevice17.Size = new System.Drawing.Size(50, 50);
            this.pbDevice17.TabIndex = 69;
            this.pbDevice17.TabStop = false;
            this.pbDevice17.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice18
            // 
            this.pbDevice18.Alarm = false;
            this.pbDevice18.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pbDevice18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice18.Count = 0;
            this.pbDevice18.EnableDevice = true;
            this.pbDevice18.Fault = false;
            this.pbDevice18.Location = new System.Drawing.Point(127, 193);
            this.pbDevice18.Name = "pbDevice18";
            this.pbDevice18.Size = new System.Drawing.Size(50, 50);
            this.pbDevice18.TabIndex = 76;
            this.pbDevice18.TabStop = false;
            this.pbDevice18.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice19
            // 
            this.pbDevice19.Alarm = false;
            this.pbDevice19.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pbDevice19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice19.Count = 0;
            this.pbDevice19.EnableDevice = true;
            this.pbDevice19.Fault = false;
            this.pbDevice19.Location = new System.Drawing.Point(183, 193);
            this.pbDevice19.Name = "pbDevice19";
            this.pbDevice19.Size = new System.Drawing.Size(50, 50);
            this.pbDevice19.TabIndex = 78;
            this.pbDevice19.TabStop = false;
            this.pbDevice19.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice20
            // 
            this.pbDevice20.Alarm = false;
            this.pbDevice20.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pbDevice20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice20.Count = 0;
            this.pbDevice20.EnableDevice = true;
            this.pbDevice20.Fault = false;
            this.pbDevice20.Location = new System.Drawing.Point(239, 193);
            this.pbDevice20.Name = "pbDevice20";
            this.pbDevice20.Size = new System.Drawing.Size(50, 50);
            this.pbDevice20.TabIndex = 77;
            this.pbDevice20.TabStop = false;
            this.pbDevice20.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice21
            // 
            this.pbDevice21.Alarm = false;
            this.pbDevice21.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pbDevice21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice21.Count = 0;
            this.pbDevice21.EnableDevice = true;
            this.pbDevice21.Fault = false;
            this.pbDevice21.Location = new System.Drawing.Point(15, 249);
            this.pbDevice21.Name = "pbDevice21";
            this.pbDevice21.Size = new System.Drawing.Size(50, 50);
            this.pbDevice21.TabIndex = 70;
            this.pbDevice21.TabStop = false;
            this.pbDevice21.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice22
            // 
            this.pbDevice22.Alarm = false;
            this.pbDevice22.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pbDevice22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice22.Count = 0;
            this.pbDevice22.EnableDevice = true;
            this.pbDevice22.Fault = false;
            this.pbDevice22.Location = new System.Drawing.Point(71, 249);
            this.pbDevice22.Name = "pbDevice22";
            this.pbDevice22.Size = new System.Drawing.Size(50, 50);
            this.pbDevice22.TabIndex = 79;
            this.pbDevice22.TabStop = false;
            this.pbDevice22.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice23
            // 
            this.pbDevice23.Alarm = false;
            this.pbDevice23.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pbDevice23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice23.Count = 0;
            this.pbDevice23.EnableDevice = true;
            this.pbDevice23.Fault = false;
            this.pbDevice23.Location = new System.Drawing.Point(127, 249);
            this.pbDevice23.Name = "pbDevice23";
            this.pbDevice23.Size = new System.Drawing.Size(50, 50);
            this.pbDevice23.TabIndex = 81;
            this.pbDevice23.TabStop = false;
            this.pbDevice23.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice24
            // 
            this.pbDevice24.Alarm = false;
            this.pbDevice24.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pbDevice24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice24.Count = 0;
            this.pbDevice24.EnableDevice = true;
            this.pbDevice24.Fault = false;
            this.pbDevice24.Location = new System.Drawing.Point(183, 249);
            this.pbDevice24.Name = "pbDevice24";
            this.pbDevice24.Size = new System.Drawing.Size(50, 50);
            this.pbDevice24.TabIndex = 80;
            this.pbDevice24.TabStop = false;
            this.pbDevice24.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice25
            // 
            this.pbDevice25.Alarm = false;
            this.pbDevice25.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pbDevice25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice25.Count = 0;
            this.pbDevice25.EnableDevice = true;
            this.pbDevice25.Fault = false;
            this.pbDevice25.Location = new System.Drawing.Point(239, 249);
            this.pbDevice25.Name = "pbDevice25";
            this.pbDevice25.Size = new System.Drawing.Size(50, 50);
            this.pbDevice25.TabIndex = 71;
            this.pbDevice25.TabStop = false;
            this.pbDevice25.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice26
            // 
            this.pbDevice26.Alarm = false;
            this.pbDevice26.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pbDevice26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice26.Count = 0;
            this.pbDevice26.EnableDevice = true;
            this.pbDevice26.Fault = false;
            this.pbDevice26.Location = new System.Drawing.Point(15, 305);
            this.pbDevice26.Name = "pbDevice26";
            this.pbDevice26.Size = new System.Drawing.Size(50, 50);
            this.pbDevice26.TabIndex = 82;
            this.pbDevice26.TabStop = false;
            this.pbDevice26.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice27
            // 
            this.pbDevice27.Alarm = false;
            this.pbDevice27.BackColor = System.Drawing.Color.Gray;
            this.pbDevice27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice27.Count = 0;
            this.pbDevice27.EnableDevice = true;
            this.pbDevice27.Fault = false;
            this.pbDevice27.Location = new System.Drawing.Point(71, 305);
            this.pbDevice27.Name = "pbDevice27";
            this.pbDevice27.Size = new System.Drawing.Size(50, 50);
            this.pbDevice27.TabIndex = 84;
            this.pbDevice27.TabStop = false;
            this.pbDevice27.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice28
            // 
            this.pbDevice28.Alarm = false;
            this.pbDevice28.BackColor = System.Drawing.Color.Yellow;
            this.pbDevice28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice28.Count = 0;
            this.pbDevice28.EnableDevice = true;
            this.pbDevice28.Fault = false;
            this.pbDevice28.Location = new System.Drawing.Point(127, 305);
            this.pbDevice28.Name = "pbDevice28";
            this.pbDevice28.Size = new System.Drawing.Size(50, 50);
            this.pbDevice28.TabIndex = 83;
            this.pbDevice28.TabStop = false;
            this.pbDevice28.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice29
            // 
            this.pbDevice29.Alarm = false;
            this.pbDevice29.BackColor = System.Drawing.Color.Lime;
            this.pbDevice29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice29.Count = 0;
            this.pbDevice29.EnableDevice = true;
            this.pbDevice29.Fault = false;
            this.pbDevice29.Location = new System.Drawing.Point(183, 305);
            this.pbDevice29.Name = "pbDevice29";
            this.pbDevice29.Size = new System.Drawing.Size(50, 50);
            this.pbDevice29.TabIndex = 72;
            this.pbDevice29.TabStop = false;
            this.pbDevice29.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbDevice30
            // 
            this.pbDevice30.Alarm = false;
            this.pbDevice30.BackColor = System.Drawing.Color.OrangeRed;
            this.pbDevice30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDevice30.Count = 0;
            this.pbDevice30.EnableDevice = true;
            this.pbDevice30.Fault = false;
            this.pbDevice30.Location = new System.Drawing.Point(239, 305);
            this.pbDevice30.Name = "pbDevice30";
            this.pbDevice30.Size = new System.Drawing.Size(50, 50);
            this.pbDevice30.TabIndex = 85;
            this.pbDevice30.TabStop = false;
            this.pbDevice30.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // frmMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(853, 498);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.cmdAll_OFF);
            this.Controls.Add(this.cmdAll_ON);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.gbDevices);
            this.Controls.Add(this.gbLog);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmMonitor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Монитор";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMonitor_FormClosing);
            this.Load += new System.EventHandler(this.frmMonitor_Load);
            this.gbLog.ResumeLayout(false);
            this.gbLog.PerformLayout();
            this.gbDevices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDevice30)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbLog;
        private System.Windows.Forms.Button cmdLogSave;
        private System.Windows.Forms.CheckBox chSound;
        private System.Windows.Forms.ListView ListLog;
        private System.Windows.Forms.ColumnHeader colHistNumb;
        private System.Windows.Forms.ColumnHeader colHistDate;
        private System.Windows.Forms.ColumnHeader colHistEvent;
        private System.Windows.Forms.Button cmdLogClear;
        private System.Windows.Forms.GroupBox gbDevices;
        private Devices pbDevice1;
        private Devices pbDevice2;
        private Devices pbDevice3;
        private Devices pbDevice4;
        private Devices pbDevice5;
        private Devices pbDevice6;
        private Devices pbDevice8;
        private Devices pbDevice7;
        private Devices pbDevice30;
        private Devices pbDevice26;
        private Devices pbDevice28;
        private Devices pbDevice27;
        private Devices pbDevice22;
        private Devices pbDevice24;
        private Devices pbDevice23;
        private Devices pbDevice18;
        private Devices pbDevice20;
        private Devices pbDevice19;
        private Devices pbDevice14;
        private Devices pbDevice16;
        private Devices pbDevice15;
        private Devices pbDevice29;
        private Devices pbDevice25;
        private Devices pbDevice21;
        private Devices pbDevice17;
        private Devices pbDevice13;
        private Devices pbDevice10;
        private Devices pbDevice12;
        private Devices pbDevice11;
        private Devices pbDevice9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button cmdAll_ON;
        private System.Windows.Forms.Button cmdAll_OFF;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.ColumnHeader colDevice;
    }
}

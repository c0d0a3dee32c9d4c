namespace BXconfig.Controls
{
  partial class MonitorControl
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
      this.Btn_MonitorRead = new System.Windows.Forms.Button();
      this.PeriodSelect = new MiscLib.PeriodSelect.PeriodSelect2();
      this.grb_Input = new System.Windows.Forms.GroupBox();
      this.BXinput7 = new InputControl();
      this.BXinput6 = new InputControl();
      this.BXinput0 = new InputControl();
      this.BXinput1 = new InputControl();
      this.BXinput2 = new InputControl();
      this.BXinput3 = new InputControl();
      this.BXinput4 = new InputControl();
      this.BXinput5 = new InputControl();
      this.grb_BOUT = new System.Windows.Forms.GroupBox();
      this.chb_BOUT2 = new System.Windows.Forms.CheckBox();
      this.chb_BOUT1 = new System.Windows.Forms.CheckBox();
      this.chb_BOUT0 = new System.Windows.Forms.CheckBox();
      this.pic_BOUT = new System.Windows.Forms.PictureBox();
      this.Btn_BOUTWrite = new System.Windows.Forms.Button();
      this.Btn_BOUTRead = new System.Windows.Forms.Button();
      this.pic_Read = new System.Windows.Forms.PictureBox();
      this.grb_RunMode = new System.Windows.Forms.GroupBox();
      this.lbl_RunMode = new System.Windows.Forms.Label();
      this.Btn_RunModeBATWrite = new System.Windows.Forms.Button();
      this.pic_RunMode = new System.Windows.Forms.PictureBox();
      this.Btn_RunModeEPSWrite = new System.Windows.Forms.Button();
      this.Btn_RunModeRead = new System.Windows.Forms.Button();
      this.grb_Version = new System.Windows.Forms.GroupBox();
      this.Btn_Reset = new System.Windows.Forms.Button();
      this.Txb_VersionInfo = new System.Windows.Forms.TextBox();
      this.pic_Version = new System.Windows.Forms.PictureBox();
      this.txb_Version = new System.Windows.Forms.TextBox();
      this.Btn_VersionRead = new System.Windows.Forms.Button();
      this.grb_Input.SuspendLayout();
      this.grb_BOUT.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pic_BOUT)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pic_Read)).BeginInit();
      this.grb_RunMode.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pic_RunMode)).BeginInit();
      this.grb_Version.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pic_Version)).BeginInit();
      this.SuspendLayout();
      // 
      // Btn_MonitorRead
      // 
      this.Btn_MonitorRead.Location = new System.Drawing.Point(3, 3);
      this.Btn_MonitorRead.Name = "Btn_MonitorRead";
      this.Btn_MonitorRead.Size = new System.Drawing.Size(75, 23);
      this.Btn_MonitorRead.TabIndex = 0;
      this.Btn_MonitorRead.Text = "Read";
      this.Btn_MonitorRead.UseVisualStyleBackColor = true;
      this.Btn_MonitorRead.Click += new System.EventHandler(this.Btn_MonitorRead_Click);
      // 
      // PeriodSelect
      // 
      this.PeriodSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.PeriodSelect.Auto = false;
      this.PeriodSelect.Location = new System.Drawing.Point(114, 0);
      this.PeriodSelect.Name = "PeriodSelect";
      this.PeriodSelect.PeriodValue = 4000;
      this.PeriodSelect.Size = new System.Drawing.Size(308, 27);
      this.PeriodSelect.TabIndex = 1;
      // 
      // grb_Input
      // 
      this.grb_Input.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grb_Input.Controls.Add(this.BXinput7);
      this.grb_Input.Controls.Add(this.BXinput6);
      this.grb_Input.Controls.Add(this.BXinput0);
      this.grb_Input.Controls.Add(this.BXinput1);
      this.grb_Input.Controls.Add(this.BXinput2);
      this.grb_Input.Controls.Add(this.BXinput3);
      this.grb_Input.Controls.Add(this.BXinput4);
      this.grb_Input.Controls.Add(this.BXinput5);
      this.grb_Input.Location = new System.Drawing.Point(3, 33);
      this.grb_Input.Name = "grb_Input";
      this.grb_Input.Size = new System.Drawing.Size(419, 82);
      this.grb_Input.TabIndex = 2;
      this.grb_Input.TabStop = false;
      this.grb_Input.Text = "Input";
      // 
      // BXinput7
      // 
      this.BXinput7.Location = new System.Drawing.Point(6, 19);
      this.BXinput7.MinimumSize = new System.Drawing.Size(32, 32);
      this.BXinput7.Name = "BXinput7";
      this.BXinput7.Size = new System.Drawing.Size(40, 56);
      this.BXinput7.TabIndex = 7;
      // 
      // BXinput6
      // 
      this.BXinput6.Location = new System.Drawing.Point(52, 19);
      this.BXinput6.MinimumSize = new System.Drawing.Size(32, 32);
      this.BXinput6.Name = "BXinput6";
      this.BXinput6.Size = new System.Drawing.Size(40, 56);
      this.BXinput6.TabIndex = 6;
      // 
      // BXinput0
      // 
      this.BXinput0.Location = new System.Drawing.Point(328, 19);
      this.BXinput0.MinimumSize = new System.Drawing.Size(32, 32);
      this.BXinput0.Name = "BXinput0";
      this.BXinput0.Size = new System.Drawing.Size(40, 56);
      this.BXinput0.TabIndex = 5;
      // 
      // BXinput1
      // 
      this.BXinput1.Location = new System.Drawing.Point(282, 19);
      this.BXinput1.MinimumSize = new System.Drawing.Size(32, 32);
      this.BXinput1.Name = "BXinput1";
      this.BXinput1.Size = new System.Drawing.Size(40, 56);
      this.BXinput1.TabIndex = 4;
      // 
      // BXinput2
      // 
      this.BXinput2.Location = new System.Drawing.Point(236, 19);
      this.BXinput2.MinimumSize = new System.Drawing.Size(32, 32);
      this.BXinput2.Name = "BXinput2";
      this.BXinput2.Size = new System.Drawing.Size(40, 56);
      this.BXinput2.TabIndex = 3;
      // 
      // BXinput3
      // 
      this.BXinput3.Location = new System.Drawing.Point(190, 19);
      this.BXinput3.MinimumSize = new System.Drawing.Size(32, 32);
      this.BXinput3.Name = "BXinput3";
      this.BXinput3.Size = new System.Drawing.Size(40, 56);
      this.BXinput3.TabIndex = 2;
      // 
      // BXinput4
      // 
      this.BXinput4.Location = new System.Drawing.Point(144, 19);
      this.BXinput4.MinimumSize = new System.Drawing.Size(32, 32);
      this.BXinput4.Name = "BXinput4";
      this.BXinput4.Size = new System.Drawing.Size(40, 56);
      this.BXinput4.TabIndex = 1;
      // 
      // BXinput5
      // 
      this.BXinput5.Location = new System.Drawing.Point(98, 19);
      this.BXinput5.MinimumSize = new System.Drawing.Size(32, 32);
      this.BXinput5.Name = "BXinput5";
      this.BXinput5.Size = new System.Drawing.Size(40, 56);
      this.BXinput5.TabIndex = 0;
      // 
      // grb_BOUT
      // 
      this.grb_BOUT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grb_BOUT.Controls.Add(this.chb_BOUT2);
      this.grb_BOUT.Controls.Add(this.chb_BOUT1);
      this.grb_BOUT.Controls.Add(this.chb_BOUT0);
      this.grb_BOUT.Controls.Add(this.pic_BOUT);
      this.grb_BOUT.Controls.Add(this.Btn_BOUTWrite);
      this.grb_BOUT.Controls.Add(this.Btn_BOUTRead);
      this.grb_BOUT.Location = new System.Drawing.Point(3, 121);
      this.grb_BOUT.Name = "grb_BOUT";
      this.grb_BOUT.Size = new System.Drawing.Size(419, 49);
      this.grb_BOUT.TabIndex = 3;
      this.grb_BOUT.TabStop = false;
      this.grb_BOUT.Text = "BOUT";
      // 
      // chb_BOUT2
      // 
      this.chb_BOUT2.AutoSize = true;
      this.chb_BOUT2.Location = new System.Drawing.Point(140, 21);
      this.chb_BOUT2.Name = "chb_BOUT2";
      this.chb_BOUT2.Size = new System.Drawing.Size(44, 17);
      this.chb_BOUT2.TabIndex = 8;
      this.chb_BOUT2.Text = "INT";
      this.chb_BOUT2.UseVisualStyleBackColor = true;
      // 
      // chb_BOUT1
      // 
      this.chb_BOUT1.AutoSize = true;
      this.chb_BOUT1.Location = new System.Drawing.Point(74, 21);
      this.chb_BOUT1.Name = "chb_BOUT1";
      this.chb_BOUT1.Size = new System.Drawing.Size(62, 17);
      this.chb_BOUT1.TabIndex = 8;
      this.chb_BOUT1.Text = "BOUT1";
      this.chb_BOUT1.UseVisualStyleBackColor = true;
      // 
      // chb_BOUT0
      // 
      this.chb_BOUT0.AutoSize = true;
      this.chb_BOUT0.Location = new System.Drawing.Point(6, 21);
      this.chb_BOUT0.Name = "chb_BOUT0";
      this.chb_BOUT0.Size = new System.Drawing.Size(62, 17);
      this.chb_BOUT0.TabIndex = 7;
      this.chb_BOUT0.Text = "BOUT0";
      this.chb_BOUT0.UseVisualStyleBackColor = true;
      // 
      // pic_BOUT
      // 
      this.pic_BOUT.Location = new System.Drawing.Point(346, 19);
      this.pic_BOUT.Name = "pic_BOUT";
      this.pic_BOUT.Size = new System.Drawing.Size(24, 20);
      this.pic_BOUT.TabIndex = 6;
      this.pic_BOUT.TabStop = false;
      // 
      // Btn_BOUTWrite
      // 
      this.Btn_BOUTWrite.Location = new System.Drawing.Point(282, 17);
      this.Btn_BOUTWrite.Name = "Btn_BOUTWrite";
      this.Btn_BOUTWrite.Size = new System.Drawing.Size(58, 23);
      this.Btn_BOUTWrite.TabIndex = 5;
      this.Btn_BOUTWrite.Text = "Write";
      this.Btn_BOUTWrite.UseVisualStyleBackColor = true;
      this.Btn_BOUTWrite.Click += new System.EventHandler(this.Btn_BOUTWrite_Click);
      // 
      // Btn_BOUTRead
      // 
      this.Btn_BOUTRead.Location = new System.Drawing.Point(218, 17);
      this.Btn_BOUTRead.Name = "Btn_BOUTRead";
      this.Btn_BOUTRead.Size = new System.Drawing.Size(58, 23);
      this.Btn_BOUTRead.TabIndex = 4;
      this.Btn_BOUTRead.Text = "Read";
      this.Btn_BOUTRead.UseVisualStyleBackColor = true;
      this.Btn_BOUTRead.Click += new System.EventHandler(this.Btn_BOUTRead_Click);
      // 
      // pic_Read
      // 
      this.pic_Read.Location = new System.Drawing.Point(84, 3);
      this.pic_Read.Name = "pic_Read";
      this.pic_Read.Size = new System.Drawing.Size(24, 23);
      this.pic_Read.TabIndex = 7;
      this.pic_Read.TabStop = false;
      // 
      // grb_RunMode
      // 
      this.grb_RunMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grb_RunMode.Controls.Add(this.lbl_RunMode);
      this.grb_RunMode.Controls.Add(this.Btn_RunModeBATWrite);
      this.grb_RunMode.Controls.Add(this.pic_RunMode);
      this.grb_RunMode.Controls.Add(this.Btn_RunModeEPSWrite);
      this.grb_RunMode.Controls.Add(this.Btn_RunModeRead);
      this.grb_RunMode.Location = new System.Drawing.Point(3, 176);
      this.grb_RunMode.Name = "grb_RunMode";
      this.grb_RunMode.Size = new System.Drawing.Size(419, 49);
      this.grb_RunMode.TabIndex = 8;
      this.grb_RunMode.TabStop = false;
      this.grb_RunMode.Text = "RunMode";
      // 
      // lbl_RunMode
      // 
      this.lbl_RunMode.AutoSize = true;
      this.lbl_RunMode.Location = new System.Drawing.Point(11, 22);
      this.lbl_RunMode.Name = "lbl_RunMode";
      this.lbl_RunMode.Size = new System.Drawing.Size(25, 13);
      this.lbl_RunMode.TabIndex = 8;
      this.lbl_RunMode.Text = "???";
      // 
      // Btn_RunModeBATWrite
      // 
      this.Btn_RunModeBATWrite.Location = new System.Drawing.Point(182, 17);
      this.Btn_RunModeBATWrite.Name = "Btn_RunModeBATWrite";
      this.Btn_RunModeBATWrite.Size = new System.Drawing.Size(76, 23);
      this.Btn_RunModeBATWrite.TabIndex = 7;
      this.Btn_RunModeBATWrite.Text = "Write BAT";
      this.Btn_RunModeBATWrite.UseVisualStyleBackColor = true;
      this.Btn_RunModeBATWrite.Click += new System.EventHandler(this.Btn_RunModeBATWrite_Click);
      // 
      // pic_RunMode
      // 
      this.pic_RunMode.Location = new System.Drawing.Point(346, 19);
      this.pic_RunMode.Name = "pic_RunMode";
      this.pic_RunMode.Size = new System.Drawing.Size(24, 20);
      this.pic_RunMode.TabIndex = 6;
      this.pic_RunMode.TabStop = false;
      // 
      // Btn_RunModeEPSWrite
      // 
      this.Btn_RunModeEPSWrite.Location = new System.Drawing.Point(264, 17);
      this.Btn_RunModeEPSWrite.Name = "Btn_RunModeEPSWrite";
      this.Btn_RunModeEPSWrite.Size = new System.Drawing.Size(76, 23);
      this.Btn_RunModeEPSWrite.TabIndex = 5;
      this.Btn_RunModeEPSWrite.Text = "Write EPS";
      this.Btn_RunModeEPSWrite.UseVisualStyleBackColor = true;
      this.Btn_RunModeEPSWrite.Click += new System.EventHandler(this.Btn_RunModeEPSWrite_Click);
      // 
      // Btn_RunModeRead
      // 
      this.Btn_RunModeRead.Location = new System.Drawing.Point(118, 17);
      this.Btn_RunModeRead.Name = "Btn_RunModeRead";
      this.Btn_RunModeRead.Size = new System.Drawing.Size(58, 23);
      this.Btn_RunModeRead.TabIndex = 4;
      this.Btn_RunModeRead.Text = "Read";
      this.Btn_RunModeRead.UseVisualStyleBackColor = true;
      this.Btn_RunModeRead.Click += new System.EventHandler(this.Btn_RunModeRead_Click);
      // 
      // grb_Version
      // 
      this.grb_Version.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grb_Version.Controls.Add(this.Btn_Reset);
      this.grb_Version.Controls.Add(this.Txb_VersionInfo);
      this.grb_Version.Controls.Add(this.pic_Version);
      this.grb_Version.Controls.Add(this.txb_Version);
      this.grb_Version.Controls.Add(this.Btn_VersionRead);
      this.grb_Version.Location = new System.Drawing.Point(3, 231);
      this.grb_Version.Name = "grb_Version";
      this.grb_Version.Size = new System.Drawing.Size(419, 86);
      this.grb_Version.TabIndex = 9;
      this.grb_Version.TabStop = false;
      this.grb_Version.Text = "Version";
      // 
      // Btn_Reset
      // 
      this.Btn_Reset.Location = new System.Drawing.Point(130, 47);
      this.Btn_Reset.Name = "Btn_Reset";
      this.Btn_Reset.Size = new System.Drawing.Size(58, 23);
      this.Btn_Reset.TabIndex = 9;
      this.Btn_Reset.Text = "Reset";
      this.Btn_Reset.UseVisualStyleBackColor = true;
      this.Btn_Reset.Click += new System.EventHandler(this.Btn_Reset_Click);
      // 
      // Txb_VersionInfo
      // 
      this.Txb_VersionInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Txb_VersionInfo.BackColor = System.Drawing.Color.Red;
      this.Txb_VersionInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Txb_VersionInfo.ForeColor = System.Drawing.Color.Yellow;
      this.Txb_VersionInfo.Location = new System.Drawing.Point(224, 21);
      this.Txb_VersionInfo.Name = "Txb_VersionInfo";
      this.Txb_VersionInfo.ReadOnly = true;
      this.Txb_VersionInfo.Size = new System.Drawing.Size(189, 20);
      this.Txb_VersionInfo.TabIndex = 8;
      this.Txb_VersionInfo.Text = "Vymeniť!!!";
      this.Txb_VersionInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // pic_Version
      // 
      this.pic_Version.Location = new System.Drawing.Point(194, 21);
      this.pic_Version.Name = "pic_Version";
      this.pic_Version.Size = new System.Drawing.Size(24, 20);
      this.pic_Version.TabIndex = 7;
      this.pic_Version.TabStop = false;
      // 
      // txb_Version
      // 
      this.txb_Version.Enabled = false;
      this.txb_Version.Location = new System.Drawing.Point(12, 21);
      this.txb_Version.Name = "txb_Version";
      this.txb_Version.Size = new System.Drawing.Size(112, 20);
      this.txb_Version.TabIndex = 6;
      // 
      // Btn_VersionRead
      // 
      this.Btn_VersionRead.Location = new System.Drawing.Point(130, 19);
      this.Btn_VersionRead.Name = "Btn_VersionRead";
      this.Btn_VersionRead.Size = new System.Drawing.Size(58, 23);
      this.Btn_VersionRead.TabIndex = 5;
      this.Btn_VersionRead.Text = "Read";
      this.Btn_VersionRead.UseVisualStyleBackColor = true;
      this.Btn_VersionRead.Click += new System.EventHandler(this.Btn_VersionRead_Click);
      // 
      // MonitorControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.grb_Version);
      this.Controls.Add(this.grb_RunMode);
      this.Controls.Add(this.pic_Read);
      this.Controls.Add(this.grb_BOUT);
      this.Controls.Add(this.grb_Input);
      this.Controls.Add(this.PeriodSelect);
      this.Controls.Add(this.Btn_MonitorRead);
      this.MinimumSize = new System.Drawing.Size(320, 256);
      this.Name = "MonitorControl";
      this.Size = new System.Drawing.Size(425, 331);
      this.grb_Input.ResumeLayout(false);
      this.grb_BOUT.ResumeLayout(false);
      this.grb_BOUT.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pic_BOUT)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pic_Read)).EndInit();
      this.grb_RunMode.ResumeLayout(false);
      this.grb_RunMode.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pic_RunMode)).EndInit();
      this.grb_Version.ResumeLayout(false);
      this.grb_Version.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pic_Version)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Button Btn_MonitorRead;
    private MiscLib.PeriodSelect.PeriodSelect2 PeriodSelect;
    private System.Windows.Forms.GroupBox grb_Input;
    private InputControl BXinput5;
    private InputControl BXinput4;
    private InputControl BXinput0;
    private InputControl BXinput1;
    private InputControl BXinput2;
    private InputControl BXinput3;
    private InputControl BXinput7;
    private InputControl BXinput6;
    private System.Windows.Forms.GroupBox grb_BOUT;
    private System.Windows.Forms.PictureBox pic_BOUT;
    private System.Windows.Forms.Button Btn_BOUTWrite;
    private System.Windows.Forms.Button Btn_BOUTRead;
    private System.Windows.Forms.CheckBox chb_BOUT1;
    private System.Windows.Forms.CheckBox chb_BOUT0;
    private System.Windows.Forms.CheckBox chb_BOUT2;
    private System.Windows.Forms.PictureBox pic_Read;
    private System.Windows.Forms.GroupBox grb_RunMode;
    private System.Windows.Forms.PictureBox pic_RunMode;
    private System.Windows.Forms.Button Btn_RunModeEPSWrite;
    private System.Windows.Forms.Button Btn_RunModeRead;
    private System.Windows.Forms.Button Btn_RunModeBATWrite;
    private System.Windows.Forms.Label lbl_RunMode;
    private System.Windows.Forms.GroupBox grb_Version;
    private System.Windows.Forms.Button Btn_VersionRead;
    private System.Windows.Forms.PictureBox pic_Version;
    public System.Windows.Forms.TextBox Txb_VersionInfo;
    public System.Windows.Forms.TextBox txb_Version;
    private System.Windows.Forms.Button Btn_Reset;
  }
}

namespace BXconfig.Controls
{
    partial class SetupControl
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
            this.Lbl_Addr = new System.Windows.Forms.Label();
            this.Txb_Addr = new System.Windows.Forms.TextBox();
            this.Btn_AddrRead = new System.Windows.Forms.Button();
            this.Btn_AddrWrite = new System.Windows.Forms.Button();
            this.Pic_Addr = new System.Windows.Forms.PictureBox();
            this.Lbl_Speed = new System.Windows.Forms.Label();
            this.Txb_Speed = new System.Windows.Forms.TextBox();
            this.Btn_SpeedRead = new System.Windows.Forms.Button();
            this.Btn_SpeedWrite = new System.Windows.Forms.Button();
            this.Pic_Speed = new System.Windows.Forms.PictureBox();
            this.Lbl_Parity = new System.Windows.Forms.Label();
            this.Txb_Parity = new System.Windows.Forms.TextBox();
            this.Btn_ParityRead = new System.Windows.Forms.Button();
            this.Btn_ParityWrite = new System.Windows.Forms.Button();
            this.Pic_Parity = new System.Windows.Forms.PictureBox();
            this.Lbl_SN = new System.Windows.Forms.Label();
            this.Txb_SN = new System.Windows.Forms.TextBox();
            this.Btn_SNRead = new System.Windows.Forms.Button();
            this.Btn_SNWrite = new System.Windows.Forms.Button();
            this.Pic_SN = new System.Windows.Forms.PictureBox();
            this.Lbl_SensorType = new System.Windows.Forms.Label();
            this.Txb_SensorType = new System.Windows.Forms.TextBox();
            this.Btn_SensorTypeRead = new System.Windows.Forms.Button();
            this.Btn_SensorTypeWrite = new System.Windows.Forms.Button();
            this.Pic_SensorType = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Addr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Speed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Parity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_SN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_SensorType)).BeginInit();
            this.SuspendLayout();
            // 
            // Lbl_Addr
            // 
            this.Lbl_Addr.AutoSize = true;
            this.Lbl_Addr.Location = new System.Drawing.Point(3, 8);
            this.Lbl_Addr.Name = "Lbl_Addr";
            this.Lbl_Addr.Size = new System.Drawing.Size(80, 13);
            this.Lbl_Addr.TabIndex = 0;
            this.Lbl_Addr.Text = "Address";
            // 
            // Txb_Addr
            // 
            this.Txb_Addr.Location = new System.Drawing.Point(89, 5);
            this.Txb_Addr.Name = "Txb_Addr";
            this.Txb_Addr.Size = new System.Drawing.Size(290, 20);
            this.Txb_Addr.TabIndex = 1;
            // 
            // Btn_AddrRead
            // 
            this.Btn_AddrRead.Location = new System.Drawing.Point(385, 3);
            this.Btn_AddrRead.Name = "Btn_AddrRead";
            this.Btn_AddrRead.Size = new System.Drawing.Size(58, 23);
            this.Btn_AddrRead.TabIndex = 2;
            this.Btn_AddrRead.Text = "Read";
            this.Btn_AddrRead.UseVisualStyleBackColor = true;
            this.Btn_AddrRead.Click += new System.EventHandler(this.Btn_AddrRead_Click);
            // 
            // Btn_AddrWrite
            // 
            this.Btn_AddrWrite.Location = new System.Drawing.Point(446, 3);
            this.Btn_AddrWrite.Name = "Btn_AddrWrite";
            this.Btn_AddrWrite.Size = new System.Drawing.Size(58, 23);
            this.Btn_AddrWrite.TabIndex = 3;
            this.Btn_AddrWrite.Text = "Write";
            this.Btn_AddrWrite.UseVisualStyleBackColor = true;
            this.Btn_AddrWrite.Click += new System.EventHandler(this.Btn_AddrWrite_Click);
            // 
            // Pic_Addr
            // 
            this.Pic_Addr.Location = new System.Drawing.Point(507, 5);
            this.Pic_Addr.Name = "Pic_Addr";
            this.Pic_Addr.Size = new System.Drawing.Size(24, 20);
            this.Pic_Addr.TabIndex = 4;
            this.Pic_Addr.TabStop = false;
            // 
            // Lbl_Speed
            // 
            this.Lbl_Speed.AutoSize = true;
            this.Lbl_Speed.Location = new System.Drawing.Point(3, 37);
            this.Lbl_Speed.Name = "Lbl_Speed";
            this.Lbl_Speed.Size = new System.Drawing.Size(80, 13);
            this.Lbl_Speed.TabIndex = 5;
            this.Lbl_Speed.Text = "Speed ID";
            // 
            // Txb_Speed
            // 
            this.Txb_Speed.Location = new System.Drawing.Point(89, 34);
            this.Txb_Speed.Name = "Txb_Speed";
            this.Txb_Speed.Size = new System.Drawing.Size(290, 20);
            this.Txb_Speed.TabIndex = 6;
            // 
            // Btn_SpeedRead
            // 
            this.Btn_SpeedRead.Location = new System.Drawing.Point(385, 32);
            this.Btn_SpeedRead.Name = "Btn_SpeedRead";
            this.Btn_SpeedRead.Size = new System.Drawing.Size(58, 23);
            this.Btn_SpeedRead.TabIndex = 7;
            this.Btn_SpeedRead.Text = "Read";
            this.Btn_SpeedRead.UseVisualStyleBackColor = true;
            this.Btn_SpeedRead.Click += new System.EventHandler(this.Btn_SpeedRead_Click);
            // 
            // Btn_SpeedWrite
            // 
            this.Btn_SpeedWrite.Location = new System.Drawing.Point(446, 32);
            this.Btn_SpeedWrite.Name = "Btn_SpeedWrite";
            this.Btn_SpeedWrite.Size = new System.Drawing.Size(58, 23);
            this.Btn_SpeedWrite.TabIndex = 8;
            this.Btn_SpeedWrite.Text = "Write";
            this.Btn_SpeedWrite.UseVisualStyleBackColor = true;
            this.Btn_SpeedWrite.Click += new System.EventHandler(this.Btn_SpeedWrite_Click);
            // 
            // Pic_Speed
            // 
            this.Pic_Speed.Location = new System.Drawing.Point(507, 34);
            this.Pic_Speed.Name = "Pic_Speed";
            this.Pic_Speed.Size = new System.Drawing.Size(24, 20);
            this.Pic_Speed.TabIndex = 9;
            this.Pic_Speed.TabStop = false;
            // 
            // Lbl_Parity
            // 
            this.Lbl_Parity.AutoSize = true;
            this.Lbl_Parity.Location = new System.Drawing.Point(3, 66);
            this.Lbl_Parity.Name = "Lbl_Parity";
            this.Lbl_Parity.Size = new System.Drawing.Size(80, 13);
            this.Lbl_Parity.TabIndex = 10;
            this.Lbl_Parity.Text = "Parity ID";
            // 
            // Txb_Parity
            // 
            this.Txb_Parity.Location = new System.Drawing.Point(89, 63);
            this.Txb_Parity.Name = "Txb_Parity";
            this.Txb_Parity.Size = new System.Drawing.Size(290, 20);
            this.Txb_Parity.TabIndex = 11;
            // 
            // Btn_ParityRead
            // 
            this.Btn_ParityRead.Location = new System.Drawing.Point(385, 61);
            this.Btn_ParityRead.Name = "Btn_ParityRead";
            this.Btn_ParityRead.Size = new System.Drawing.Size(58, 23);
            this.Btn_ParityRead.TabIndex = 12;
            this.Btn_ParityRead.Text = "Read";
            this.Btn_ParityRead.UseVisualStyleBackColor = true;
            this.Btn_ParityRead.Click += new System.EventHandler(this.Btn_ParityRead_Click);
            // 
            // Btn_ParityWrite
            // 
            this.Btn_ParityWrite.Location = new System.Drawing.Point(446, 61);
            this.Btn_ParityWrite.Name = "Btn_ParityWrite";
            this.Btn_ParityWrite.Size = new System.Drawing.Size(58, 23);
            this.Btn_ParityWrite.TabIndex = 13;
            this.Btn_ParityWrite.Text = "Write";
            this.Btn_ParityWrite.UseVisualStyleBackColor = true;
            this.Btn_ParityWrite.Click += new System.EventHandler(this.Btn_ParityWrite_Click);
            // 
            // Pic_Parity
            // 
            this.Pic_Parity.Location = new System.Drawing.Point(507, 63);
            this.Pic_Parity.Name = "Pic_Parity";
            this.Pic_Parity.Size = new System.Drawing.Size(24, 20);
            this.Pic_Parity.TabIndex = 14;
            this.Pic_Parity.TabStop = false;
            // 
            // Lbl_SN
            // 
            this.Lbl_SN.AutoSize = true;
            this.Lbl_SN.Location = new System.Drawing.Point(3, 95);
            this.Lbl_SN.Name = "Lbl_SN";
            this.Lbl_SN.Size = new System.Drawing.Size(80, 13);
            this.Lbl_SN.TabIndex = 15;
            this.Lbl_SN.Text = "Serial number";
            // 
            // Txb_SN
            // 
            this.Txb_SN.Location = new System.Drawing.Point(89, 92);
            this.Txb_SN.Name = "Txb_SN";
            this.Txb_SN.Size = new System.Drawing.Size(290, 20);
            this.Txb_SN.TabIndex = 16;
            // 
            // Btn_SNRead
            // 
            this.Btn_SNRead.Location = new System.Drawing.Point(385, 90);
            this.Btn_SNRead.Name = "Btn_SNRead";
            this.Btn_SNRead.Size = new System.Drawing.Size(58, 23);
            this.Btn_SNRead.TabIndex = 17;
            this.Btn_SNRead.Text = "Read";
            this.Btn_SNRead.UseVisualStyleBackColor = true;
            this.Btn_SNRead.Click += new System.EventHandler(this.Btn_SNRead_Click);
            // 
            // Btn_SNWrite
            // 
            this.Btn_SNWrite.Location = new System.Drawing.Point(446, 90);
            this.Btn_SNWrite.Name = "Btn_SNWrite";
            this.Btn_SNWrite.Size = new System.Drawing.Size(58, 23);
            this.Btn_SNWrite.TabIndex = 18;
            this.Btn_SNWrite.Text = "Write";
            this.Btn_SNWrite.UseVisualStyleBackColor = true;
            this.Btn_SNWrite.Click += new System.EventHandler(this.Btn_SNWrite_Click);
            // 
            // Pic_SN
            // 
            this.Pic_SN.Location = new System.Drawing.Point(507, 92);
            this.Pic_SN.Name = "Pic_SN";
            this.Pic_SN.Size = new System.Drawing.Size(24, 20);
            this.Pic_SN.TabIndex = 19;
            this.Pic_SN.TabStop = false;
            // 
            // Lbl_SensorType
            // 
            this.Lbl_SensorType.AutoSize = true;
            this.Lbl_SensorType.Location = new System.Drawing.Point(3, 124);
            this.Lbl_SensorType.Name = "Lbl_SensorType";
            this.Lbl_SensorType.Size = new System.Drawing.Size(80, 13);
            this.Lbl_SensorType.TabIndex = 20;
            this.Lbl_SensorType.Text = "Sensor type";
            // 
            // Txb_SensorType
            // 
            this.Txb_SensorType.Location = new System.Drawing.Point(89, 121);
            this.Txb_SensorType.Name = "Txb_SensorType";
            this.Txb_SensorType.Size = new System.Drawing.Size(290, 20);
            this.Txb_SensorType.TabIndex = 21;
            // 
            // Btn_SensorTypeRead
            // 
            this.Btn_SensorTypeRead.Location = new System.Drawing.Point(385, 119);
            this.Btn_SensorTypeRead.Name = "Btn_SensorTypeRead";
            this.Btn_SensorTypeRead.Size = new System.Drawing.Size(58, 23);
            this.Btn_SensorTypeRead.TabIndex = 22;
            this.Btn_SensorTypeRead.Text = "Read";
            this.Btn_SensorTypeRead.UseVisualStyleBackColor = true;
            this.Btn_SensorTypeRead.Click += new System.EventHandler(this.Btn_SensorTypeRead_Click);
            // 
            // Btn_SensorTypeWrite
            // 
            this.Btn_SensorTypeWrite.Location = new System.Drawing.Point(446, 119);
            this.Btn_SensorTypeWrite.Name = "Btn_SensorTypeWrite";
            this.Btn_SensorTypeWrite.Size = new System.Drawing.Size(58, 23);
            this.Btn_SensorTypeWrite.TabIndex = 23;
            this.Btn_SensorTypeWrite.Text = "Write";
            this.Btn_SensorTypeWrite.UseVisualStyleBackColor = true;
            this.Btn_SensorTypeWrite.Click += new System.EventHandler(this.Btn_SensorTypeWrite_Click);
            // 
            // Pic_SensorType
            // 
            this.Pic_SensorType.Location = new System.Drawing.Point(507, 121);
            this.Pic_SensorType.Name = "Pic_SensorType";
            this.Pic_SensorType.Size = new System.Drawing.Size(24, 20);
            this.Pic_SensorType.TabIndex = 24;
            this.Pic_SensorType.TabStop = false;
            // 
            // SetupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Lbl_Addr);
            this.Controls.Add(this.Txb_Addr);
            this.Controls.Add(this.Btn_AddrRead);
            this.Controls.Add(this.Btn_AddrWrite);
            this.Controls.Add(this.Pic_Addr);
            this.Controls.Add(this.Lbl_Speed);
            this.Controls.Add(this.Txb_Speed);
            this.Controls.Add(this.Btn_SpeedRead);
            this.Controls.Add(this.Btn_SpeedWrite);
            this.Controls.Add(this.Pic_Speed);
            this.Controls.Add(this.Lbl_Parity);
            this.Controls.Add(this.Txb_Parity);
            this.Controls.Add(this.Btn_ParityRead);
            this.Controls.Add(this.Btn_ParityWrite);
            this.Controls.Add(this.Pic_Parity);
            this.Controls.Add(this.Lbl_SN);
            this.Controls.Add(this.Txb_SN);
            this.Controls.Add(this.Btn_SNRead);
            this.Controls.Add(this.Btn_SNWrite);
            this.Controls.Add(this.Pic_SN);
            this.Controls.Add(this.Lbl_SensorType);
            this.Controls.Add(this.Txb_SensorType);
            this.Controls.Add(this.Btn_SensorTypeRead);
            this.Controls.Add(this.Btn_SensorTypeWrite);
            this.Controls.Add(this.Pic_SensorType);
            this.Name = "SetupControl";
            this.Size = new System.Drawing.Size(540, 150);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Addr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Speed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Parity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_SN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_SensorType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label Lbl_Addr;
        private System.Windows.Forms.TextBox Txb_Addr;
        private System.Windows.Forms.Button Btn_AddrRead;
        private System.Windows.Forms.Button Btn_AddrWrite;
        private System.Windows.Forms.PictureBox Pic_Addr;
        private System.Windows.Forms.Label Lbl_Speed;
        private System.Windows.Forms.TextBox Txb_Speed;
        private System.Windows.Forms.Button Btn_SpeedRead;
        private System.Windows.Forms.Button Btn_SpeedWrite;
        private System.Windows.Forms.PictureBox Pic_Speed;
        private System.Windows.Forms.Label Lbl_Parity;
        private System.Windows.Forms.TextBox Txb_Parity;
        private System.Windows.Forms.Button Btn_ParityRead;
        private System.Windows.Forms.Button Btn_ParityWrite;
        private System.Windows.Forms.PictureBox Pic_Parity;
        private System.Windows.Forms.Label Lbl_SN;
        private System.Windows.Forms.TextBox Txb_SN;
        private System.Windows.Forms.Button Btn_SNRead;
        private System.Windows.Forms.Button Btn_SNWrite;
        private System.Windows.Forms.PictureBox Pic_SN;
        private System.Windows.Forms.Label Lbl_SensorType;
        private System.Windows.Forms.TextBox Txb_SensorType;
        private System.Windows.Forms.Button Btn_SensorTypeRead;
        private System.Windows.Forms.Button Btn_SensorTypeWrite;
        private System.Windows.Forms.PictureBox Pic_SensorType;
    }
}

// Stand-in for the maker's CommunicLib (not available from any registry): written from its callers in BXconfig.
namespace CommunicLib.SerialConnection
{
    partial class SerialConnFormOptions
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
            this.Lbl_PortName = new System.Windows.Forms.Label();
            this.Cmb_PortName = new System.Windows.Forms.ComboBox();
            this.Lbl_BaudRate = new System.Windows.Forms.Label();
            this.Cmb_BaudRate = new System.Windows.Forms.ComboBox();
            this.Lbl_DataBits = new System.Windows.Forms.Label();
            this.Nud_DataBits = new System.Windows.Forms.NumericUpDown();
            this.Lbl_Parity = new System.Windows.Forms.Label();
            this.Cmb_Parity = new System.Windows.Forms.ComboBox();
            this.Lbl_StopBits = new System.Windows.Forms.Label();
            this.Cmb_StopBits = new System.Windows.Forms.ComboBox();
            this.Lbl_BurstDelay = new System.Windows.Forms.Label();
            this.Nud_BurstDelay = new System.Windows.Forms.NumericUpDown();
            this.Lbl_BurstCount = new System.Windows.Forms.Label();
            this.Nud_BurstCount = new System.Windows.Forms.NumericUpDown();
            this.Lbl_BurstByte = new System.Windows.Forms.Label();
            this.Nud_BurstByte = new System.Windows.Forms.NumericUpDown();
            this.Btn_OK = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Nud_DataBits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nud_BurstDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nud_BurstCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nud_BurstByte)).BeginInit();
            this.SuspendLayout();
            // 
            // Lbl_PortName
            // 
            this.Lbl_PortName.AutoSize = true;
            this.Lbl_PortName.Location = new System.Drawing.Point(12, 18);
            this.Lbl_PortName.Name = "Lbl_PortName";
            this.Lbl_PortName.Size = new System.Drawing.Size(24, 13);
            this.Lbl_PortName.TabIndex = 0;
            this.Lbl_PortName.Text = "Port";
            // 
            // Cmb_PortName
            // 
            this.Cmb_PortName.FormattingEnabled = true;
            this.Cmb_PortName.Location = new System.Drawing.Point(120, 15);
            this.Cmb_PortName.Name = "Cmb_PortName";
            this.Cmb_PortName.Size = new System.Drawing.Size(140, 21);
            this.Cmb_PortName.TabIndex = 1;
            // 
            // Lbl_BaudRate
            // 
            this.Lbl_BaudRate.AutoSize = true;
            this.Lbl_BaudRate.Location = new System.Drawing.Point(12, 45);
            this.Lbl_BaudRate.Name = "Lbl_BaudRate";
            this.Lbl_BaudRate.Size = new System.Drawing.Size(54, 13);
            this.Lbl_BaudRate.TabIndex = 2;
            this.Lbl_BaudRate.Text = "Baud rate";
            // 
            // Cmb_BaudRate
            // 
            this.Cmb_BaudRate.FormattingEnabled = true;
            this.Cmb_BaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.Cmb_BaudRate.Location = new System.Drawing.Point(120, 42);
            this.Cmb_BaudRate.Name = "Cmb_BaudRate";
            this.Cmb_BaudRate.Size = new System.Drawing.Size(140, 21);
            this.Cmb_BaudRate.TabIndex = 3;
            // 
            // Lbl_DataBits
            // 
            this.Lbl_DataBits.AutoSize = true;
            this.Lbl_DataBits.Location = new System.Drawing.Point(12, 72);
            this.Lbl_DataBits.Name = "Lbl_DataBits";
            this.Lbl_DataBits.Size = new System.Drawing.Size(54, 13);
            this.Lbl_DataBits.TabIndex = 4;
            this.Lbl_DataBits.Text = "Data bits";
            // 
            // Nud_DataBits
            // 
            this.Nud_DataBits.Location = new System.Drawing.Point(120, 69);
            this.Nud_DataBits.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.Nud_DataBits.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.Nud_DataBits.Name = "Nud_DataBits";
            this.Nud_DataBits.Size = new System.Drawing.Size(140, 20);
            this.Nud_DataBits.TabIndex = 5;
            this.Nud_DataBits.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // Lbl_Parity
            // 
            this.Lbl_Parity.AutoSize = true;
            this.Lbl_Parity.Location = new System.Drawing.Point(12, 99);
            this.Lbl_Parity.Name = "Lbl_Parity";
            this.Lbl_Parity.Size = new System.Drawing.Size(36, 13);
            this.Lbl_Parity.TabIndex = 6;
            this.Lbl_Parity.Text = "Parity";
            // 
            // Cmb_Parity
            // 
            this.Cmb_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_Parity.FormattingEnabled = true;
            this.Cmb_Parity.Location = new System.Drawing.Point(120, 96);
            this.Cmb_Parity.Name = "Cmb_Parity";
            this.Cmb_Parity.Size = new System.Drawing.Size(140, 21);
            this.Cmb_Parity.TabIndex = 7;
            // 
            // Lbl_StopBits
            // 
            this.Lbl_StopBits.AutoSize = true;
            this.Lbl_StopBits.Location = new System.Drawing.Point(12, 126);
            this.Lbl_StopBits.Name = "Lbl_StopBits";
            this.Lbl_StopBits.Size = new System.Drawing.Size(54, 13);
            this.Lbl_StopBits.TabIndex = 8;
            this.Lbl_StopBits.Text = "Stop bits";
            // 
            // Cmb_StopBits
            // 
            this.Cmb_StopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_StopBits.FormattingEnabled = true;
            this.Cmb_StopBits.Location = new System.Drawing.Point(120, 123);
            this.Cmb_StopBits.Name = "Cmb_StopBits";
            this.Cmb_StopBits.Size = new System.Drawing.Size(140, 21);
            this.Cmb_StopBits.TabIndex = 9;
            // 
            // Lbl_BurstDelay
            // 
            this.Lbl_BurstDelay.AutoSize = true;
            this.Lbl_BurstDelay.Location = new System.Drawing.Point(12, 153);
            this.Lbl_BurstDelay.Name = "Lbl_BurstDelay";
            this.Lbl_BurstDelay.Size = new System.Drawing.Size(96, 13);
            this.Lbl_BurstDelay.TabIndex = 10;
            this.Lbl_BurstDelay.Text = "Burst delay (ms)";
            // 
            // Nud_BurstDelay
            // 
            this.Nud_BurstDelay.Location = new System.Drawing.Point(120, 150);
            this.Nud_BurstDelay.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.Nud_BurstDelay.Name = "Nud_BurstDelay";
            this.Nud_BurstDelay.Size = new System.Drawing.Size(140, 20);
            this.Nud_BurstDelay.TabIndex = 11;
            // 
            // Lbl_BurstCount
            // 
            this.Lbl_BurstCount.AutoSize = true;
            this.Lbl_BurstCount.Location = new System.Drawing.Point(12, 180);
            this.Lbl_BurstCount.Name = "Lbl_BurstCount";
            this.Lbl_BurstCount.Size = new System.Drawing.Size(66, 13);
            this.Lbl_BurstCount.TabIndex = 12;
            this.Lbl_BurstCount.Text = "Burst count";
            // 
            // Nud_BurstCount
            // 
            this.Nud_BurstCount.Location = new System.Drawing.Point(120, 177);
            this.Nud_BurstCount.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Nud_BurstCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Nud_BurstCount.Name = "Nud_BurstCount";
            this.Nud_BurstCount.Size = new System.Drawing.Size(140, 20);
            this.Nud_BurstCount.TabIndex = 13;
            this.Nud_BurstCount.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // Lbl_BurstByte
            // 
            this.Lbl_BurstByte.AutoSize = true;
            this.Lbl_BurstByte.Location = new System.Drawing.Point(12, 207);
            this.Lbl_BurstByte.Name = "Lbl_BurstByte";
            this.Lbl_BurstByte.Size = new System.Drawing.Size(66, 13);
            this.Lbl_BurstByte.TabIndex = 14;
            this.Lbl_BurstByte.Text = "Burst bytes";
            // 
            // Nud_BurstByte
            // 
            this.Nud_BurstByte.Location = new System.Drawing.Point(120, 204);
            this.Nud_BurstByte.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.Nud_BurstByte.Name = "Nud_BurstByte";
            this.Nud_BurstByte.Size = new System.Drawing.Size(140, 20);
            this.Nud_BurstByte.TabIndex = 15;
            this.Nud_BurstByte.Value = new decimal(new int[] {
            256,
            0,
            0,
            0});
            // 
            // Btn_OK
            // 
            this.Btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Btn_OK.Location = new System.Drawing.Point(104, 239);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(75, 23);
            this.Btn_OK.TabIndex = 16;
            this.Btn_OK.Text = "OK";
            this.Btn_OK.UseVisualStyleBackColor = true;
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(185, 239);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.Btn_Cancel.TabIndex = 17;
            this.Btn_Cancel.Text = "Cancel";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // SerialConnFormOptions
            // 
            this.AcceptButton = this.Btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(274, 274);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Btn_OK);
            this.Controls.Add(this.Nud_BurstByte);
            this.Controls.Add(this.Lbl_BurstByte);
            this.Controls.Add(this.Nud_BurstCount);
            this.Controls.Add(this.Lbl_BurstCount);
            this.Controls.Add(this.Nud_BurstDelay);
            this.Controls.Add(this.Lbl_BurstDelay);
            this.Controls.Add(this.Cmb_StopBits);
            this.Controls.Add(this.Lbl_StopBits);
            this.Controls.Add(this.Cmb_Parity);
            this.Controls.Add(this.Lbl_Parity);
            this.Controls.Add(this.Nud_DataBits);
            this.Controls.Add(this.Lbl_DataBits);
            this.Controls.Add(this.Cmb_BaudRate);
            this.Controls.Add(this.Lbl_BaudRate);
            this.Controls.Add(this.Cmb_PortName);
            this.Controls.Add(this.Lbl_PortName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SerialConnFormOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Port Setup";
            ((System.ComponentModel.ISupportInitialize)(this.Nud_DataBits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nud_BurstDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nud_BurstCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nud_BurstByte)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Lbl_PortName;
        private System.Windows.Forms.ComboBox Cmb_PortName;
        private System.Windows.Forms.Label Lbl_BaudRate;
        private System.Windows.Forms.ComboBox Cmb_BaudRate;
        private System.Windows.Forms.Label Lbl_DataBits;
        private System.Windows.Forms.NumericUpDown Nud_DataBits;
        private System.Windows.Forms.Label Lbl_Parity;
        private System.Windows.Forms.ComboBox Cmb_Parity;
        private System.Windows.Forms.Label Lbl_StopBits;
        private System.Windows.Forms.ComboBox Cmb_StopBits;
        private System.Windows.Forms.Label Lbl_BurstDelay;
        private System.Windows.Forms.NumericUpDown Nud_BurstDelay;
        private System.Windows.Forms.Label Lbl_BurstCount;
        private System.Windows.Forms.NumericUpDown Nud_BurstCount;
        private System.Windows.Forms.Label Lbl_BurstByte;
        private System.Windows.Forms.NumericUpDown Nud_BurstByte;
        private System.Windows.Forms.Button Btn_OK;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}

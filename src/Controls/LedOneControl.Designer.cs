namespace BXconfig.Controls
{
  partial class LedOneControl
  {
    /// <summary> 
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    
    /// <summary> 
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    
    #region Vom Komponenten-Designer generierter Code

    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      Grb_LedOne = new System.Windows.Forms.GroupBox();
      Btn_LedBlinkFast = new System.Windows.Forms.Button();
      Btn_LedBlink = new System.Windows.Forms.Button();
      Btn_LedOn = new System.Windows.Forms.Button();
      Btn_LedOff = new System.Windows.Forms.Button();
      Pic_LED = new System.Windows.Forms.PictureBox();
      Txb_Mode = new System.Windows.Forms.TextBox();
      Lbl_Mode = new System.Windows.Forms.Label();
      Tmr_Blink = new System.Windows.Forms.Timer(components);
      Grb_LedOne.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)Pic_LED).BeginInit();
      SuspendLayout();
      // 
      // Grb_LedOne
      // 
      Grb_LedOne.Controls.Add(Btn_LedBlinkFast);
      Grb_LedOne.Controls.Add(Btn_LedBlink);
      Grb_LedOne.Controls.Add(Btn_LedOn);
      Grb_LedOne.Controls.Add(Btn_LedOff);
      Grb_LedOne.Controls.Add(Pic_LED);
      Grb_LedOne.Controls.Add(Txb_Mode);
      Grb_LedOne.Controls.Add(Lbl_Mode);
      Grb_LedOne.Dock = System.Windows.Forms.DockStyle.Fill;
      Grb_LedOne.Location = new System.Drawing.Point(0, 0);
      Grb_LedOne.Name = "Grb_LedOne";
      Grb_LedOne.Size = new System.Drawing.Size(85, 156);
      Grb_LedOne.TabIndex = 0;
      Grb_LedOne.TabStop = false;
      Grb_LedOne.Text = "Led";
      // 
      // Btn_LedBlinkFast
      // 
      Btn_LedBlinkFast.Location = new System.Drawing.Point(44, 128);
      Btn_LedBlinkFast.Name = "Btn_LedBlinkFast";
      Btn_LedBlinkFast.Size = new System.Drawing.Size(35, 23);
      Btn_LedBlinkFast.TabIndex = 6;
      Btn_LedBlinkFast.Text = "BF";
      Btn_LedBlinkFast.UseVisualStyleBackColor = true;
      Btn_LedBlinkFast.Click += Btn_LedBlinkFast_Click;
      // 
      // Btn_LedBlink
      // 
      Btn_LedBlink.Location = new System.Drawing.Point(3, 128);
      Btn_LedBlink.Name = "Btn_LedBlink";
      Btn_LedBlink.Size = new System.Drawing.Size(35, 23);
      Btn_LedBlink.TabIndex = 5;
      Btn_LedBlink.Text = "BL";
      Btn_LedBlink.UseVisualStyleBackColor = true;
      Btn_LedBlink.Click += Btn_LedBlink_Click;
      // 
      // Btn_LedOn
      // 
      Btn_LedOn.Location = new System.Drawing.Point(44, 99);
      Btn_LedOn.Name = "Btn_LedOn";
      Btn_LedOn.Size = new System.Drawing.Size(35, 23);
      Btn_LedOn.TabIndex = 4;
      Btn_LedOn.Text = "ON";
      Btn_LedOn.UseVisualStyleBackColor = true;
      Btn_LedOn.Click += Btn_LedOn_Click;
      // 
      // Btn_LedOff
      // 
      Btn_LedOff.Location = new System.Drawing.Point(3, 99);
      Btn_LedOff.Name = "Btn_LedOff";
      Btn_LedOff.Size = new System.Drawing.Size(35, 23);
      Btn_LedOff.TabIndex = 3;
      Btn_LedOff.Text = "OFF";
      Btn_LedOff.UseVisualStyleBackColor = true;
      Btn_LedOff.Click += Btn_LedOff_Click;
      // 
      // Pic_LED
      // 
      Pic_LED.Location = new System.Drawing.Point(18, 44);
      Pic_LED.Name = "Pic_LED";
      Pic_LED.Size = new System.Drawing.Size(48, 48);
      Pic_LED.TabIndex = 2;
      Pic_LED.TabStop = false;
      Pic_LED.Paint += Pic_LED_Paint;
      // 
      // Txb_Mode
      // 
      Txb_Mode.Location = new System.Drawing.Point(44, 18);
      Txb_Mode.Name = "Txb_Mode";
      Txb_Mode.Size = new System.Drawing.Size(35, 20);
      Txb_Mode.TabIndex = 1;
      // 
      // Lbl_Mode
      // 
      Lbl_Mode.AutoSize = true;
      Lbl_Mode.Location = new System.Drawing.Point(4, 21);
      Lbl_Mode.Name = "Lbl_Mode";
      Lbl_Mode.Size = new System.Drawing.Size(34, 13);
      Lbl_Mode.TabIndex = 0;
      Lbl_Mode.Text = "Mode";
      // 
      // Tmr_Blink
      // 
      Tmr_Blink.Tick += Tmr_Blink_Tick;
      // 
      // LedOneControl
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Controls.Add(Grb_LedOne);
      Name = "LedOneControl";
      Size = new System.Drawing.Size(85, 156);
      Grb_LedOne.ResumeLayout(false);
      Grb_LedOne.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)Pic_LED).EndInit();
      ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.GroupBox Grb_LedOne;
    private System.Windows.Forms.Button Btn_LedOn;
    private System.Windows.Forms.Button Btn_LedOff;
    private System.Windows.Forms.PictureBox Pic_LED;
    private System.Windows.Forms.TextBox Txb_Mode;
    private System.Windows.Forms.Label Lbl_Mode;
    private System.Windows.Forms.Button Btn_LedBlink;
    private System.Windows.Forms.Button Btn_LedBlinkFast;
    private System.Windows.Forms.Timer Tmr_Blink;
  }
}

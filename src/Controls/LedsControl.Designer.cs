namespace BXconfig.Controls
{
  partial class LedsControl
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
      this.Btn_AllRead = new System.Windows.Forms.Button();
      this.Btn_AllOff = new System.Windows.Forms.Button();
      this.LedN = new BXconfig.Controls.LedOneControl();
      this.LedM = new BXconfig.Controls.LedOneControl();
      this.LedL = new BXconfig.Controls.LedOneControl();
      this.LedK = new BXconfig.Controls.LedOneControl();
      this.LedJ = new BXconfig.Controls.LedOneControl();
      this.LedI = new BXconfig.Controls.LedOneControl();
      this.LedH = new BXconfig.Controls.LedOneControl();
      this.LedG = new BXconfig.Controls.LedOneControl();
      this.LedF = new BXconfig.Controls.LedOneControl();
      this.LedE = new BXconfig.Controls.LedOneControl();
      this.LedD = new BXconfig.Controls.LedOneControl();
      this.LedC = new BXconfig.Controls.LedOneControl();
      this.LedB = new BXconfig.Controls.LedOneControl();
      this.LedA = new BXconfig.Controls.LedOneControl();
      this.Btn_AllOn = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // Btn_AllRead
      // 
      this.Btn_AllRead.Location = new System.Drawing.Point(3, 3);
      this.Btn_AllRead.Name = "Btn_AllRead";
      this.Btn_AllRead.Size = new System.Drawing.Size(75, 23);
      this.Btn_AllRead.TabIndex = 14;
      this.Btn_AllRead.Text = "Read All";
      this.Btn_AllRead.UseVisualStyleBackColor = true;
      this.Btn_AllRead.Click += new System.EventHandler(this.Btn_AllRead_Click);
      // 
      // Btn_AllOff
      // 
      this.Btn_AllOff.Location = new System.Drawing.Point(93, 3);
      this.Btn_AllOff.Name = "Btn_AllOff";
      this.Btn_AllOff.Size = new System.Drawing.Size(75, 23);
      this.Btn_AllOff.TabIndex = 15;
      this.Btn_AllOff.Text = "All Off";
      this.Btn_AllOff.UseVisualStyleBackColor = true;
      this.Btn_AllOff.Click += new System.EventHandler(this.Btn_AllOff_Click);
      // 
      // LedN
      // 
      this.LedN.LedBrush = null;
      this.LedN.Location = new System.Drawing.Point(558, 210);
      this.LedN.Mode = BXconfig.LedMode.LED_MODE_OFF;
      this.LedN.Name = "LedN";
      this.LedN.Size = new System.Drawing.Size(87, 172);
      this.LedN.TabIndex = 13;
      // 
      // LedM
      // 
      this.LedM.LedBrush = null;
      this.LedM.Location = new System.Drawing.Point(465, 210);
      this.LedM.Mode = BXconfig.LedMode.LED_MODE_OFF;
      this.LedM.Name = "LedM";
      this.LedM.Size = new System.Drawing.Size(87, 172);
      this.LedM.TabIndex = 12;
      // 
      // LedL
      // 
      this.LedL.LedBrush = null;
      this.LedL.Location = new System.Drawing.Point(372, 210);
      this.LedL.Mode = BXconfig.LedMode.LED_MODE_OFF;
      this.LedL.Name = "LedL";
      this.LedL.Size = new System.Drawing.Size(87, 172);
      this.LedL.TabIndex = 11;
      // 
      // LedK
      // 
      this.LedK.LedBrush = null;
      this.LedK.Location = new System.Drawing.Point(279, 210);
      this.LedK.Mode = BXconfig.LedMode.LED_MODE_OFF;
      this.LedK.Name = "LedK";
      this.LedK.Size = new System.Drawing.Size(87, 172);
      this.LedK.TabIndex = 10;
      // 
      // LedJ
      // 
      this.LedJ.LedBrush = null;
      this.LedJ.Location = new System.Drawing.Point(186, 210);
      this.LedJ.Mode = BXconfig.LedMode.LED_MODE_OFF;
      this.LedJ.Name = "LedJ";
      this.LedJ.Size = new System.Drawing.Size(87, 172);
      this.LedJ.TabIndex = 9;
      // 
      // LedI
      // 
      this.LedI.LedBrush = null;
      this.LedI.Location = new System.Drawing.Point(93, 210);
      this.LedI.Mode = BXconfig.LedMode.LED_MODE_OFF;
      this.LedI.Name = "LedI";
      this.LedI.Size = new System.Drawing.Size(87, 172);
      this.LedI.TabIndex = 8;
      // 
      // LedH
      // 
      this.LedH.LedBrush = null;
      this.LedH.Location = new System.Drawing.Point(0, 210);
      this.LedH.Mode = BXconfig.LedMode.LED_MODE_OFF;
      this.LedH.Name = "LedH";
      this.LedH.Size = new System.Drawing.Size(87, 172);
      this.LedH.TabIndex = 7;
      // 
      // LedG
      // 
      this.LedG.LedBrush = null;
      this.LedG.Location = new System.Drawing.Point(558, 32);
      this.LedG.Mode = BXconfig.LedMode.LED_MODE_OFF;
      this.LedG.Name = "LedG";
      this.LedG.Size = new System.Drawing.Size(87, 172);
      this.LedG.TabIndex = 6;
      // 
      // LedF
      // 
      this.LedF.LedBrush = null;
      this.LedF.Location = new System.Drawing.Point(465, 32);
      this.LedF.Mode = BXconfig.LedMode.LED_MODE_OFF;
      this.LedF.Name = "LedF";
      this.LedF.Size = new System.Drawing.Size(87, 172);
      this.LedF.TabIndex = 5;
      // 
      // LedE
      // 
      this.LedE.LedBrush = null;
      this.LedE.Location = new System.Drawing.Point(372, 32);
      this.LedE.Mode = BXconfig.LedMode.LED_MODE_OFF;
      this.LedE.Name = "LedE";
      this.LedE.Size = new System.Drawing.Size(87, 172);
      this.LedE.TabIndex = 4;
      // 
      // LedD
      // 
      this.LedD.LedBrush = null;
      this.LedD.Location = new System.Drawing.Point(279, 32);
      this.LedD.Mode = BXconfig.LedMode.LED_MODE_OFF;
      this.LedD.Name = "LedD";
      this.LedD.Size = new System.Drawing.Size(87, 172);
      this.LedD.TabIndex = 3;
      // 
      // LedC
      // 
      this.LedC.LedBrush = null;
      this.LedC.Location = new System.Drawing.Point(186, 32);
      this.LedC.Mode = BXconfig.LedMode.LED_MODE_OFF;
      this.LedC.Name = "LedC";
      this.LedC.Size = new System.Drawing.Size(87, 172);
      this.LedC.TabIndex = 2;
      // 
      // LedB
      // 
      this.LedB.LedBrush = null;
      this.LedB.Location = new System.Drawing.Point(93, 32);
      this.LedB.Mode = BXconfig.LedMode.LED_MODE_OFF;
      this.LedB.Name = "LedB";
      this.LedB.Size = new System.Drawing.Size(87, 172);
      this.LedB.TabIndex = 1;
      // 
      // LedA
      // 
      this.LedA.LedBrush = null;
      this.LedA.Location = new System.Drawing.Point(0, 32);
      this.LedA.Mode = BXconfig.LedMode.LED_MODE_OFF;
      this.LedA.Name = "LedA";
      this.LedA.Size = new System.Drawing.Size(87, 172);
      this.LedA.TabIndex = 0;
      // 
      // Btn_AllOn
      // 
      this.Btn_AllOn.Location = new System.Drawing.Point(186, 3);
      this.Btn_AllOn.Name = "Btn_AllOn";
      this.Btn_AllOn.Size = new System.Drawing.Size(75, 23);
      this.Btn_AllOn.TabIndex = 16;
      this.Btn_AllOn.Text = "All On";
      this.Btn_AllOn.UseVisualStyleBackColor = true;
      this.Btn_AllOn.Click += new System.EventHandler(this.Btn_AllOn_Click);
      // 
      // LedsControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.Btn_AllOn);
      this.Controls.Add(this.Btn_AllOff);
      this.Controls.Add(this.Btn_AllRead);
      this.Controls.Add(this.LedN);
      this.Controls.Add(this.LedM);
      this.Controls.Add(this.LedL);
      this.Controls.Add(this.LedK);
      this.Controls.Add(this.LedJ);
      this.Controls.Add(this.LedI);
      this.Controls.Add(this.LedH);
      this.Controls.Add(this.LedG);
      this.Controls.Add(this.LedF);
      this.Controls.Add(this.LedE);
      this.Controls.Add(this.LedD);
      this.Controls.Add(this.LedC);
      this.Controls.Add(this.LedB);
      this.Controls.Add(this.LedA);
      this.Name = "LedsControl";
      this.Size = new System.Drawing.Size(653, 388);
      this.ResumeLayout(false);

    }

    #endregion
    private LedOneControl LedA;
    private LedOneControl LedB;
    private LedOneControl LedC;
    private LedOneControl LedD;
    private LedOneControl LedE;
    private LedOneControl LedF;
    private LedOneControl LedG;
    private LedOneControl LedH;
    private LedOneControl LedI;
    private LedOneControl LedJ;
    private LedOneControl LedK;
    private LedOneControl LedL;
    private System.Windows.Forms.Button Btn_AllRead;
    private LedOneControl LedM;
    private System.Windows.Forms.Button Btn_AllOff;
    private LedOneControl LedN;
    private System.Windows.Forms.Button Btn_AllOn;
  }
}

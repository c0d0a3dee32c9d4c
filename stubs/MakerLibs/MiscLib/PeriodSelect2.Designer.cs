// Stand-in for the maker's MiscLib (not available from any registry): written from its callers in BXconfig.
namespace MiscLib.PeriodSelect
{
    partial class PeriodSelect2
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
            this.components = new System.ComponentModel.Container();
            this.Chb_Auto = new System.Windows.Forms.CheckBox();
            this.Nud_Period = new System.Windows.Forms.NumericUpDown();
            this.Lbl_Ms = new System.Windows.Forms.Label();
            this.Tmr_Period = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Nud_Period)).BeginInit();
            this.SuspendLayout();
            // 
            // Chb_Auto
            // 
            this.Chb_Auto.AutoSize = true;
            this.Chb_Auto.Location = new System.Drawing.Point(3, 5);
            this.Chb_Auto.Name = "Chb_Auto";
            this.Chb_Auto.Size = new System.Drawing.Size(48, 17);
            this.Chb_Auto.TabIndex = 0;
            this.Chb_Auto.Text = "Auto";
            this.Chb_Auto.UseVisualStyleBackColor = true;
            this.Chb_Auto.CheckedChanged += new System.EventHandler(this.Chb_Auto_CheckedChanged);
            // 
            // Nud_Period
            // 
            this.Nud_Period.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Nud_Period.Location = new System.Drawing.Point(57, 4);
            this.Nud_Period.Maximum = new decimal(new int[] {
            3600000,
            0,
            0,
            0});
            this.Nud_Period.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Nud_Period.Name = "Nud_Period";
            this.Nud_Period.Size = new System.Drawing.Size(80, 20);
            this.Nud_Period.TabIndex = 1;
            this.Nud_Period.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Nud_Period.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.Nud_Period.ValueChanged += new System.EventHandler(this.Nud_Period_ValueChanged);
            // 
            // Lbl_Ms
            // 
            this.Lbl_Ms.AutoSize = true;
            this.Lbl_Ms.Location = new System.Drawing.Point(143, 7);
            this.Lbl_Ms.Name = "Lbl_Ms";
            this.Lbl_Ms.Size = new System.Drawing.Size(20, 13);
            this.Lbl_Ms.TabIndex = 2;
            this.Lbl_Ms.Text = "ms";
            // 
            // Tmr_Period
            // 
            this.Tmr_Period.Tick += new System.EventHandler(this.Tmr_Period_Tick);
            // 
            // PeriodSelect2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Lbl_Ms);
            this.Controls.Add(this.Nud_Period);
            this.Controls.Add(this.Chb_Auto);
            this.Name = "PeriodSelect2";
            this.Size = new System.Drawing.Size(170, 27);
            ((System.ComponentModel.ISupportInitialize)(this.Nud_Period)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox Chb_Auto;
        private System.Windows.Forms.NumericUpDown Nud_Period;
        private System.Windows.Forms.Label Lbl_Ms;
        private System.Windows.Forms.Timer Tmr_Period;
    }
}

namespace BXconfig.Controls
{
    partial class CountersControl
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
            this.Btn_CntReadAll = new System.Windows.Forms.Button();
            this.Btn_IncReadAll = new System.Windows.Forms.Button();
            this.CounterOne7 = new BXconfig.Controls.CounterOneControl();
            this.CounterOne6 = new BXconfig.Controls.CounterOneControl();
            this.CounterOne5 = new BXconfig.Controls.CounterOneControl();
            this.CounterOne4 = new BXconfig.Controls.CounterOneControl();
            this.CounterOne3 = new BXconfig.Controls.CounterOneControl();
            this.CounterOne2 = new BXconfig.Controls.CounterOneControl();
            this.CounterOne1 = new BXconfig.Controls.CounterOneControl();
            this.CounterOne0 = new BXconfig.Controls.CounterOneControl();
            this.Btn_FltReadAll = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Btn_CntReadAll
            // 
            this.Btn_CntReadAll.Location = new System.Drawing.Point(133, 3);
            this.Btn_CntReadAll.Name = "Btn_CntReadAll";
            this.Btn_CntReadAll.Size = new System.Drawing.Size(53, 23);
            this.Btn_CntReadAll.TabIndex = 14;
            this.Btn_CntReadAll.Text = "Read All";
            this.Btn_CntReadAll.UseVisualStyleBackColor = true;
            this.Btn_CntReadAll.Click += new System.EventHandler(this.Btn_CntReadAll_Click);
            // 
            // Btn_IncReadAll
            // 
            this.Btn_IncReadAll.Location = new System.Drawing.Point(339, 3);
            this.Btn_IncReadAll.Name = "Btn_IncReadAll";
            this.Btn_IncReadAll.Size = new System.Drawing.Size(54, 23);
            this.Btn_IncReadAll.TabIndex = 23;
            this.Btn_IncReadAll.Text = "Read All";
            this.Btn_IncReadAll.UseVisualStyleBackColor = true;
            this.Btn_IncReadAll.Click += new System.EventHandler(this.Btn_IncReadAll_Click);
            // 
            // CounterOne7
            // 
            this.CounterOne7.Location = new System.Drawing.Point(3, 270);
            this.CounterOne7.Name = "CounterOne7";
            this.CounterOne7.Size = new System.Drawing.Size(617, 28);
            this.CounterOne7.TabIndex = 22;
            // 
            // CounterOne6
            // 
            this.CounterOne6.Location = new System.Drawing.Point(3, 236);
            this.CounterOne6.Name = "CounterOne6";
            this.CounterOne6.Size = new System.Drawing.Size(617, 28);
            this.CounterOne6.TabIndex = 21;
            // 
            // CounterOne5
            // 
            this.CounterOne5.Location = new System.Drawing.Point(3, 202);
            this.CounterOne5.Name = "CounterOne5";
            this.CounterOne5.Size = new System.Drawing.Size(617, 28);
            this.CounterOne5.TabIndex = 20;
            // 
            // CounterOne4
            // 
            this.CounterOne4.Location = new System.Drawing.Point(3, 168);
            this.CounterOne4.Name = "CounterOne4";
            this.CounterOne4.Size = new System.Drawing.Size(617, 28);
            this.CounterOne4.TabIndex = 19;
            // 
            // CounterOne3
            // 
            this.CounterOne3.Location = new System.Drawing.Point(3, 134);
            this.CounterOne3.Name = "CounterOne3";
            this.CounterOne3.Size = new System.Drawing.Size(617, 28);
            this.CounterOne3.TabIndex = 18;
            // 
            // CounterOne2
            // 
            this.CounterOne2.Location = new System.Drawing.Point(3, 100);
            this.CounterOne2.Name = "CounterOne2";
            this.CounterOne2.Size = new System.Drawing.Size(617, 28);
            this.CounterOne2.TabIndex = 17;
            // 
            // CounterOne1
            // 
            this.CounterOne1.Location = new System.Drawing.Point(3, 66);
            this.CounterOne1.Name = "CounterOne1";
            this.CounterOne1.Size = new System.Drawing.Size(617, 28);
            this.CounterOne1.TabIndex = 16;
            // 
            // CounterOne0
            // 
            this.CounterOne0.Location = new System.Drawing.Point(3, 32);
            this.CounterOne0.Name = "CounterOne0";
            this.CounterOne0.Size = new System.Drawing.Size(617, 28);
            this.CounterOne0.TabIndex = 15;
            // 
            // Btn_FltReadAll
            // 
            this.Btn_FltReadAll.Location = new System.Drawing.Point(535, 3);
            this.Btn_FltReadAll.Name = "Btn_FltReadAll";
            this.Btn_FltReadAll.Size = new System.Drawing.Size(54, 23);
            this.Btn_FltReadAll.TabIndex = 24;
            this.Btn_FltReadAll.Text = "Read All";
            this.Btn_FltReadAll.UseVisualStyleBackColor = true;
            this.Btn_FltReadAll.Click += new System.EventHandler(this.Btn_FltReadAll_Click);
            // 
            // CountersControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Btn_FltReadAll);
            this.Controls.Add(this.Btn_IncReadAll);
            this.Controls.Add(this.CounterOne7);
            this.Controls.Add(this.CounterOne6);
            this.Controls.Add(this.CounterOne5);
            this.Controls.Add(this.CounterOne4);
            this.Controls.Add(this.CounterOne3);
            this.Controls.Add(this.CounterOne2);
            this.Controls.Add(this.CounterOne1);
            this.Controls.Add(this.CounterOne0);
            this.Controls.Add(this.Btn_CntReadAll);
            this.Name = "BXcounterView";
            this.Size = new System.Drawing.Size(623, 307);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button Btn_CntReadAll;
        private CounterOneControl CounterOne0;
        private CounterOneControl CounterOne1;
        private CounterOneControl CounterOne2;
        private CounterOneControl CounterOne3;
        private CounterOneControl CounterOne4;
        private CounterOneControl CounterOne5;
        private CounterOneControl CounterOne6;
        private CounterOneControl CounterOne7;
        private System.Windows.Forms.Button Btn_IncReadAll;
        private System.Windows.Forms.Button Btn_FltReadAll;
    }
}

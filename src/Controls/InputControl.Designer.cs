namespace BXconfig.Controls
{
    partial class InputControl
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
            this.Pic_Input = new System.Windows.Forms.PictureBox();
            this.Lbl_Channel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Input)).BeginInit();
            this.SuspendLayout();
            // 
            // Pic_Input
            // 
            this.Pic_Input.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pic_Input.Location = new System.Drawing.Point(0, 0);
            this.Pic_Input.Name = "Pic_Input";
            this.Pic_Input.Size = new System.Drawing.Size(40, 40);
            this.Pic_Input.TabIndex = 0;
            this.Pic_Input.TabStop = false;
            this.Pic_Input.Paint += new System.Windows.Forms.PaintEventHandler(this.Pic_Input_Paint);
            // 
            // Lbl_Channel
            // 
            this.Lbl_Channel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Lbl_Channel.Location = new System.Drawing.Point(0, 40);
            this.Lbl_Channel.Name = "Lbl_Channel";
            this.Lbl_Channel.Size = new System.Drawing.Size(40, 16);
            this.Lbl_Channel.TabIndex = 1;
            this.Lbl_Channel.Text = "IN";
            this.Lbl_Channel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // InputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Pic_Input);
            this.Controls.Add(this.Lbl_Channel);
            this.Name = "InputControl";
            this.Size = new System.Drawing.Size(40, 56);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Input)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox Pic_Input;
        private System.Windows.Forms.Label Lbl_Channel;
    }
}

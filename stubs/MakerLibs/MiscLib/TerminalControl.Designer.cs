// Stand-in for the maker's MiscLib (not available from any registry): written from its callers in BXconfig.
namespace MiscLib.Terminal
{
    partial class TerminalControl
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
            this.Rtb_Terminal = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // Rtb_Terminal
            // 
            this.Rtb_Terminal.BackColor = System.Drawing.SystemColors.Window;
            this.Rtb_Terminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rtb_Terminal.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.Rtb_Terminal.Location = new System.Drawing.Point(0, 0);
            this.Rtb_Terminal.Name = "Rtb_Terminal";
            this.Rtb_Terminal.ReadOnly = true;
            this.Rtb_Terminal.Size = new System.Drawing.Size(300, 200);
            this.Rtb_Terminal.TabIndex = 0;
            this.Rtb_Terminal.Text = "";
            this.Rtb_Terminal.WordWrap = false;
            // 
            // TerminalControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Rtb_Terminal);
            this.Name = "TerminalControl";
            this.Size = new System.Drawing.Size(300, 200);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RichTextBox Rtb_Terminal;
    }
}

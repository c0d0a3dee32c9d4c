namespace BXconfig.Controls
{
    partial class CounterOneControl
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
            this.btn_IncWrite = new System.Windows.Forms.Button();
            this.btn_CntWrite = new System.Windows.Forms.Button();
            this.btn_IncRead = new System.Windows.Forms.Button();
            this.lbl_Inc = new System.Windows.Forms.Label();
            this.Txb_Inc = new System.Windows.Forms.TextBox();
            this.btn_CntRead = new System.Windows.Forms.Button();
            this.lbl_Cnt = new System.Windows.Forms.Label();
            this.Txb_Cnt = new System.Windows.Forms.TextBox();
            this.pic_Inc = new System.Windows.Forms.PictureBox();
            this.pic_Cnt = new System.Windows.Forms.PictureBox();
            this.Lbl_Filter = new System.Windows.Forms.Label();
            this.Txb_Filter = new System.Windows.Forms.TextBox();
            this.Pic_Filter = new System.Windows.Forms.PictureBox();
            this.Btn_FilterWrite = new System.Windows.Forms.Button();
            this.Btn_FilterRead = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Inc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Cnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Filter)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_IncWrite
            // 
            this.btn_IncWrite.Location = new System.Drawing.Point(366, 1);
            this.btn_IncWrite.Name = "btn_IncWrite";
            this.btn_IncWrite.Size = new System.Drawing.Size(23, 23);
            this.btn_IncWrite.TabIndex = 24;
            this.btn_IncWrite.Text = "W";
            this.btn_IncWrite.UseVisualStyleBackColor = true;
            this.btn_IncWrite.Click += new System.EventHandler(this.Btn_IncWrite_Click);
            // 
            // btn_CntWrite
            // 
            this.btn_CntWrite.Location = new System.Drawing.Point(159, 1);
            this.btn_CntWrite.Name = "btn_CntWrite";
            this.btn_CntWrite.Size = new System.Drawing.Size(23, 23);
            this.btn_CntWrite.TabIndex = 21;
            this.btn_CntWrite.Text = "W";
            this.btn_CntWrite.UseVisualStyleBackColor = true;
            this.btn_CntWrite.Click += new System.EventHandler(this.Btn_CntWrite_Click);
            // 
            // btn_IncRead
            // 
            this.btn_IncRead.Location = new System.Drawing.Point(337, 1);
            this.btn_IncRead.Name = "btn_IncRead";
            this.btn_IncRead.Size = new System.Drawing.Size(23, 23);
            this.btn_IncRead.TabIndex = 19;
            this.btn_IncRead.Text = "R";
            this.btn_IncRead.UseVisualStyleBackColor = true;
            this.btn_IncRead.Click += new System.EventHandler(this.Btn_IncRead_Click);
            // 
            // lbl_Inc
            // 
            this.lbl_Inc.AutoSize = true;
            this.lbl_Inc.Location = new System.Drawing.Point(214, 6);
            this.lbl_Inc.Name = "lbl_Inc";
            this.lbl_Inc.Size = new System.Drawing.Size(31, 13);
            this.lbl_Inc.TabIndex = 18;
            this.lbl_Inc.Text = "INC0";
            // 
            // Txb_Inc
            // 
            this.Txb_Inc.Location = new System.Drawing.Point(251, 3);
            this.Txb_Inc.Name = "Txb_Inc";
            this.Txb_Inc.Size = new System.Drawing.Size(80, 20);
            this.Txb_Inc.TabIndex = 17;
            this.Txb_Inc.TextChanged += new System.EventHandler(this.Txb_Inc_TextChanged);
            // 
            // btn_CntRead
            // 
            this.btn_CntRead.Location = new System.Drawing.Point(130, 1);
            this.btn_CntRead.Name = "btn_CntRead";
            this.btn_CntRead.Size = new System.Drawing.Size(23, 23);
            this.btn_CntRead.TabIndex = 16;
            this.btn_CntRead.Text = "R";
            this.btn_CntRead.UseVisualStyleBackColor = true;
            this.btn_CntRead.Click += new System.EventHandler(this.Btn_CntRead_Click);
            // 
            // lbl_Cnt
            // 
            this.lbl_Cnt.AutoSize = true;
            this.lbl_Cnt.Location = new System.Drawing.Point(3, 6);
            this.lbl_Cnt.Name = "lbl_Cnt";
            this.lbl_Cnt.Size = new System.Drawing.Size(35, 13);
            this.lbl_Cnt.TabIndex = 15;
            this.lbl_Cnt.Text = "CNT0";
            // 
            // Txb_Cnt
            // 
            this.Txb_Cnt.Location = new System.Drawing.Point(44, 3);
            this.Txb_Cnt.Name = "Txb_Cnt";
            this.Txb_Cnt.Size = new System.Drawing.Size(80, 20);
            this.Txb_Cnt.TabIndex = 14;
            this.Txb_Cnt.TextChanged += new System.EventHandler(this.Txb_Cnt_TextChanged);
            // 
            // pic_Inc
            // 
            this.pic_Inc.Location = new System.Drawing.Point(395, 3);
            this.pic_Inc.Name = "pic_Inc";
            this.pic_Inc.Size = new System.Drawing.Size(20, 20);
            this.pic_Inc.TabIndex = 25;
            this.pic_Inc.TabStop = false;
            // 
            // pic_Cnt
            // 
            this.pic_Cnt.Location = new System.Drawing.Point(188, 3);
            this.pic_Cnt.Name = "pic_Cnt";
            this.pic_Cnt.Size = new System.Drawing.Size(20, 20);
            this.pic_Cnt.TabIndex = 20;
            this.pic_Cnt.TabStop = false;
            // 
            // Lbl_Filter
            // 
            this.Lbl_Filter.AutoSize = true;
            this.Lbl_Filter.Location = new System.Drawing.Point(421, 6);
            this.Lbl_Filter.Name = "Lbl_Filter";
            this.Lbl_Filter.Size = new System.Drawing.Size(32, 13);
            this.Lbl_Filter.TabIndex = 26;
            this.Lbl_Filter.Text = "FLT0";
            // 
            // Txb_Filter
            // 
            this.Txb_Filter.Location = new System.Drawing.Point(459, 3);
            this.Txb_Filter.Name = "Txb_Filter";
            this.Txb_Filter.Size = new System.Drawing.Size(57, 20);
            this.Txb_Filter.TabIndex = 27;
            this.Txb_Filter.TextChanged += new System.EventHandler(this.Txb_Filter_TextChanged);
            // 
            // Pic_Filter
            // 
            this.Pic_Filter.Location = new System.Drawing.Point(580, 3);
            this.Pic_Filter.Name = "Pic_Filter";
            this.Pic_Filter.Size = new System.Drawing.Size(20, 20);
            this.Pic_Filter.TabIndex = 30;
            this.Pic_Filter.TabStop = false;
            // 
            // Btn_FilterWrite
            // 
            this.Btn_FilterWrite.Location = new System.Drawing.Point(551, 1);
            this.Btn_FilterWrite.Name = "Btn_FilterWrite";
            this.Btn_FilterWrite.Size = new System.Drawing.Size(23, 23);
            this.Btn_FilterWrite.TabIndex = 29;
            this.Btn_FilterWrite.Text = "W";
            this.Btn_FilterWrite.UseVisualStyleBackColor = true;
            this.Btn_FilterWrite.Click += new System.EventHandler(this.Btn_FilterWrite_Click);
            // 
            // Btn_FilterRead
            // 
            this.Btn_FilterRead.Location = new System.Drawing.Point(522, 1);
            this.Btn_FilterRead.Name = "Btn_FilterRead";
            this.Btn_FilterRead.Size = new System.Drawing.Size(23, 23);
            this.Btn_FilterRead.TabIndex = 28;
            this.Btn_FilterRead.Text = "R";
            this.Btn_FilterRead.UseVisualStyleBackColor = true;
            this.Btn_FilterRead.Click += new System.EventHandler(this.Btn_FilterRead_Click);
            // 
            // CounterOneControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Pic_Filter);
            this.Controls.Add(this.Btn_FilterWrite);
            this.Controls.Add(this.Btn_FilterRead);
            this.Controls.Add(this.Txb_Filter);
            this.Controls.Add(this.Lbl_Filter);
            this.Controls.Add(this.pic_Inc);
            this.Controls.Add(this.btn_IncWrite);
            this.Controls.Add(this.btn_CntWrite);
            this.Controls.Add(this.pic_Cnt);
            this.Controls.Add(this.btn_IncRead);
            this.Controls.Add(this.lbl_Inc);
            this.Controls.Add(this.Txb_Inc);
            this.Controls.Add(this.btn_CntRead);
            this.Controls.Add(this.lbl_Cnt);
            this.Controls.Add(this.Txb_Cnt);
            this.Name = "BXcntoneView";
            this.Size = new System.Drawing.Size(610, 28);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Inc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Cnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Filter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pic_Inc;
        private System.Windows.Forms.Button btn_IncWrite;
        private System.Windows.Forms.Button btn_CntWrite;
        private System.Windows.Forms.PictureBox pic_Cnt;
        private System.Windows.Forms.Button btn_IncRead;
        private System.Windows.Forms.Label lbl_Inc;
        private System.Windows.Forms.TextBox Txb_Inc;
        private System.Windows.Forms.Button btn_CntRead;
        private System.Windows.Forms.Label lbl_Cnt;
        private System.Windows.Forms.TextBox Txb_Cnt;
        private System.Windows.Forms.Label Lbl_Filter;
        private System.Windows.Forms.TextBox Txb_Filter;
        private System.Windows.Forms.PictureBox Pic_Filter;
        private System.Windows.Forms.Button Btn_FilterWrite;
        private System.Windows.Forms.Button Btn_FilterRead;
    }
}

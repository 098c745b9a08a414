namespace AGS04
{
    partial class FormAverageCntSet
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.LB_AverageCnt = new System.Windows.Forms.Label();
            this.NUD_AverageCnt = new System.Windows.Forms.NumericUpDown();
            this.Btn_OK = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_AverageCnt)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_AverageCnt
            // 
            this.LB_AverageCnt.AutoSize = true;
            this.LB_AverageCnt.Location = new System.Drawing.Point(12, 18);
            this.LB_AverageCnt.Name = "LB_AverageCnt";
            this.LB_AverageCnt.Size = new System.Drawing.Size(95, 15);
            this.LB_AverageCnt.TabIndex = 0;
            this.LB_AverageCnt.Text = "Average Count";
            // 
            // NUD_AverageCnt
            // 
            this.NUD_AverageCnt.Location = new System.Drawing.Point(116, 14);
            this.NUD_AverageCnt.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NUD_AverageCnt.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.NUD_AverageCnt.Name = "NUD_AverageCnt";
            this.NUD_AverageCnt.Size = new System.Drawing.Size(60, 23);
            this.NUD_AverageCnt.TabIndex = 1;
            this.NUD_AverageCnt.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // Btn_OK
            // 
            this.Btn_OK.Location = new System.Drawing.Point(20, 50);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(75, 25);
            this.Btn_OK.TabIndex = 2;
            this.Btn_OK.Text = "OK";
            this.Btn_OK.UseVisualStyleBackColor = true;
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(101, 50);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(75, 25);
            this.Btn_Cancel.TabIndex = 3;
            this.Btn_Cancel.Text = "Cancel";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // FormAverageCntSet
            // 
            this.AcceptButton = this.Btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(196, 87);
            this.Controls.Add(this.LB_AverageCnt);
            this.Controls.Add(this.NUD_AverageCnt);
            this.Controls.Add(this.Btn_OK);
            this.Controls.Add(this.Btn_Cancel);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAverageCntSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Average Count Set";
            ((System.ComponentModel.ISupportInitialize)(this.NUD_AverageCnt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LB_AverageCnt;
        private System.Windows.Forms.NumericUpDown NUD_AverageCnt;
        private System.Windows.Forms.Button Btn_OK;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}

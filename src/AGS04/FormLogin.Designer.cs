namespace AGS04
{
    partial class FormLogin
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
            this.LB_LoginID = new System.Windows.Forms.Label();
            this.CBox_LoginID = new System.Windows.Forms.ComboBox();
            this.Btn_Login = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LB_LoginID
            // 
            this.LB_LoginID.AutoSize = true;
            this.LB_LoginID.Location = new System.Drawing.Point(12, 18);
            this.LB_LoginID.Name = "LB_LoginID";
            this.LB_LoginID.Size = new System.Drawing.Size(24, 15);
            this.LB_LoginID.TabIndex = 0;
            this.LB_LoginID.Text = "ID";
            // 
            // CBox_LoginID
            // 
            this.CBox_LoginID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_LoginID.Location = new System.Drawing.Point(48, 14);
            this.CBox_LoginID.Name = "CBox_LoginID";
            this.CBox_LoginID.Size = new System.Drawing.Size(130, 23);
            this.CBox_LoginID.TabIndex = 1;
            // 
            // Btn_Login
            // 
            this.Btn_Login.Location = new System.Drawing.Point(188, 13);
            this.Btn_Login.Name = "Btn_Login";
            this.Btn_Login.Size = new System.Drawing.Size(75, 25);
            this.Btn_Login.TabIndex = 2;
            this.Btn_Login.Text = "Login";
            this.Btn_Login.UseVisualStyleBackColor = true;
            this.Btn_Login.Click += new System.EventHandler(this.Btn_Login_Click);
            // 
            // FormLogin
            // 
            this.AcceptButton = this.Btn_Login;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(276, 52);
            this.Controls.Add(this.LB_LoginID);
            this.Controls.Add(this.CBox_LoginID);
            this.Controls.Add(this.Btn_Login);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AGS04 Login";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LB_LoginID;
        private System.Windows.Forms.ComboBox CBox_LoginID;
        private System.Windows.Forms.Button Btn_Login;
    }
}

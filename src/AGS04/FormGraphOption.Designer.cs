namespace AGS04
{
    partial class FormGraphOption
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
            this.DGV_Option = new System.Windows.Forms.DataGridView();
            this.Col_Channel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Graph = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col_Save = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col_Min = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Max = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChkBox_Hourly = new System.Windows.Forms.CheckBox();
            this.Btn_OK = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Option)).BeginInit();
            this.SuspendLayout();
            // 
            // DGV_Option
            // 
            this.DGV_Option.AllowUserToAddRows = false;
            this.DGV_Option.AllowUserToDeleteRows = false;
            this.DGV_Option.AllowUserToResizeRows = false;
            this.DGV_Option.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Option.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Channel,
            this.Col_Graph,
            this.Col_Save,
            this.Col_Min,
            this.Col_Max});
            this.DGV_Option.Location = new System.Drawing.Point(12, 12);
            this.DGV_Option.Name = "DGV_Option";
            this.DGV_Option.RowHeadersVisible = false;
            this.DGV_Option.Size = new System.Drawing.Size(345, 152);
            this.DGV_Option.TabIndex = 0;
            // 
            // Col_Channel
            // 
            this.Col_Channel.HeaderText = "Channel";
            this.Col_Channel.Name = "Col_Channel";
            this.Col_Channel.ReadOnly = true;
            this.Col_Channel.Width = 70;
            // 
            // Col_Graph
            // 
            this.Col_Graph.HeaderText = "Graph";
            this.Col_Graph.Name = "Col_Graph";
            this.Col_Graph.Width = 55;
            // 
            // Col_Save
            // 
            this.Col_Save.HeaderText = "Save";
            this.Col_Save.Name = "Col_Save";
            this.Col_Save.Width = 55;
            // 
            // Col_Min
            // 
            this.Col_Min.HeaderText = "Min";
            this.Col_Min.Name = "Col_Min";
            this.Col_Min.Width = 70;
            // 
            // Col_Max
            // 
            this.Col_Max.HeaderText = "Max";
            this.Col_Max.Name = "Col_Max";
            this.Col_Max.Width = 70;
            // 
            // ChkBox_Hourly
            // 
            this.ChkBox_Hourly.AutoSize = true;
            this.ChkBox_Hourly.Location = new System.Drawing.Point(12, 174);
            this.ChkBox_Hourly.Name = "ChkBox_Hourly";
            this.ChkBox_Hourly.Size = new System.Drawing.Size(140, 19);
            this.ChkBox_Hourly.TabIndex = 1;
            this.ChkBox_Hourly.Text = "Hourly data files";
            this.ChkBox_Hourly.UseVisualStyleBackColor = true;
            // 
            // Btn_OK
            // 
            this.Btn_OK.Location = new System.Drawing.Point(201, 202);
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
            this.Btn_Cancel.Location = new System.Drawing.Point(282, 202);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(75, 25);
            this.Btn_Cancel.TabIndex = 3;
            this.Btn_Cancel.Text = "Cancel";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // FormGraphOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(369, 239);
            this.Controls.Add(this.DGV_Option);
            this.Controls.Add(this.ChkBox_Hourly);
            this.Controls.Add(this.Btn_OK);
            this.Controls.Add(this.Btn_Cancel);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGraphOption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Graph Option";
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Option)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView DGV_Option;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Channel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col_Graph;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col_Save;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Min;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Max;
        private System.Windows.Forms.CheckBox ChkBox_Hourly;
        private System.Windows.Forms.Button Btn_OK;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}

namespace AGS04
{
    partial class FormGraphChild
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.Panel_Form = new System.Windows.Forms.Panel();
            this.TB_SenseCnt = new System.Windows.Forms.TextBox();
            this.TB_Percent = new System.Windows.Forms.TextBox();
            this.LB_Channel = new System.Windows.Forms.Label();
            this.Chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.Panel_Form.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chart)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Form
            // 
            this.Panel_Form.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Panel_Form.Controls.Add(this.TB_SenseCnt);
            this.Panel_Form.Controls.Add(this.TB_Percent);
            this.Panel_Form.Controls.Add(this.LB_Channel);
            this.Panel_Form.Controls.Add(this.Chart);
            this.Panel_Form.Location = new System.Drawing.Point(1, 1);
            this.Panel_Form.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Panel_Form.Name = "Panel_Form";
            this.Panel_Form.Size = new System.Drawing.Size(415, 175);
            this.Panel_Form.TabIndex = 12;
            // 
            // TB_SenseCnt
            // 
            this.TB_SenseCnt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_SenseCnt.Location = new System.Drawing.Point(297, 5);
            this.TB_SenseCnt.Name = "TB_SenseCnt";
            this.TB_SenseCnt.ReadOnly = true;
            this.TB_SenseCnt.Size = new System.Drawing.Size(54, 21);
            this.TB_SenseCnt.TabIndex = 29;
            this.TB_SenseCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TB_Percent
            // 
            this.TB_Percent.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_Percent.Location = new System.Drawing.Point(356, 5);
            this.TB_Percent.Name = "TB_Percent";
            this.TB_Percent.ReadOnly = true;
            this.TB_Percent.Size = new System.Drawing.Size(54, 21);
            this.TB_Percent.TabIndex = 28;
            this.TB_Percent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LB_Channel
            // 
            this.LB_Channel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.LB_Channel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LB_Channel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LB_Channel.Location = new System.Drawing.Point(4, 3);
            this.LB_Channel.Name = "LB_Channel";
            this.LB_Channel.Size = new System.Drawing.Size(60, 26);
            this.LB_Channel.TabIndex = 27;
            this.LB_Channel.Text = "CH";
            this.LB_Channel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Chart
            // 
            this.Chart.BorderlineColor = System.Drawing.Color.Black;
            this.Chart.BorderSkin.BackImageAlignment = System.Windows.Forms.DataVisualization.Charting.ChartImageAlignmentStyle.Center;
            this.Chart.BorderSkin.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelStyle.Enabled = false;
            chartArea1.AxisX.LabelStyle.IsEndLabelVisible = false;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.Maximum = 50D;
            chartArea1.AxisX.ScaleBreakStyle.Enabled = true;
            chartArea1.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisY.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisY.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            chartArea1.AxisY.LabelStyle.Interval = 0.5D;
            chartArea1.AxisY.LabelStyle.IntervalOffset = 0D;
            chartArea1.AxisY.LabelStyle.TruncatedLabels = true;
            chartArea1.AxisY.MajorGrid.Interval = 0.5D;
            chartArea1.AxisY.MajorGrid.IntervalOffset = 0D;
            chartArea1.AxisY.MajorGrid.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorTickMark.Enabled = false;
            chartArea1.AxisY.Maximum = 1D;
            chartArea1.AxisY.Minimum = -1D;
            chartArea1.AxisY2.IsLabelAutoFit = false;
            chartArea1.AxisY2.LabelStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            chartArea1.AxisY2.Maximum = 2700D;
            chartArea1.AxisY2.Minimum = 2300D;
            chartArea1.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.Name = "ChartArea1";
            this.Chart.ChartAreas.Add(chartArea1);
            legend1.AutoFitMinFontSize = 6;
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.Chart.Legends.Add(legend1);
            this.Chart.Location = new System.Drawing.Point(5, 31);
            this.Chart.Margin = new System.Windows.Forms.Padding(0);
            this.Chart.Name = "Chart";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series1.Color = System.Drawing.Color.Blue;
            series1.CustomProperties = "LabelStyle=Center";
            series1.IsXValueIndexed = true;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            for (int iIdx = 0; iIdx < 50; iIdx++)
            {
                series1.Points.Add(new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D));
            }
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series2.Color = System.Drawing.Color.DarkRed;
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            for (int iIdx = 0; iIdx < 50; iIdx++)
            {
                series2.Points.Add(new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D));
            }
            this.Chart.Series.Add(series1);
            this.Chart.Series.Add(series2);
            this.Chart.Size = new System.Drawing.Size(405, 139);
            this.Chart.TabIndex = 1;
            this.Chart.DoubleClick += new System.EventHandler(this.Chart_DoubleClick);
            // 
            // FormGraphChild
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 177);
            this.ControlBox = false;
            this.Controls.Add(this.Panel_Form);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormGraphChild";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FormGraphChild_Load);
            this.Shown += new System.EventHandler(this.FormGraphChild_Shown);
            this.Resize += new System.EventHandler(this.FormGraphChild_Resize);
            this.Panel_Form.ResumeLayout(false);
            this.Panel_Form.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chart)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Panel_Form;
        private System.Windows.Forms.TextBox TB_Percent;
        private System.Windows.Forms.Label LB_Channel;
        private System.Windows.Forms.DataVisualization.Charting.Chart Chart;
        private System.Windows.Forms.TextBox TB_SenseCnt;
    }
}

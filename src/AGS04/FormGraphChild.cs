using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using AGS04.Class;
using AGS04.Class.Data;



namespace AGS04
{
    /// <summary>
    /// Form에서 Graph를 그리는 FormGraphChild
    /// </summary>
    public partial class FormGraphChild : Form
    {
        #region Definition of variables

        /// <summary>
        /// 채널의 최대 데이터 수
        /// </summary>
        public const int C_MAX_DATA = 100;

        /// <summary>
        /// D M 채널 Index
        /// </summary>
        private const int C_DM_CHANNEL = CDefine.C_DUMMY_CH_IDX;

        /// <summary>
        /// Key Note Mutex
        /// </summary>
        private static Mutex m_PrtMutex = new Mutex();

        /// <summary>
        /// Channel Index
        /// </summary>
        private int m_iChannel;

        /// <summary>
        /// 현재 Key 상태
        /// </summary>
        private bool m_bTouch;
        
        /// <summary>
        /// 현재 Key 검출 수
        /// </summary>
        private int m_iSenseCnt;

        /// <summary>
        /// 현재 Key의 정확도
        /// </summary>
        private double m_dPercent;

        /// <summary>
        /// 확대 Form flag
        /// </summary>
        private bool m_bZoomFlag;

        /// <summary>
        /// Instance Width
        /// </summary>
        private int m_iWidth;

        /// <summary>
        /// Instance Height
        /// </summary>
        private int m_iHeight;

        /// <summary>
        /// Key Graph의 최소값
        /// </summary>
        private double m_dMin;

        /// <summary>
        /// Key Graph의 최대값
        /// </summary>
        private double m_dMax;

        /// <summary>
        /// 파일 저장 경로
        /// </summary>
        private string m_sPath = Application.StartupPath + @"\Data\";

        /// <summary>
        /// Instance StartPoint
        /// </summary>
        Point m_pStartPoint = new Point();

        #endregion

        #region Function of FormGraphChild

        /// <summary>
        /// FormGraphChild 생성자 입니다.
        /// </summary>
        /// <param name="ch">Index of Channel</param>
        public FormGraphChild(int ch)
        {
            InitializeComponent();
            m_iChannel = ch;
            InitForm();
        }

        /// <summary>
        /// FormGraphChild 생성자 입니다.
        /// </summary>
        /// <param name="ch">Index of Channel</param>
        /// <param name="start_pos">Instance Start Position</param>
        /// <param name="width">Instance Width</param>
        /// <param name="height">Instance Height</param>
        public FormGraphChild(int ch, Point start_pos, int width, int height)
        {
            InitializeComponent();
            m_iChannel = ch;
            // InitForm only prepares the log directory. The size and position stored after it take
            // effect when DisplayForm runs on Load or Shown.
            InitForm();
            m_iWidth = width;
            m_iHeight = height;
            m_pStartPoint.X = start_pos.X;
            m_pStartPoint.Y = start_pos.Y;
        }

        /// <summary>
        /// FormGraphChild 생성자 입니다.
        /// </summary>
        /// <param name="ch">Index of Channel</param>
        /// <param name="start_pos">Instance Start Position</param>
        /// <param name="width">Instance Width</param>
        /// <param name="height">Instance Height</param>
        /// <param name="zoomflag">Zoom flag</param>
        public FormGraphChild(int ch, Point start_pos, int width, int height, bool zoomflag)
        {
            InitializeComponent();
            m_iChannel = ch;
            // The zoom flag is set before InitForm. Chart_DoubleClick closes the zoom window only
            // when this instance is itself the zoomed one; any other instance asks for a zoom of
            // its own channel.
            m_bZoomFlag = zoomflag;
            InitForm();
            m_iWidth = width;
            m_iHeight = height;
            m_pStartPoint.X = start_pos.X;
            m_pStartPoint.Y = start_pos.Y;
        }

        /// <summary>
        /// ChildForm이 보여질 때의 처리를 담당하는 Method
        /// </summary>
        /// <param name="sender">이벤트 소스</param>
        /// <param name="e">e</param>
        private void FormGraphChild_Shown(object sender, EventArgs e)
        {
            DisplayForm();
        }

        /// <summary>
        /// ChildForm이 Load될 때의 처리를 담당하는 Method
        /// </summary>
        /// <param name="sender">이벤트 소스</param>
        /// <param name="e">e</param>
        private void FormGraphChild_Load(object sender, EventArgs e)
        {
            // Channel index 4 is labeled "D M" instead of "CH4". DataProc also never reads a touch
            // state for it, so its window never turns red.
            if (m_iChannel == C_DM_CHANNEL)
            {
                LB_Channel.Text = "D M";
            }
            else
            {
                LB_Channel.Text = "CH" + m_iChannel.ToString();
            }
                        SetChart();
            // DisplayForm runs here and again in Shown because the stored width, height and start
            // point override the designer size and CenterParent placement.
            DisplayForm();
        }

        /// <summary>
        /// ChildForm Resize시의 처리를 담당하는 Method
        /// </summary>
        /// <param name="sender">이벤트 소스</param>
        /// <param name="e">e</param>
        private void FormGraphChild_Resize(object sender, EventArgs e)
        {
            // Panel 크기 조정
            Panel_Form.SetBounds(1,
                                 1,
                                 this.ClientSize.Width - 4,
                                 this.ClientSize.Height - 4);

             // Graph 크기 조정
             Chart.SetBounds(5,
                             31,
                             Panel_Form.Width - 10,
                             Panel_Form.Height - 36);

             // 정확도 TB 크기 조정
             int iX = Panel_Form.Width - TB_Percent.Width - 5;
             int iY = 5;
             TB_Percent.SetBounds(iX,
                                  iY,
                                  TB_Percent.Width,
                                  TB_Percent.Height);
             // 검출수 TB 크기 조정
             iX = Panel_Form.Width - TB_SenseCnt.Width - 10 - TB_Percent.Width - 5;
             TB_SenseCnt.SetBounds(iX,
                                   iY,
                                   TB_SenseCnt.Width,
                                   TB_SenseCnt.Height);

             // The grid interval depends on Chart.Height, so the intervals are recomputed after
             // the chart has been resized.
             SetChart();
        }

        /// <summary>
        /// Chart의 Double Click시 처리를 담당하는 Method
        /// </summary>
        /// <param name="sender">이벤트 소스</param>
        /// <param name="e">e</param>
        private void Chart_DoubleClick(object sender, EventArgs e)
        {
            // Zoom Form이 이미 띄어져 있으면
            if (CDefine.ComVar.MGraph.ZoomFormExist && m_bZoomFlag)
                CDefine.ComVar.MGraph.m_DisZoomChildClose();
            else    // 띄어져 있지 않다면
                CDefine.ComVar.MGraph.m_DisZoomChild(m_iChannel);
        }

        #endregion
        #region Function of CSV Datatable Access

        /// <summary>
        /// Graph Data를 위한 Directory를 초기화하는 Method
        /// </summary>
        private void InitForm()
        {
            // Log File을 Save할 Directory가 없으면 Directory를 생성
            if (Directory.Exists(m_sPath) == false)
            {
                // The shared mutex guards directory creation because every window's constructor
                // runs this check against the same Data folder.
                m_PrtMutex.WaitOne();
                Directory.CreateDirectory(m_sPath);
                m_PrtMutex.ReleaseMutex();
            }
        }

        /// <summary>
        /// Graph의 Y축의 Maxmimum, Minimum 값 및 Interval 값을 조정해주는 Method
        /// </summary>
        public void SetChart()
        {
            m_dMin = CDefine.ComVar.GraphOptData.GraphOptList[m_iChannel].Min;
            m_dMax = CDefine.ComVar.GraphOptData.GraphOptList[m_iChannel].Max;

            // Min and Max from the options may be entered in reverse order, so the larger value
            // always becomes the axis maximum.
            if (m_dMin > m_dMax)
            {
                Chart.ChartAreas[0].AxisY.Maximum = m_dMin;
                Chart.ChartAreas[0].AxisY.Minimum = m_dMax;
            }
            else
            {
                Chart.ChartAreas[0].AxisY.Maximum = m_dMax;
                Chart.ChartAreas[0].AxisY.Minimum = m_dMin;
            }

            double dRange = Chart.ChartAreas[0].AxisY.Maximum - Chart.ChartAreas[0].AxisY.Minimum;
            int iCnt = 4;
            // The gridline count grows with the chart's pixel height: below 140 gives 4 divisions,
            // 140 to 239 gives 8, and 240 and up gives 10. For example, Min -1 and Max 1 on a
            // 139-pixel chart give an interval of 2/4 = 0.5.
            if ((Chart.Height >= 140) && (Chart.Height < 240))
            { iCnt = 8; }
            else if (Chart.Height >= 240)
            { iCnt = 10; }
            // If Min equals Max the range is 0, which makes the interval 0 as well. Abs is kept
            // even though the swap above already makes the range non-negative.
            double dInterval = Math.Abs(dRange) / iCnt;

            Chart.ChartAreas[0].AxisY.MajorGrid.Interval = dInterval;
            Chart.ChartAreas[0].AxisY.LabelStyle.Interval = dInterval;
        }

        #endregion
        #region Function of Form Display

        /// <summary>
        /// Graph Instance Position, Size를 조정해주는 Method
        /// </summary>
        /// <param name="start_pos">Instance Start Position</param>
        /// <param name="width">Instance Width</param>
        /// <param name="height">Instance Height</param>
        public void SetForm(Point start_pos, int width, int height)
        {
            m_iWidth = width;
            m_iHeight = height;
            m_pStartPoint.X = start_pos.X;
            m_pStartPoint.Y = start_pos.Y;
            // New bounds are applied at once. The resulting Resize event re-lays out the controls
            // and recomputes the chart grid.
            DisplayForm();
        }

        /// <summary>
        /// Graph Data를 처리하는 Method
        /// </summary>
        public void DataProc()
        {
            // All three values are reset first. When GraphOn is false, the window therefore shows
            // 0, 0.00% and untouched, and still plots and logs those zeros.
            m_bTouch = false;
            m_iSenseCnt = 0;
            m_dPercent = 0;
            if (CDefine.ComVar.GraphOptData.GraphOptList[m_iChannel].GraphOn == true)
            {
                m_dPercent = CDefine.ComVar.CHData[m_iChannel].Percent;
                m_iSenseCnt = CDefine.ComVar.CHData[m_iChannel].SenseCnt;
                // The touch state is read only for channels other than C_DM_CHANNEL; that channel
                // always shows as untouched.
                if (m_iChannel != C_DM_CHANNEL)
                {
                    m_bTouch = CDefine.ComVar.CHData.Touch[m_iChannel];
                }
            }

            // Graph 출력
            Display();
            // Display runs before Chart_DataAdd, so the text boxes and the last plotted point show
            // the same m_dPercent for this call.
            Chart_DataAdd();

            // Datalog 파일 저장
            if (CDefine.ComVar.GraphOptData.GraphOptList[m_iChannel].DataSave)
            {
                WriteData();
            }

        }

        /// <summary>
        /// 현재 채널의 Data Log 파일에 Data를 저장하는 Method
        /// </summary>
        private void WriteData()
        {
            string sTime = "";
            // The time is read once, so the file name and the timestamp on the line always match,
            // even when a call falls on an hour or day boundary.
            DateTime dtimeNow = DateTime.Now;
            // When SFOFlag is anything other than SINGLE, the file name includes the hour, so a new
            // file starts each hour. With SINGLE one file is kept per day, e.g.
            // "GraphData_CH2_2024010513.txt" versus "GraphData_CH2_20240105.txt".
            if (CDefine.ComVar.GraphOptData.SFOFlag != CGraphOptData.SaveFileOptFlag.SINGLE)
            {
                sTime = String.Format("_{0:D4}{1:D2}{2:D2}{3:D2}",
                                        dtimeNow.Year,
                                        dtimeNow.Month,
                                        dtimeNow.Day,
                                        dtimeNow.Hour);
            }
            else
            {
                sTime = String.Format("_{0:D4}{1:D2}{2:D2}",
                                        dtimeNow.Year,
                                        dtimeNow.Month,
                                        dtimeNow.Day);
            }

            // The channel index is written without zero padding, e.g. "CH2" or "CH10".
            string fullpath = m_sPath + "GraphData_" + "CH" + m_iChannel.ToString()
                            + sTime + ".txt";

            // Data Log 파일이 없으면 파일 생성
            if (File.Exists(fullpath) == false)
            {
                m_PrtMutex.WaitOne();
                // The existence check runs outside the mutex, so two writers could both try to
                // create the file. CreateNew throws IOException if the file already exists.
                FileStream fileStream = new FileStream(fullpath, FileMode.CreateNew);
                fileStream.Close();
                m_PrtMutex.ReleaseMutex();
            }

            string sInfo = String.Format("[{0:D2}:{1:D2}:{2:D2}:{3:D3}] ",
                                         dtimeNow.Hour,
                                         dtimeNow.Minute,
                                         dtimeNow.Second,
                                         dtimeNow.Millisecond);
            // Each line looks like "[HH:MM:SS:mmm]  [O|X, count, percent]". For example,
            // "[13:05:09:042]  [O, 17, 98.50]" has a double space because sInfo already ends with
            // one.
            string sData = String.Format("{0} [{1}, {2}, {3}]",
                                           sInfo,
                                           (m_bTouch) ? "O" : "X",
                                           m_iSenseCnt.ToString(),
                                           m_dPercent.ToString("0.00"));

            // m_PrtMutex is static, so all channel windows share it and their appends are
            // serialized. It is released only if the write does not throw.
            m_PrtMutex.WaitOne();
            using (StreamWriter sw = new StreamWriter(fullpath, true))
            {
                sw.WriteLine(sData);
            }
            m_PrtMutex.ReleaseMutex();
        }

        /// <summary>
        /// Graph Instance Position, Size를 조정해주는 Method
        /// </summary>
        private void DisplayForm()
        {
            this.Width = m_iWidth;
            this.Height = m_iHeight;
            SetDesktopLocation(m_pStartPoint.X, m_pStartPoint.Y);
        }

        /// <summary>
        /// Point가 눌렸는 지 여부에 따라서 색상을 변경해주는 Method
        /// </summary>
        private void Display()
        {
            if (m_bTouch)
            {
                LB_Channel.ForeColor = SystemColors.Control;
                LB_Channel.BackColor = Color.DarkRed;
                Panel_Form.BackColor = Color.DarkRed;
            }
            else
            {
                LB_Channel.ForeColor = SystemColors.WindowText;
                LB_Channel.BackColor = SystemColors.ControlDark;
                Panel_Form.BackColor = SystemColors.ControlDark;
            }

            TB_Percent.Text = m_dPercent.ToString("0.00") + "%";
            TB_SenseCnt.Text = m_iSenseCnt.ToString();
        }
        #endregion
        #region Function of Chart

        /// <summary>
        /// Graph에 정확도를 추가하는 Method
        /// </summary>
        private void Chart_DataAdd()
        {
            // Series1 is pre-filled with 50 zero points, so removing the oldest point and then
            // adding one keeps the count at 50. This makes the plot scroll one step per DataProc
            // call. Removing index 0 throws if the series is ever empty, so anything that clears
            // the points must refill them first.
            Chart.Series[0].Points.RemoveAt(0);
            Chart.Series[0].Points.Add(m_dPercent);
        }

        #endregion

    }
}

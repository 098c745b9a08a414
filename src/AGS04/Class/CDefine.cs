/*
 * Holds the app-wide enums, channel-count constants, version string and the single shared
 * CComVariable that other classes reach through CDefine.ComVar. CDataPrint appends time-stamped
 * lines to one file per day and prefix, and every instance serializes directory creation and file
 * writes through one static mutex. CFun converts the low 8 bits of an integer to and from an
 * 8-element array, with bit 0 at index 0.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;



/* Class Define */
using PelneMex;

namespace AGS04.Class
{
    class CDefine
    {   //------------------------------------------------------------------------//
        //                              Enum                                      //
        //------------------------------------------------------------------------//
        public enum ADIC   { None = -1, AGS04 = 0 };
        public enum LOGIN_ID
        {
            None = -1, Engineer = 0, Test, Work, Admin,
        };


        //------------------------------------------------------------------------//
        //                              Const                                     //
        //------------------------------------------------------------------------//
        public const int C_MAX_CH_CNT = 5;
        public const int C_TOUCH_CH_CNT = 4;
        public const int C_DUMMY_CH_IDX = 4;


        public static String T_Version = "V1.10";

        public static volatile CComVariable ComVar = new CComVariable();

        public CDefine(){}


    }

    class CDataPrint
    {   /*----------------------------------------------------------------------*/
        /*                         Variable define                              */
        /*----------------------------------------------------------------------*/
        private String m_sPath = Application.StartupPath + "\\DataPrint\\";
        private String m_sPrefixFName = "";
        /// <summary>
        /// Static, so every CDataPrint (two per channel) shares this one lock; the mutex is
        /// unnamed, so it orders threads of this process only.
        /// </summary>
        private static System.Threading.Mutex m_PrtMutex = new System.Threading.Mutex();

        public String Path
        { get { return m_sPath; }
          set { m_sPath = value; }
        }
        public String PrefixFileName
        { get { return m_sPrefixFName; }
          set { m_sPrefixFName = value; }
        }

        /*----------------------------------------------------------------------*/
        /*                         Function define                              */
        /*----------------------------------------------------------------------*/
        public CDataPrint()
        {   if (!Directory.Exists(m_sPath))
            {   m_PrtMutex.WaitOne();
                try { Directory.CreateDirectory(m_sPath); }
                finally { m_PrtMutex.ReleaseMutex(); }
            }
        }
        /// <summary>
        /// The given path replaces the default; Print appends the prefix straight after it, so it
        /// needs a trailing separator.
        /// </summary>
        public CDataPrint(String path)
        {   m_sPath = path;

            if (!Directory.Exists(m_sPath))
            { m_PrtMutex.WaitOne();
              try { Directory.CreateDirectory(m_sPath); }
              finally { m_PrtMutex.ReleaseMutex(); }
            }
        }

        public void Print(String msg)
        {   String   filename, outmsg, hdrmsg;
            FileStream fs;
            
            DateTime dt = DateTime.Now;
            // Header as hours, minutes, seconds and milliseconds, e.g. 9 h 5 min 3 s 7 ms gives
            // "[09:05:03:007] ".
            hdrmsg = String.Format("[{0:D2}:{1:D2}:{2:D2}:{3:D3}] "
                                                        , dt.Hour, dt.Minute
                                                        , dt.Second, dt.Millisecond);
            // File name is path + prefix + "_" + two-digit year, month, day + ".data"; the year is
            // passed as a string, so D2 leaves it as it is, and an empty prefix gives a name
            // starting with "_".
            filename = m_sPath + m_sPrefixFName + "_"
                               + String.Format("{0:D2}{1:D2}{2:D2}",
                                               dt.Year.ToString().Substring(2, 2),
                                               dt.Month, dt.Day) + ".data";
            outmsg = hdrmsg + msg;
            m_PrtMutex.WaitOne();
            try
            {   // The empty file is created first; the writer below then opens it in append mode.
                if (!File.Exists(filename))
                {   fs = new FileStream(filename, FileMode.CreateNew);
                    fs.Close();
                }

                using (StreamWriter oWriter = new StreamWriter(filename, true))
                    oWriter.WriteLine(outmsg);
            }
            finally
            {   // Released after the writer is closed, also when opening or writing throws.
                m_PrtMutex.ReleaseMutex();
            }
        }
    }

    class CFun
    {
        /// <summary>
        /// Writes bits 0 to 7 of value into BinArr[0..7], lowest bit first; e.g. 5 gives true,
        /// false, true, then false. Higher bits are ignored, and the array needs at least 8
        /// entries.
        /// </summary>
        public static void IntToBinArr(Int32 value, Boolean[] BinArr)
        {
            for (int i = 0; i < 8; i++)
            {
                BinArr[i] = ((value >> i) & 0x1) == 0x01;
            }
        }

        /// <summary>
        /// Same as the Boolean form but stores 1 or 0 per bit.
        /// </summary>
        public static void IntToBinArr(Int32 value, int[] BinArr)
        {
            for (int i = 0; i < 8; i++)
            {
                BinArr[i] = (value >> i) & 0x1;
            }
        }

        /// <summary>
        /// Inverse of IntToBinArr: only the first 8 entries are read, so the result is in the range
        /// 0 to 255.
        /// </summary>
        public static Int32 BinArrToInt(Boolean[] BinArr)
        {
            Int32 ret = 0;

            for (int i = 0; i < 8; i++)
            {
                if (BinArr[i]) ret |= 1 << i;
            }

            return ret;
        }

        /// <summary>
        /// Any entry greater than 0 sets its bit; 0 or a negative value leaves it clear.
        /// </summary>
        public static Int32 BinArrToInt(int[] BinArr)
        {
            Int32 ret = 0;

            for (int i = 0; i < 8; i++)
            {
                if (BinArr[i] > 0) ret |= 1 << i;
            }

            return ret;
        }
    }
}

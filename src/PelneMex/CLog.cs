using System;
using System.Windows.Forms;
using AGS04.Class;

namespace PelneMex
{
    /// <summary>
    /// Program log: while OutFlag is not None, each message is appended to the day's file in the
    /// Log folder beside the program.
    /// </summary>
    internal class CLog
    {
        public enum OUTFLAG
        {
            None = 0,
            ALL
        };

        public static volatile OUTFLAG OutFlag = OUTFLAG.None;

        private static CDataPrint m_DP = new CDataPrint(Application.StartupPath + "\\Log\\")
                                             { PrefixFileName = "Log" };

        public static void LOGOUT(String msg)
        {
            _print(msg);
        }

        public static void ERROUT(String msg)
        {
            _print(msg);
        }

        public static void DBGOUT(String msg)
        {
            _print(msg);
        }

        private static void _print(String msg)
        {
            if (OutFlag != OUTFLAG.None)
            {
                m_DP.Print(msg);
            }
        }
    }
}

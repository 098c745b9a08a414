/*
 * Holds the application's shared runtime state: login level, IC kind, averaging count, port name,
 * monitor switches, log flag, references to the main forms, and two queues that pass data between
 * threads. The receive thread takes raw text from RecvDataQue and puts parsed packets onto
 * RecvPKMainQue, locking each queue while it changes. The jig, graph-option, register and channel
 * data objects are static fields, so every CComVariable instance shares the same four objects. The
 * accessors read and write the fields directly, with no checks.
 */
using System.Collections.Generic;
using AGS04.Class.Packet;
using AGS04.Class.Data;


namespace AGS04.Class
{
    class CComVariable
    {
        /* [internal variable define] */
        private CDefine.LOGIN_ID m_LoginID = CDefine.LOGIN_ID.None;
        private CDefine.ADIC m_ICKind = CDefine.ADIC.None;
        private CDefine.ADIC m_ICKindChg = CDefine.ADIC.None;

        private bool m_bDataSave;

        
        //! Average Count
        private int m_iAverageCnt = 4;
        private string m_sComPort = "";
        /// <summary>
        /// When either monitor switch is on, the receive thread stops sleeping on an empty queue,
        /// and matching monitor packets are applied only while their switch is on.
        /// </summary>
        private bool m_bMonTouchOn = false;
        private bool m_bMonPercentOn = false;
        private bool m_bGraphOn = false;

        private PelneMex.CLog.OUTFLAG m_LogFlag = PelneMex.CLog.OUTFLAG.ALL;

        /// <summary>
        /// Raw text fragments as received; the receive thread joins them in its own buffer, so a
        /// fragment need not hold exactly one packet.
        /// </summary>
        private Queue<string> m_RecvDataQue = new Queue<string>();
        /// <summary>
        /// Register and HW packets handed on by the receive thread, which enqueues only inside lock
        /// on this queue object.
        /// </summary>
        private Queue<CPacketAGS04> m_RPKMainQue = new Queue<CPacketAGS04>();

        /// <summary>
        /// Only the references are volatile; reads and writes of the objects' contents get no extra
        /// ordering from it.
        /// </summary>
        private volatile static CJigInfo     m_JigInfo   = new CJigInfo();
        private volatile static CGraphOptData m_GraphOptData = new CGraphOptData();
        private volatile static CRegData     m_RegData   = new CRegData();
        private volatile static CChData      m_ChData    = new CChData();

        private FormLogin   m_FormLogin;
        /// <summary>
        /// The receive thread calls Invoke on this form for monitor packets, so it must be set
        /// before a monitor switch is turned on, or that call throws NullReferenceException.
        /// </summary>
        private FormMain m_FMain;
        private MDIPGraph m_MDIPGraph;

        
        /* accessor */
        public CDefine.LOGIN_ID LoginID
        {   get { return m_LoginID; }
            set { m_LoginID = value;  }
        }

        public CDefine.ADIC ICKind
        { get { return m_ICKind; }
          set { m_ICKind = value; }
        }

        public CDefine.ADIC ICKindChg
        { get { return m_ICKindChg; }
          set { m_ICKindChg = value; }
        }
        
        public int AverageCnt
        {   get { return m_iAverageCnt; }
            set { m_iAverageCnt = value; }
        }

        public string ComPort
        {   get { return m_sComPort; }
            set { m_sComPort = value; }
        }
        
        public bool DataSave
        {   get { return m_bDataSave; }
            set { m_bDataSave = value; }
        }

        public PelneMex.CLog.OUTFLAG LogFlag
        { get { return m_LogFlag; }
          set { m_LogFlag = value; }
        }
        
        public bool MonTouchOn
        { get { return m_bMonTouchOn; }
          set { m_bMonTouchOn = value; }
        }

        public bool MonPercentOn
        { get { return m_bMonPercentOn; }
          set { m_bMonPercentOn = value; }
        }

        public bool GraphOn
        { get { return m_bGraphOn; }
            set { m_bGraphOn = value; }
        }

        public FormLogin FMLogin
        { get { return m_FormLogin;  }
          set { m_FormLogin = value; }
        } 

        public FormMain FMMain
        {
            get { return m_FMain; }
            set { m_FMain = value; }
        }

        public MDIPGraph MGraph
        {
            get { return m_MDIPGraph; }
            set { m_MDIPGraph = value; }
        }


        /// <summary>
        /// Read-only property: the queue object is created once and never replaced, so it can serve
        /// as the lock object.
        /// </summary>
        public Queue<string> RecvDataQue
        {
            get { return m_RecvDataQue; }
        }

        public Queue<CPacketAGS04> RecvPKMainQue
        {
            get { return m_RPKMainQue; }
        }

        public CJigInfo JigInfo
        {
            get { return m_JigInfo;}
        }

        public CRegData RegData
        {
            get { return m_RegData; }
        }

        public CChData CHData
        {
            get { return m_ChData; }
        }

        public CGraphOptData GraphOptData
        {
            get { return m_GraphOptData; }
        }
        
        public CComVariable() { }
        
    }
}

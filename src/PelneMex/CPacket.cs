/*
 * Parses a framed text message into a class, a two-character head and a data part. Set(string)
 * stores the raw text and takes characters 1–2 as the head; the head's first letter picks the
 * class from m_dicPKClass. Set(CPacket) copies the fields. Derived classes override Clear and Set,
 * and the constructors and the RecvData setter call them virtually.
 */
using System;
using System.Collections.Generic;

namespace PelneMex
{
    internal class CPacket
    {
        public enum PacketClass
        {
            None = -1,
            Eeprom = 0,
            Register,
            Monitor,
            HW,
            Test,
            Debug
        };


        public static Dictionary<string, PacketClass> m_dicPKClass = new Dictionary<string, PacketClass>
        {
            {"E", PacketClass.Eeprom},
            {"R", PacketClass.Register},
            {"M", PacketClass.Monitor},
            {"H", PacketClass.HW},
            {"T", PacketClass.Test},

            {"D", PacketClass.Debug}
        };

#region Variable

        protected bool m_bIsPK = false;
        protected string m_sRecvData;
        protected PacketClass m_PKClass;
        
        protected string m_sHead;
        protected string m_sData;
#endregion

#region Property
        public bool IsPacket
        {
            get { return m_bIsPK; }
        }

        /// <summary>
        /// Assigning here re-parses through the virtual Set, so a subclass's lookup runs as well.
        /// </summary>
        public string RecvData
        {
            get { return m_sRecvData; }
            set { Set(value); }
        }

        public PacketClass PKClass
        {
            get { return m_PKClass; }
        }

        public string PKHead
        {
            get { return m_sHead; }
        }

        public string PKData
        {
            get { return m_sData; }
        }
#endregion

#region Method
        public CPacket()
        {
            // Clear is virtual, so a subclass override runs here, before the subclass constructor
            // body.
            Clear();
        }

        public CPacket(string recvdata)
        {
            Set(recvdata);
        }

        public CPacket(CPacket pk)
        {
            Set(pk);
        }

        public virtual void Clear()
        {
            m_bIsPK = false;
            m_PKClass = PacketClass.None;
            m_sRecvData = "";
            m_sHead = "";
            m_sData = "";
        }

        /// <summary>
        /// Needs at least four characters, or Substring throws. The catch then leaves no packet:
        /// class None, IsPacket false and an empty head and data.
        /// </summary>
        public virtual void Set(string recvdata)
        {
            try
            {
                m_sRecvData = recvdata;

                m_sHead = m_sRecvData.Substring(1, 2);
                // For "#RR=0A$" (length 7) the head is "RR" and the data is Substring(3, 3) =
                // "=0A": the first and last characters are dropped and "=" is kept. A 4-character
                // string gives empty data.
                m_sData = m_sRecvData.Substring(3, m_sRecvData.Length - 2 - 2);  // '#XX=YY$' or '!XX=YY$' 등
                // An unknown letter leaves IsPacket false, but the head and data stay filled.
                if (m_dicPKClass.ContainsKey(m_sHead.Substring(0, 1)))
                {
                    m_PKClass = m_dicPKClass[m_sHead.Substring(0, 1)];
                    m_bIsPK = true;
                }
                else
                {
                    m_PKClass = PacketClass.None;
                    m_bIsPK = false;
                }
            }
            catch (Exception err)
            {
                m_PKClass = PacketClass.None;
                m_bIsPK = false;
                m_sHead = "";
                m_sData = "";
                CLog.ERROUT("[CPacket ERROR][Set(string) Fail !!]");
                CLog.ERROUT("[CPacket ERROR]" + err.ToString());
            }
        }

        public virtual void Set(CPacket pk)
        {
            m_bIsPK = pk.m_bIsPK;
            m_PKClass = pk.m_PKClass;

            m_sRecvData = pk.m_sRecvData;
            m_sHead = pk.m_sHead;
            m_sData = pk.m_sData;
        }
#endregion
    }
}

/*
 * Extends CPacket by mapping the whole two-character head to an AGS04 packet kind. Set(string) and
 * Set(CPacket) let the base class parse or copy first. They then look m_sHead up in
 * DIC_PKKind_AGS04 and overwrite IsPacket, so a head whose letter the base class accepts but which
 * is missing here, such as one starting with "E", ends up as not a packet. Set(CPacketAGS04)
 * copies every field, including the kind, directly.
 */
using System;
using System.Collections.Generic;
using PelneMex;

namespace AGS04.Class.Packet
{
    internal class CPacketAGS04 : CPacket
    {
        public enum PacketKind
        {
            None = -1,
            RegRead = 0,
            RegWrite,
            RegChEn,
            RegICReset,
            MonTouch,
            MonPercent,
            HWRead,
            HWWrite,
            HWFWInfo,
            HWJigModeChk,
            HWJigModeChg,

            DebugPK
        };


        /// <summary>
        /// Each key is the full head, and its first letter matches a class letter in the base
        /// table; for example "RR" gives class Register and kind RegRead.
        /// </summary>
        public static Dictionary<string, PacketKind> DIC_PKKind_AGS04 = new Dictionary<string, PacketKind>()
        {
            {"RR", PacketKind.RegRead},
            {"RW", PacketKind.RegWrite},
            {"RB", PacketKind.RegChEn},
            {"RI", PacketKind.RegICReset},

            {"MT", PacketKind.MonTouch},
            {"MP", PacketKind.MonPercent},

            {"HR", PacketKind.HWRead},
            {"HW", PacketKind.HWWrite},
            {"HF", PacketKind.HWFWInfo},
            {"HC", PacketKind.HWJigModeChk},
            {"HM", PacketKind.HWJigModeChg},

            {"DB", PacketKind.DebugPK}
        };


#region Variable

        protected PacketKind m_PKKind;
#endregion

#region Property
        public PacketKind PKKind
        {
            get { return m_PKKind; }
        }
#endregion

#region Method
        public CPacketAGS04()
        {
            Clear();
        }

        /// <summary>
        /// The implicit base constructor runs first and calls Clear, which dispatches to the
        /// override here, so the kind is None before Set runs.
        /// </summary>
        public CPacketAGS04(string recvdata)
        {
            Set(recvdata);
        }

        public CPacketAGS04(CPacket pk)
        {
            Set(pk);
        }

        public CPacketAGS04(CPacketAGS04 pk)
        {
            Set(pk);
        }

        public override void Clear()
        {
            base.Clear();

            m_PKKind = PacketKind.None;
        }

        public override void Set(string recvdata)
        {
            try
            {
                base.Set(recvdata);

                // base.Set catches its own parse failures and leaves m_sHead empty, which is not a
                // key, so a too-short string ends here as kind None and IsPacket false.
                if (DIC_PKKind_AGS04.ContainsKey(m_sHead))
                {
                    m_PKKind = DIC_PKKind_AGS04[m_sHead];
                    m_bIsPK = true;
                }
                else
                {
                    m_PKKind = PacketKind.None;
                    m_bIsPK = false;
                }
            }
            catch (Exception err)
            {
                m_PKKind = PacketKind.None;
                CLog.ERROUT("[" + this.ToString() + " ERROR][Set(string) Fail !!]");
                CLog.ERROUT("[" + this.ToString() + " ERROR]" + err.ToString());
            }
        }

        public override void Set(CPacket pk)
        {
            base.Set(pk);
            
            if (DIC_PKKind_AGS04.ContainsKey(m_sHead))
            {
                m_PKKind = DIC_PKKind_AGS04[m_sHead];
                m_bIsPK = true;
            }
            else
            {
                m_PKKind = PacketKind.None;
                m_bIsPK = false;
            }
        }

        /// <summary>
        /// Unlike Set(CPacket), this takes the kind and IsPacket straight from the source, with no
        /// table lookup.
        /// </summary>
        public virtual void Set(CPacketAGS04 pk)
        {
            m_bIsPK = pk.m_bIsPK;
            m_PKClass = pk.m_PKClass;
            m_PKKind = pk.m_PKKind;

            m_sRecvData = pk.m_sRecvData;
            m_sHead = pk.m_sHead;
            m_sData = pk.m_sData;
        }
#endregion
    }
}

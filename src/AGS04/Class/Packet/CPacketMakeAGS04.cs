/*
 * Builds outgoing command strings of the form "@" + head + data + "#". MakePacket takes the packet
 * kind in args[0] and takes the head from CPacketAGS04.DIC_PKKind_AGS04 by position, then fills
 * the data from args[1] according to the kind. The result is kept in PKStr until the next call.
 * Received packets are framed with '$' instead, as CRecvThread shows.
 */
using System;
using System.Linq;



namespace AGS04.Class.Packet
{
    class CPacketMakeAGS04 : PelneMex.CPacket
    {
        /*----------------------------------------------------------------------*/
        /*                              Variables                               */
        /*----------------------------------------------------------------------*/
        public const String C_PK_PREFIX = "@";
        public const String C_PK_SUFFIX = "#";

        private String m_sPKStr;

        public String PKStr
        {
            get { return m_sPKStr; }
        }

        /*----------------------------------------------------------------------*/
        /*                             Functions                                */
        /*----------------------------------------------------------------------*/
        public CPacketMakeAGS04()
        {
            Clear();
        }

        /// <summary>
        /// Only the base fields are reset; PKStr keeps the last built packet until MakePacket runs
        /// again.
        /// </summary>
        public override void Clear()
        {
            base.Clear();
        }

        public String MakePacket(params object[] args)
        {
            // ElementAt counts through the dictionary, so the kind with numeric value n gets the
            // nth key; the enum order has to match the dictionary order, and an out-of-range value
            // throws ArgumentOutOfRangeException.
            m_sHead = CPacketAGS04.DIC_PKKind_AGS04.ElementAt((int)args[0]).Key;

            _make_datastr(args);

            _make_packet();

            return m_sPKStr;
        }


        /// <summary>
        /// args[1] must be a String for register read/write and HW write, and a Boolean for the
        /// monitor kinds; other kinds ignore it and send no data.
        /// </summary>
        private void _make_datastr(params object[] args)
        {
            switch((CPacketAGS04.PacketKind)args[0])
            {
                case CPacketAGS04.PacketKind.RegChEn:
                case CPacketAGS04.PacketKind.RegICReset:
                case CPacketAGS04.PacketKind.HWRead:
                case CPacketAGS04.PacketKind.HWFWInfo:
                    m_sData = "";
                    break;

                case CPacketAGS04.PacketKind.RegRead:
                case CPacketAGS04.PacketKind.RegWrite:
                case CPacketAGS04.PacketKind.HWWrite:
                    m_sData = (String)args[1];
                    break;

                case CPacketAGS04.PacketKind.MonTouch:
                case CPacketAGS04.PacketKind.MonPercent:
                    // true sends "E" and false sends "D"; any other type in args[1] throws
                    // InvalidCastException.
                    m_sData = (Boolean)args[1] ? "E" : "D";
                    break;

                // Kinds without data must not keep the data of the previous packet.
                default:
                    m_sData = "";
                    break;
            }

        }


        /// <summary>
        /// Head and data are joined without separators, so the receiver splits them by the length
        /// of the head.
        /// </summary>
        private void _make_packet()
        {
            m_sPKStr = C_PK_PREFIX + m_sHead + m_sData + C_PK_SUFFIX;
        }
    }
}

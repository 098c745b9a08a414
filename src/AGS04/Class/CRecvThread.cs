/*
 * Parses and routes incoming device data on a worker thread. Each Run call takes at most one
 * fragment from the shared RecvDataQue, adds it to a private buffer and then cuts out every
 * complete packet that runs from '$' to '#'. Each packet becomes a CPacketAGS04 and is routed by
 * class: register and HW packets go onto RecvPKMainQue, and monitor packets update the channel
 * data and have the main form redraw. An unfinished packet stays in the buffer until later
 * fragments complete it.
 */
using System;
using System.Threading;


using AGS04;
using PelneMex;
using AGS04.Class.Packet;
using AGS04.Class.Data;


namespace AGS04.Class
{
    class CRecvThread : CThread
    {
        private volatile String m_sRData = "";


        public override void Run()
        {
            // With nothing queued, it sleeps 1 ms only when both monitors are off, so it polls
            // without delay while monitoring.
            if (CDefine.ComVar.RecvDataQue.Count == 0)
            {
                if ((!CDefine.ComVar.MonTouchOn) && (!CDefine.ComVar.MonPercentOn))
                    Thread.Sleep(1);
                return;
            }

            String recvStr;
            // The serial handler enqueues on its own thread, so the queue is locked while it changes.
            lock (CDefine.ComVar.RecvDataQue)
                recvStr = CDefine.ComVar.RecvDataQue.Dequeue();

            // A packet split over several fragments is joined back together here.
            m_sRData += recvStr;

            // Stops once the buffer is empty or _data_divide returns "" because no complete packet
            // is left.
            while (m_sRData.Length > 0)
            {
                String packet = _data_divide();

                if (packet == "")
                    break;
                
                CPacketAGS04 PK = new CPacketAGS04(packet);

                // HW read replies are not logged.
                if (PK.PKKind != CPacketAGS04.PacketKind.HWRead)
                    CLog.DBGOUT("[RECV] " + packet);


                switch (PK.PKClass)
                {
                    case CPacket.PacketClass.Register:
                        _packet_proc_register(PK);
                        break;


                    case CPacket.PacketClass.Monitor:
                        _packet_proc_monitor(PK);
                        break;


                    case CPacket.PacketClass.HW:
                        lock (CDefine.ComVar.RecvPKMainQue)
                            CDefine.ComVar.RecvPKMainQue.Enqueue(PK);
                        break;

                    case CPacket.PacketClass.Debug:
                        _packet_proc_debug(PK);
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the first complete packet and removes it from the buffer, or returns "" when
        /// there is none. Trace: buffer "xx$A1$B2#$C" first loses "xx"; '#' is then at index 6, so
        /// the candidate is "$A1$B2#". Its last '$' is at 3, so the result is "$B2#", the
        /// unterminated "$A1" is dropped, and "$C" stays for later.
        /// </summary>
        private String _data_divide()
        {
            String retstr = "";


            //! 우선 "$" 문자이 인덱스
            Int32 iStart = m_sRData.IndexOf('$');

            // With no '$' at all, nothing buffered can start a packet, so it is all discarded.
            if (iStart == -1)
            {
                m_sRData = "";
                return retstr;
            }

            //! iStart 문자열 앞에 잘못 된 데이터가 존재
            if (iStart > 0)
            {
                m_sRData = m_sRData.Substring(iStart);

                iStart = 0;
            }

            //! '$' 문자열 부터 '#' 문자 index
            Int32 Last = m_sRData.IndexOf('#');

            // No '#' yet: the partial packet stays buffered for the next fragment.
            if (Last == -1)
                return retstr;

            retstr = m_sRData.Substring(iStart, Last + 1);
            Int32 iStartEx = retstr.LastIndexOf('$');

            if(iStartEx != 0)
                retstr = retstr.Substring(iStartEx);


            m_sRData = m_sRData.Substring(Last + 1);
            return retstr;
        }

        /// <summary>
        /// Drops any partial packet waiting in the buffer.
        /// </summary>
        public void Clear()
        {
            m_sRData = "";
        }


        /// <summary>
        /// Register reads also store their data in RegData before being passed on; write,
        /// channel-enable and IC-reset replies are only passed on, and any other kind is dropped.
        /// </summary>
        private void _packet_proc_register(CPacketAGS04 PK)
        {
            switch (PK.PKKind)
            {
                case CPacketAGS04.PacketKind.RegRead:
                    CDefine.ComVar.RegData.setVals(PK.PKData);
                    lock (CDefine.ComVar.RecvPKMainQue)
                        CDefine.ComVar.RecvPKMainQue.Enqueue(PK);
                    break;

                case CPacketAGS04.PacketKind.RegWrite:
                case CPacketAGS04.PacketKind.RegChEn:
                case CPacketAGS04.PacketKind.RegICReset:
                    lock (CDefine.ComVar.RecvPKMainQue)
                        CDefine.ComVar.RecvPKMainQue.Enqueue(PK);
                    break;
            }
        }

        /// <summary>
        /// Monitor data whose switch is off is dropped, and so are kinds not listed here.
        /// </summary>
        private void _packet_proc_monitor(CPacketAGS04 PK)
        {
            switch (PK.PKKind)
            {
                case CPacketAGS04.PacketKind.MonTouch:
                    if (CDefine.ComVar.MonTouchOn)
                    {
                        CDefine.ComVar.CHData.SetTouch(PK.PKData);
                        // Invoke waits until the UI thread has run the display delegate, so the
                        // receive thread handles no further packets until the redraw returns.
                        CDefine.ComVar.FMMain.Invoke(CDefine.ComVar.FMMain.Del_DisplayTouch);
                    }
                    break;

                case CPacketAGS04.PacketKind.MonPercent:
                    if (CDefine.ComVar.MonPercentOn)
                    {
                        CDefine.ComVar.CHData.SetPercent(PK.PKData);
                        CDefine.ComVar.FMMain.Invoke(CDefine.ComVar.FMMain.Del_DisplayPercent);
                    }
                    
                    break;
            }
        }

        /// <summary>
        /// Debug packets are parsed but have no effect.
        /// </summary>
        private void _packet_proc_debug(CPacketAGS04 PK)
        {
        }
    }
}

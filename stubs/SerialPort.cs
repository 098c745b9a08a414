// Stand-in for the AGS04 test jig on a serial port, compiled in on non-Windows builds only: no
// jig can be reached here, and Mono's SerialPort never raises DataReceived. It plays one jig on
// "COM1" and answers FormMain's commands from its own state (relays, firmware identity, the IC's
// 57 registers, a simulated finger), as a real port delivers them: bytes in the input buffer,
// announced by DataReceived from a background thread.
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using System.Threading;

namespace System.IO.Ports
{
    public class SerialPort : Component
    {
        private const string C_JIG_PORT = "COM1";
        private const int C_REG_CNT = 57;
        private const int C_STREAM_MS = 50;
        private const int C_COUNT = 1000;

        private const string C_FW_VERSION = "V1.00";
        private const string C_FW_DATE = "20170406";
        private const string C_FW_TARGET = "AGS04";

        private readonly object m_Lock = new object();
        private readonly List<byte> m_InBuf = new List<byte>();
        private string m_sCmdBuf = "";
        private Thread m_Thread;
        private volatile bool m_bOpen;

        private int m_iRelay;
        private bool m_bMonTouch;
        private bool m_bMonPercent;
        private readonly SortedDictionary<string, string> m_Reg = new SortedDictionary<string, string>();
        private readonly Stopwatch m_Clock = new Stopwatch();

        public event SerialDataReceivedEventHandler DataReceived;

        public SerialPort(IContainer container)
        {
            container.Add(this);
            PortName = C_JIG_PORT;
            BaudRate = 9600;
            _reset_ic();
        }

        public int BaudRate { get; set; }

        public string PortName { get; set; }

        public bool IsOpen
        {
            get { return m_bOpen; }
        }

        public int BytesToRead
        {
            get { lock (m_Lock) return m_InBuf.Count; }
        }

        /// <summary>
        /// Returns only COM1, whereas the library's GetPortNames lists the ports the system
        /// actually has.
        /// </summary>
        public static string[] GetPortNames()
        {
            return new string[] { C_JIG_PORT };
        }

        /// <summary>
        /// There is no already-open check, unlike the library's Open, which throws
        /// InvalidOperationException on a port that is already open.
        /// </summary>
        public void Open()
        {
            if (PortName != C_JIG_PORT)
                throw new IOException("The port '" + PortName + "' does not exist.");

            lock (m_Lock)
            {
                m_InBuf.Clear();
                m_sCmdBuf = "";
            }
            m_bOpen = true;
            m_Clock.Restart();
            m_Thread = new Thread(_jig_loop) { IsBackground = true, Name = "Jig " + PortName };
            m_Thread.Start();
        }

        public void Close()
        {
            m_bOpen = false;
            if (m_Thread != null)
                m_Thread.Join();
            m_Thread = null;
        }

        /// <summary>
        /// Text is queued for the jig even while the port is closed; the library's Write throws
        /// InvalidOperationException on a closed port.
        /// </summary>
        public void Write(string text)
        {
            lock (m_Lock) m_sCmdBuf += text;
        }

        /// <summary>
        /// Returns at once, possibly with 0, when nothing is buffered, and ignores whether the port
        /// is open; the library's Read blocks until at least one byte arrives or ReadTimeout
        /// passes.
        /// </summary>
        public int Read(byte[] buffer, int offset, int count)
        {
            lock (m_Lock)
            {
                count = Math.Min(count, m_InBuf.Count);
                m_InBuf.CopyTo(0, buffer, offset, count);
                m_InBuf.RemoveRange(0, count);
                return count;
            }
        }

        protected override void Dispose(bool disposing)
        {
            Close();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The jig: answers each complete "@" + head + data + "#" command, and sends the monitor
        /// packets every C_STREAM_MS while their streams are on.
        /// </summary>
        private void _jig_loop()
        {
            long nextStream = 0;

            while (m_bOpen)
            {
                StringBuilder reply = new StringBuilder();

                foreach (string cmd in _take_commands())
                    reply.Append(_answer(cmd.Substring(1, 2), cmd.Substring(3, cmd.Length - 4)));

                if (m_Clock.ElapsedMilliseconds >= nextStream)
                {
                    nextStream = m_Clock.ElapsedMilliseconds + C_STREAM_MS;
                    reply.Append(_stream());
                }

                if (reply.Length > 0)
                {
                    lock (m_Lock) m_InBuf.AddRange(Encoding.ASCII.GetBytes(reply.ToString()));

                    SerialDataReceivedEventHandler handler = DataReceived;
                    if (handler != null)
                        handler(this, null);
                }

                Thread.Sleep(5);
            }
        }

        private List<string> _take_commands()
        {
            List<string> cmds = new List<string>();

            lock (m_Lock)
            {
                int end;
                while ((end = m_sCmdBuf.IndexOf('#')) >= 0)
                {
                    int start = m_sCmdBuf.LastIndexOf('@', end);
                    if (start >= 0 && end - start >= 3)
                        cmds.Add(m_sCmdBuf.Substring(start, end - start + 1));
                    m_sCmdBuf = m_sCmdBuf.Substring(end + 1);
                }
            }

            return cmds;
        }

        private string _answer(string head, string data)
        {
            switch (head)
            {
                case "HW":
                    m_iRelay = Convert.ToInt32(data, 16);
                    return "";

                case "HR":
                    return _packet(head, m_iRelay.ToString("X2"));

                case "HF":
                    return _packet(head, C_FW_VERSION + C_FW_DATE + C_FW_TARGET);

                case "RR":
                {
                    StringBuilder regs = new StringBuilder();
                    int cnt = 0;

                    for (int i = 0; i < Convert.ToInt32(data.Substring(0, 2), 16); i++)
                    {
                        string addr = data.Substring(2 + (i * 2), 2);
                        if (m_Reg.ContainsKey(addr))
                        {
                            regs.Append(addr + m_Reg[addr]);
                            cnt++;
                        }
                    }
                    return _packet(head, cnt.ToString("X2") + regs);
                }

                case "RW":
                    for (int i = 0; i < Convert.ToInt32(data.Substring(0, 2), 16); i++)
                    {
                        string addr = data.Substring(2 + (i * 4), 2);
                        if (m_Reg.ContainsKey(addr))
                            m_Reg[addr] = data.Substring(4 + (i * 4), 2);
                    }
                    return _packet(head, "S");

                case "RI":
                    _reset_ic();
                    return _packet(head, "");

                case "MT":
                    m_bMonTouch = (data == "E");
                    return "";

                case "MP":
                    m_bMonPercent = (data == "E");
                    return "";
            }

            return "";
        }

        /// <summary>
        /// A finger rests one second on each touch channel in turn, then one second on none; the
        /// touched channel's sense count drops 5% below the reference count.
        /// </summary>
        private string _stream()
        {
            int touched = (int)(m_Clock.ElapsedMilliseconds / 1000 % 5);
            string str = "";

            if (m_bMonTouch)
                str += _packet("MT", (touched < 4 ? 1 << touched : 0).ToString("X2"));

            if (m_bMonPercent)
            {
                string data = "01" + C_COUNT.ToString("X4") + C_COUNT.ToString("X4");

                for (int ch = 0; ch < 4; ch++)
                    data += (2 << ch).ToString("X2") + "0000"
                          + (ch == touched ? C_COUNT * 95 / 100 : C_COUNT).ToString("X4");

                str += _packet("MP", data);
            }

            return str;
        }

        private void _reset_ic()
        {
            for (int i = 0; i < C_REG_CNT; i++)
                m_Reg[i.ToString("X2")] = "00";
        }

        private static string _packet(string head, string data)
        {
            return "$" + head + data + "#";
        }
    }
}

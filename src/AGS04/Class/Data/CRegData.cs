using System;
using System.Collections.Generic;

namespace AGS04.Class.Data
{
    /// <summary>
    /// The IC's register table: 57 registers at the hex addresses "00" to "38", in table order.
    /// </summary>
    internal class CRegData
    {
        public static string[] C_REG_ADDR = _make_addr(57);

        private static string[] C_BIT_NAME = { "BIT7", "BIT6", "BIT5", "BIT4",
                                               "BIT3", "BIT2", "BIT1", "BIT0" };

        private Dictionary<string, CRegister> m_dicReg = new Dictionary<string, CRegister>();

        public CRegData()
        {
            foreach (string addr in C_REG_ADDR)
                m_dicReg.Add(addr, new CRegister(addr, C_BIT_NAME));
        }

        private static string[] _make_addr(int cnt)
        {
            string[] addr = new string[cnt];

            for (int i = 0; i < cnt; i++)
                addr[i] = i.ToString("X2");

            return addr;
        }

        /// <summary>
        /// An address that is not in the table gives a blank register.
        /// </summary>
        public CRegister getData(string addr)
        {
            CRegister reg;

            if (m_dicReg.TryGetValue(addr, out reg))
                return reg;

            return new CRegister();
        }

        public void setVal(string addr, string value)
        {
            if (m_dicReg.ContainsKey(addr))
                m_dicReg[addr].Value = value;
        }

        /// <summary>
        /// str is two hex digits of count N, then N times two characters of address and two of
        /// value, e.g. "02" + "0005" + "0133", as the jig's read reply and the register file give.
        /// </summary>
        public void setVals(string str)
        {
            int cnt = Convert.ToInt32(str.Substring(0, 2), 16);

            for (int i = 0; i < cnt; i++)
                setVal(str.Substring(2 + (i * 4), 2), str.Substring(4 + (i * 4), 2));
        }

        /// <summary>
        /// Count and addresses of the registers that take part in communication.
        /// </summary>
        public string getReadStr()
        {
            return _make_str(false);
        }

        /// <summary>
        /// Count, then address and value of each register that takes part in communication.
        /// </summary>
        public string getWriteStr()
        {
            return _make_str(true);
        }

        private string _make_str(bool withValue)
        {
            int cnt = 0;
            string str = "";

            foreach (string addr in C_REG_ADDR)
            {
                CRegister r = m_dicReg[addr];

                if (r.IsComEN)
                {
                    str += r.Addr + (withValue ? r.Value : "");
                    cnt++;
                }
            }

            return cnt.ToString("X2") + str;
        }
    }
}

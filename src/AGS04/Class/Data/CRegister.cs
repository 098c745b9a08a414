/*
 * Models one register as text: an address string, a value string, eight bit names, and two flags
 * that can be read but are set only by the constructors. The constructors either use the defaults
 * "00"/"00", take every field, take the address and bit names, or copy another register. Each one
 * copies exactly eight names into the register's own array, so a caller's array is not shared.
 * BitName hands back that internal array, so writing through it changes the register.
 */
using System;

namespace AGS04.Class.Data
{
    internal class CRegister
    {
        private string m_sAddr = "";
        private string m_sValue = "";
        private string[] m_saBName = new string[8];
        private bool m_bComEN = true;

        private bool m_bDebug = false;

        public string Addr
        {
            get { return m_sAddr; }
            set { m_sAddr = value; }
        }

        public string Value
        {
            get { return m_sValue; }
            set { m_sValue = value; }
        }

        public bool IsRegDebug
        {
            get { return m_bDebug; }
        }

        public bool IsComEN
        {
            get { return m_bComEN; }
        }

        public string[] BitName
        {
            get { return m_saBName; }
        }

        public CRegister()
        {
            m_sAddr = "00";
            m_sValue = "00";
            
            m_bComEN = true;
            m_bDebug = false;

            for (int i = 0; i < 8; i++)
                m_saBName[i] = "";
        }

        public CRegister(string addr, string value, bool comEn, bool debug, string[] bit_name)
        {
            m_sAddr = addr;
            m_sValue = value;

            m_bComEN = comEn;
            m_bDebug = debug;
            
            // bit_name needs at least eight entries or the indexing throws; a null array throws on
            // first access.
            for (int i = 0; i < 8; i++)
                m_saBName[i] = bit_name[i];
        }

        public CRegister(string addr, string[] bit_name)
        {
            m_sAddr = addr;
            m_sValue = "00";

            m_bComEN = true;
            m_bDebug = false;

            for (int i = 0; i < 8; i++)
                m_saBName[i] = bit_name[i];
        }

        public CRegister(CRegister cr)
        {
            m_sAddr = cr.m_sAddr;
            m_sValue = cr.m_sValue;

            m_bComEN = cr.m_bComEN;
            m_bDebug = cr.m_bDebug;

            System.Array.Copy(cr.m_saBName, this.m_saBName, 8);
        }
    }
}

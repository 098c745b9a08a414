/*
 * Holds the connected jig's firmware version, build date, target IC and I2C address as text.
 */
using System;


namespace AGS04.Class.Data
{
    class CJigInfo
    {
        private String m_sFWVer;
        private String m_sMakeDate;
        private String m_sFWTargetIC;
        private String m_sJigI2CAddr;



        public String JigFWVersion
        {
            get { return m_sFWVer; }
            set { m_sFWVer = value; }
        }

        public String JigFWMakeDate
        {
            get { return m_sMakeDate; }
            set { m_sMakeDate = value; }
        }
        
        public String JigFWTargetIC
        {
            get { return m_sFWTargetIC; }
            set { m_sFWTargetIC = value; }
        }

        public String JigI2CAddr
        {
            get { return m_sJigI2CAddr; }
            set { m_sJigI2CAddr = value; }
        }

        /// <summary>
        /// All four fields start as empty strings, not null.
        /// </summary>
        public CJigInfo()
        {
            Clear();
        }

        /// <summary>
        /// Copies all four fields; a null argument throws NullReferenceException.
        /// </summary>
        public CJigInfo(CJigInfo ji)
        {
            Set(ji);
        }

        public void Clear()
        {
            m_sFWVer = "";
            m_sMakeDate = "";
            m_sFWTargetIC = "";
            m_sJigI2CAddr = "";
        }      

        public void Set(CJigInfo ji)
        {
            m_sFWVer = ji.m_sFWVer;
            m_sMakeDate = ji.m_sMakeDate;
            m_sFWTargetIC = ji.m_sFWTargetIC;
            m_sJigI2CAddr = ji.m_sJigI2CAddr;
        }

        /// <summary>
        /// Updates the firmware fields only and leaves the I2C address unchanged.
        /// </summary>
        public void Set(String version, String mkdate, String targetic)
        {
            m_sFWVer = version;
            m_sMakeDate = mkdate;
            m_sFWTargetIC = targetic;
        }

        /// <summary>
        /// Changes only the I2C address, leaving the firmware fields unchanged.
        /// </summary>
        public void Set(String i2cAddr)
        {
            m_sJigI2CAddr = i2cAddr; 
        }
    }
}

/*
 * Keeps one CGraphOption per channel, each made with its defaults in the constructor, so Get and
 * Set can index any channel from 0 to C_MAX_CH_CNT - 1; an index outside that range makes the list
 * throw. It also stores a save-file mode flag.
 */
using System.Collections.Generic;

namespace AGS04.Class.Data
{
    internal class CGraphOptData
    {
        public enum SaveFileOptFlag
        {
            None = -1 ,
            SINGLE = 0,
            HOURLY
        };
        
        /// <summary>
        /// An enum field starts at 0, so until it is set the flag reads SINGLE, not None.
        /// </summary>
        private SaveFileOptFlag m_SFOFlag;
       private List<CGraphOption> m_GODChList = new List<CGraphOption>();

       public List<CGraphOption> GraphOptList
       {
           get { return m_GODChList; }
       }

       public SaveFileOptFlag SFOFlag
       {
           get { return m_SFOFlag; }
           set { m_SFOFlag = value; }
       }

       public CGraphOptData()
       {
           for (int i = 0; i < CDefine.C_MAX_CH_CNT; i++)
               m_GODChList.Add(new CGraphOption());
       }
       public CGraphOption Get(int ch)
       {
           return m_GODChList[ch];
       }

       public void Set(int ch, bool graphon, bool datasave, double min, double max)
       {
           m_GODChList[ch].Set(graphon, datasave, min, max);
       }
    }
}

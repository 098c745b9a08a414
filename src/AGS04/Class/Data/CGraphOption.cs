/*
 * Holds one channel's graph settings: whether it is plotted, whether its data is saved, and its
 * Min/Max range, which default to on, off, -1 and 1. Set overwrites all four values at once, and
 * the four-argument constructor uses it. Nothing checks that Min is below Max.
 */
namespace AGS04.Class.Data
{
    internal class CGraphOption
    {
        private bool m_bGraphOn = true;
        private bool m_bDataSave = false;
        private double m_dMin = -1;
        private double m_dMax = 1;

        public bool GraphOn
        {
            get { return m_bGraphOn; }
            set { m_bGraphOn = value;}
        }

        public bool DataSave
        {
            get { return m_bDataSave; }
            set { m_bDataSave = value; }
        }

        public double Min
        {
            get { return m_dMin; }
            set { m_dMin = value; }
        }

        public double Max
        {
            get { return m_dMax; }
            set { m_dMax = value; }
        }

        /// <summary>
        /// This repeats the field initializers, so changing a default means changing it in both
        /// places.
        /// </summary>
        public CGraphOption()
        {
            m_bGraphOn = true;
            m_bDataSave = false;
            m_dMin = -1;
            m_dMax = 1;
        }

        public CGraphOption(bool graphon, bool datasave, double min, double max)
        {
            Set(graphon, datasave, min, max);
        }

        public void Set(bool graphon, bool datasave, double min, double max)
        {
            m_bGraphOn = graphon;
            m_bDataSave = datasave;
            m_dMin = min;
            m_dMax = max;
        }
    }
}

/*
 * Collects raw samples for one channel and, every AverageCnt samples, turns their sums into a
 * percent and a sense count. Channel index 4 is the dummy channel: it averages reference and sense
 * counts and publishes its average sense count through CHData.CurDmSenCnt. All other channels
 * average a reference percentage and a sense count and use that published value as a threshold.
 */
using System;

namespace AGS04.Class.Data
{
    class CChannel
    {
        /// <summary>
        /// Scale for the averaged raw reference value; e.g. raw 2048 gives 2048 * 0.048828125 =
        /// 100.0.
        /// </summary>
        public const Double C_REF_PERCENT_UNIT = 0.048828125;

        /* Member Variable */
        private Int32 m_iChannel;
        private Double m_dPercent;
        private Int32 m_iSenseCnt;
        private Int32 m_iDataCnt;
        private Double m_dSenCntSum;
        private Double m_dRefCntSum;
        private Double m_dRefPerSum;

        private CDataPrint m_DP = new CDataPrint();
        private CDataPrint m_DPAvr = new CDataPrint();


        /// <summary>
        /// Percent formatted with two decimals.
        /// </summary>
        public string StrPercent 
        { get { return m_dPercent.ToString("F2"); }
        }

        public Double Percent
        {  get { return m_dPercent; }
        }

        public Int32 SenseCnt
        { get { return m_iSenseCnt; }
        }

        public CChannel(Int32 ch)
        {
            m_iChannel = ch;
            Clear();
        }

        public void Clear()
        {
            m_dPercent = 0f;

            m_iDataCnt = 0;
            m_dSenCntSum = 0f;
            m_dRefCntSum = 0f;
            m_dRefPerSum = 0f;
            m_iSenseCnt = 0;
        }

        /// <summary>
        /// Reset only the sums; the caller resets the sample count, and the last percent stays
        /// visible.
        /// </summary>
        public void Init_DumVal()
        {
            m_dSenCntSum = 0f;
            m_dRefCntSum = 0f;
        }

        public void Init_GenVal()
        {
            m_dSenCntSum = 0f;
            m_dRefPerSum = 0f;
        }


        /// <summary>
        /// Counts the sample first, so the averaging check below includes it, then dispatches by
        /// channel index.
        /// </summary>
        public void SetData(String Val)
        {
            m_iDataCnt++;

            if (m_iChannel == CDefine.C_DUMMY_CH_IDX)
                Cal_DumCh(Val);
            else
                Cal_GenCh(Val);
        }

        public void Cal_DumCh(String Val)
        {
            // Val holds 4 hex digits of reference then 4 of sense; Convert.ToInt16 turns values of
            // 8000 and above into negatives.
            Int32 iRefCnt = Convert.ToInt16(Val.Substring(0, 4), 16);
            Int32 iSenseCnt = Convert.ToInt16(Val.Substring(4, 4), 16);


            m_dRefCntSum += iRefCnt;
            m_dSenCntSum += iSenseCnt;

            // With AverageCnt 4, the fourth sample triggers the average and the count restarts at
            // 0.
            if (m_iDataCnt >= CDefine.ComVar.AverageCnt)
            {
                Average_DumCh();
                m_iDataCnt = 0;
            }
        }

        private void Average_DumCh()
        {
            Double dAVRRefCnt = m_dRefCntSum / m_iDataCnt;
            Double dAVRSenCnt = m_dSenCntSum / m_iDataCnt;
            
            CDefine.ComVar.CHData.CurDmSenCnt = dAVRSenCnt;
            // Convert.ToInt16 rounds the double to the nearest integer, not toward zero.
            m_iSenseCnt = Convert.ToInt16(dAVRSenCnt);
            // Drop of sense below reference as a share of reference; e.g. reference 1000 and sense
            // 950 give 5.0. Results under 0.1, including negatives when sense exceeds reference,
            // are set to 0.
            m_dPercent = ((dAVRRefCnt - dAVRSenCnt) / dAVRRefCnt) * 100f;

            
            if (m_dPercent < 0.1)
                m_dPercent = 0f;

            Init_DumVal();

        }

        public void Cal_GenCh(String Val)
        {
            Int32 iRefPercentage = Convert.ToInt16(Val.Substring(0, 4), 16);
            Int32 iSenseCnt = Convert.ToInt16(Val.Substring(4, 4), 16);

            // Raw values of 4096 or more fold into negatives; e.g. 4196 becomes -100.
            if (iRefPercentage >= 4096)
                iRefPercentage = 4096 - iRefPercentage;

            m_dRefPerSum += iRefPercentage;
            m_dSenCntSum += iSenseCnt;

            if (m_iDataCnt >= CDefine.ComVar.AverageCnt)
            {
                Average_GenCh();
                m_iDataCnt = 0;
            }
        }

        private void Average_GenCh()
        {
            Double dAVRRefPercent = m_dRefPerSum / m_iDataCnt;
            Double dAVRSenCnt = m_dSenCntSum / m_iDataCnt;
            
            Double dRefPercent = dAVRRefPercent * C_REF_PERCENT_UNIT;
            Double dSensPercent = 0f;
            // Threshold is the dummy channel's latest average sense count, rounded; it is 0 until
            // the dummy channel has averaged.
            Int32 iCurTouchThreshold = Convert.ToInt16(CDefine.ComVar.CHData.CurDmSenCnt);

            // Mirrors the average around the threshold; e.g. average 950 and threshold 1000 give
            // 2*950 - 1000 = 900.
            m_iSenseCnt = (Convert.ToInt16(dAVRSenCnt) * 2) - iCurTouchThreshold;

            // Continuing the example: (1000 - 900) / 950 * 100 gives about 10.53; the stored
            // percent is the absolute difference between this and the scaled reference percent.
            dSensPercent = ((Double)(iCurTouchThreshold - m_iSenseCnt) / Convert.ToInt16(dAVRSenCnt)) * 100f;

            /* Percent Update */
            m_dPercent = Math.Abs(dRefPercent - dSensPercent);
            

            Init_GenVal();

        }


    }
}

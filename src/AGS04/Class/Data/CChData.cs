/*
 * Holds the latest touch state of the four touch channels and the five CChannel objects that
 * compute percents. SetTouch decodes a hex bitmask into the touch flags. SetPercent splits a
 * payload into five 10-character records and routes each one by its 2-character code to a channel.
 * When the dummy channel averages, it writes CurDmSenCnt, and the other channels read that value
 * as their threshold.
 */
using System;
using System.Collections.Generic;

namespace AGS04.Class.Data
{
    class CChData
    {
        private const Int32 C_ONECH_DATA_SZ = 10;
        /// <summary>
        /// Maps a record code to a channel index; a code not listed makes SetPercent throw
        /// KeyNotFoundException.
        /// </summary>
        private static Dictionary<String, Int32> C_DIC_CHANNEL_IDX
                   = new Dictionary<String, Int32>()
                                              {  { "01", CDefine.C_DUMMY_CH_IDX },
                                                 { "02", 0 },
                                                 { "04", 1 },
                                                 { "08", 2 },
                                                 { "10", 3 }
                                              };

          /// <summary>
          /// Latest averaged sense count of the dummy channel; it stays 0 until the dummy channel
          /// has averaged once.
          /// </summary>
          private Double m_dCurDummySenCnt = 0;

          private Boolean[] m_baTouch = new Boolean[CDefine.C_TOUCH_CH_CNT];
          private List<CChannel> m_ChList = new List<CChannel>();


          public Boolean[] Touch
          {
              get { return m_baTouch; }

          }

          /// <summary>
          /// Valid indexes are 0 to 4, the dummy channel being 4.
          /// </summary>
          public CChannel this[int idx]
          {
              get  { return m_ChList[idx];  }
              set  { m_ChList[idx] = value; }
          }

          public Double CurDmSenCnt
          {
              get { return m_dCurDummySenCnt; }
              set { m_dCurDummySenCnt = value; }
          }


          public CChData()
          {
              for (int i = 0; i < CDefine.C_MAX_CH_CNT; i++ )
              {
                  m_ChList.Add(new CChannel(i));
              }

              Clear();
          }

          public void Clear()
          {
              for (int i = 0; i < CDefine.C_TOUCH_CH_CNT; i++ )
                  m_baTouch[i] = false;


              for (int i = 0; i < CDefine.C_MAX_CH_CNT; i++)
                  m_ChList[i].Clear();
          }

          public void ClearTouch()
          {
              for (int i = 0; i < CDefine.C_TOUCH_CH_CNT; i++)
                  m_baTouch[i] = false;
          }

          public void ClearPercent()
          {
              for (int i = 0; i < CDefine.C_MAX_CH_CNT; i++)
                  m_ChList[i].Clear();
          }

          public void SetTouch(String Val)
          {
              Boolean[] KData = new Boolean[8];

              // Parses hex into a 16-bit value; e.g. "05" sets bits 0 and 2, marking channels 0
              // and 2 as touched, and bits 4 to 7 are not copied.
              Int32 iVal = Convert.ToInt16(Val, 16);
              CFun.IntToBinArr(iVal, KData);


              Array.Copy(KData, m_baTouch, CDefine.C_TOUCH_CH_CNT);
          }

          public void SetPercent(String Val)
          {
              for (int i = 0; i < CDefine.C_MAX_CH_CNT; i++)
              {
                  // Record i covers characters i*10 to i*10+9, so Val needs at least 50 characters
                  // or Substring throws; each record is a 2-character code followed by 8 hex
                  // digits.
                  String strCHData = Val.Substring(i * C_ONECH_DATA_SZ, C_ONECH_DATA_SZ);

                  // A general channel that averages in this call reads CurDmSenCnt as it is when
                  // its record is handled, so the record order decides whether it sees this
                  // round's dummy value.
                  Int32 chidx = C_DIC_CHANNEL_IDX[strCHData.Substring(0, 2)];

                  m_ChList[chidx].SetData(strCHData.Substring(2, 8));
              }
          }

    }
}

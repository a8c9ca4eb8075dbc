/*
 * Builds a SizeValueCaption for a size grid header by turning a table of rows into per-column
 * caption text. GetCaption loops over column indexes and, for indexes 0 to 16, stores in Caption1
 * to Caption17 the text GetString builds for that column. GetString joins the i-th cell of every
 * row long enough to have one, each followed by a CRLF, so a caption lists one column's values
 * from top to bottom. IdenId is always set to "1".
 */
using System.Collections.Generic;
using GARTEDOR.MOD;
using System.Collections;

namespace GARTEDOR.SelectData.SizCross
{
    public class SizeValueCaptionUtil
    {
        /// <summary>
        /// 绘制对应列头数据数据
        /// </summary>
        /// <param name="drawSize"></param>
        /// <returns></returns>
        public static SizeValueCaption GetCaption(IList<string[]> drawSize)
        {
            SizeValueCaption sizeValueCaption = new SizeValueCaption();
            sizeValueCaption.IdenId = "1";
            // Indexes 17 to 19 match no case, so the loop assigns only 17 captions.
            for (int i = 0; i < 20; i++)
            {
                switch (i)
                {
                    case 0:
                        sizeValueCaption.Caption1 = GetString(i, drawSize);
                        break;
                    case 1:
                        sizeValueCaption.Caption2 = GetString(i, drawSize);
                        break;

                    case 2:
                        sizeValueCaption.Caption3 = GetString(i, drawSize);
                        break;

                    case 3:
                        sizeValueCaption.Caption4 = GetString(i, drawSize);
                        break;

                    case 4:
                        sizeValueCaption.Caption5 = GetString(i, drawSize);
                        break;

                    case 5:
                        sizeValueCaption.Caption6 = GetString(i, drawSize);
                        break;

                    case 6:
                        sizeValueCaption.Caption7 = GetString(i, drawSize);
                        break;

                    case 7:
                        sizeValueCaption.Caption8 = GetString(i, drawSize);
                        break;

                    case 8:
                        sizeValueCaption.Caption9 = GetString(i, drawSize);
                        break;

                    case 9:
                        sizeValueCaption.Caption10 = GetString(i, drawSize);
                        break;
                    case 10:
                        sizeValueCaption.Caption11 = GetString(i, drawSize);
                        break;

                    case 11:
                        sizeValueCaption.Caption12 = GetString(i, drawSize);
                        break;

                    case 12:
                        sizeValueCaption.Caption13 = GetString(i, drawSize);
                        break;

                    case 13:
                        sizeValueCaption.Caption14 = GetString(i, drawSize);
                        break;

                    case 14:
                        sizeValueCaption.Caption15 = GetString(i, drawSize);
                        break;

                    case 15:
                        sizeValueCaption.Caption16 = GetString(i, drawSize);
                        break;

                    case 16:
                        sizeValueCaption.Caption17 = GetString(i, drawSize);
                        break;
                }
            }
            return sizeValueCaption;
        }

        /// <summary>
        /// 得到第i列的数据，数据回车分开
        /// </summary>
        /// <param name="i"></param>
        /// <param name="drawSize"></param>
        /// <returns></returns>
        private static string GetString(int i, IList<string[]> drawSize)
        {
            string sRet = "";
            // A null drawSize or a null row throws NullReferenceException; an empty list yields an
            // empty string.
            foreach (string[] rowvalues in drawSize)
            {
                // Rows too short for column i are skipped, not padded, so the caption simply has
                // fewer lines. Example: rows {"S","M"}, {"L"}, {"XL","XXL"} with i = 1 give
                // "M\r\nXXL\r\n".
                if (rowvalues.Length > i)
                {
                    sRet += rowvalues[i];
                    // The separator is appended after every value, so a non-empty result always
                    // ends with CRLF.
                    sRet += "\r\n";
                }
            }
            return sRet;
        }
    }
}

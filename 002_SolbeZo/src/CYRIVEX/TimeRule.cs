/*
 * Recognises four ways of typing a date: eight digits, six digits, four digits, or four digits
 * followed by one of seven suffix characters. GetFormatType returns the matching code 1 to 4, or 0
 * when none matches. The two format methods switch on that code, one filling the date out to eight
 * digits and the other making a shorter display form. A further group splits text separated by
 * full-width semicolons into a leading time and a list of entries, then rebuilds it for display.
 * The last group holds helpers for date-time text, digit checks and full-width to half-width
 * conversion.
 */
using System;
using System.Collections.Generic;
using Aspose.Words;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace CYRIVEX
{
    class TimeRule
    {
        #region 时间日期文本格式化
        /// <summary>
        /// 录入的时间字符串格式化输出
        /// </summary>
        /// <param name="str_Time"></param>
        /// <returns></returns>
        public static String GetFormattedStr(String str_Time)
        {
            // Input that fits no pattern gets code 0, which the switch leaves as an empty string.
            String str_FormatedSourceTime = "";
            int i_FormatType = GetFormatType(str_Time);
            str_FormatedSourceTime = GetFormattedStr(str_Time, i_FormatType);
            return str_FormatedSourceTime;
        }

        /// <summary>
        /// 内存中的日期时间字符串放入输出表单元素
        /// </summary>
        /// <param name="str_Time"></param>
        /// <returns></returns>
        public static String GetFormattedStr_Output(String str_Time)
        {
            String str_FormatedSourceTime = "";
            int i_FormatType = GetFormatType(str_Time);
            str_FormatedSourceTime = GetFormattedStr_Output(str_Time, i_FormatType);
            return str_FormatedSourceTime;
        }

        //判断日期类型
        public static int GetFormatType(String str_Time)
        {
            // The four patterns fit lengths 8, 6, 4 and 5, so for non-empty input at most one
            // applies and the order of the checks does not change the answer. For example,
            // "201211" fails type 1 and matches type 2.
            int i_FormatType = 0;

            bool bool_isFormatted = false;
            int i_FormatType_Judge = 0;
            i_FormatType_Judge = 1;
            bool_isFormatted = IsFormatted(str_Time, i_FormatType_Judge);
            if (bool_isFormatted == true)
            {
                return i_FormatType_Judge;
            }
            i_FormatType_Judge = 2;
            bool_isFormatted = IsFormatted(str_Time, i_FormatType_Judge);
            if (bool_isFormatted == true)
            {
                return i_FormatType_Judge;
            }
            i_FormatType_Judge = 3;
            bool_isFormatted = IsFormatted(str_Time, i_FormatType_Judge);
            if (bool_isFormatted == true)
            {
                return i_FormatType_Judge;
            }
            i_FormatType_Judge = 4;
            bool_isFormatted = IsFormatted(str_Time, i_FormatType_Judge);
            if (bool_isFormatted == true)
            {
                return i_FormatType_Judge;
            }
            return i_FormatType;
        }

        //按照某个类型判断输入值是不是日期格式
        //20121101 , 201211 , 2012
        //2012春 , 2012夏 , 2012秋 , 2012冬 , 2012初 , 2012中 , 2012底
        private static bool IsFormatted(String str_Time, int i_FormatType)
        {
            bool bool_Result = false;
            try
            {
                switch (i_FormatType)
                {
                    case 1:
                        {
                            // Match returns the first run of eight digits anywhere in the text, so
                            // comparing its value with the whole input makes this a full-string
                            // test; "x20121101" fails.
                            Regex rex1 = new Regex("[0-9]{8}");
                            Match match1 = rex1.Match(str_Time);
                            if (match1.Value != str_Time)
                            {
                                return false;
                            }
                            else
                            {
                                // The month digits must be at most 12 and the day digits at most
                                // 31; for example, "20121301" is rejected.
                                if (Convert.ToInt32(match1.Value.Substring(4, 2)) > 12)
                                {
                                    return false;
                                }
                                if (Convert.ToInt32(match1.Value.Substring(6, 2)) > 31)
                                {
                                    return false;
                                }
                                return true;
                            }
                        }

                    case 2:
                        {
                            Regex rex2 = new Regex("[0-9]{6}");
                            Match match2 = rex2.Match(str_Time);
                            if (match2.Value != str_Time)
                            {
                                return false;
                            }
                            else
                            {
                                if (Convert.ToInt32(match2.Value.Substring(4, 2)) > 12)
                                {
                                    return false;
                                }
                                return true;
                            }
                        }
                    case 3:
                        {
                            // Any four digits count as a year, with no range check.
                            Regex rex3 = new Regex("[0-9]{4}");
                            Match match3 = rex3.Match(str_Time);
                            if (match3.Value != str_Time)
                            {
                                return false;
                            }
                            else
                            {
                                return true;
                            }
                        }
                    case 4:
                        {
                            // The year must be followed by exactly one of the seven listed
                            // characters, and nothing may come after it.
                            Regex rex4 = new Regex("[0-9]{4}[春夏秋冬初中底]");
                            Match match4 = rex4.Match(str_Time);
                            if (match4.Value != str_Time)
                            {
                                return false;
                            }
                            else
                            {
                                return true;
                            }
                        }
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                bool_Result = true;
            }
            finally
            {
            }

            return bool_Result;
        }//End of IsFormatted


        //根据不同的FormatType，确定 WordDocument 展现时日期的格式
        public static String GetFormattedStr(String str_Time, int i_FormatType)
        {
            String str_FormattedSourceTime = "";
            try
            {
                switch (i_FormatType)
                {
                    case 1:
                        {
                            str_FormattedSourceTime = str_Time;
                            break;
                        }
                    case 2:
                        {
                            // For example, "201211" becomes "20121101", and a bare year "2012"
                            // becomes "20120101".
                            str_FormattedSourceTime = str_Time + "01";
                            break;
                        }
                    case 3:
                        {
                            str_FormattedSourceTime = str_Time + "0101";
                            break;
                        }
                    case 4:
                        //年+（“春”、“夏”、“秋”、“冬”、“初”、“中”、“底”）
                        {
                            // The suffix is found with IndexOf and the first listed match wins;
                            // for a type 4 value it is always the fifth character.
                            String year = str_Time.Substring(0, 4);
                            if (str_Time.IndexOf("春") >= 0)
                            {
                                str_FormattedSourceTime = year + "0401";
                            }
                            else if (str_Time.IndexOf("夏") >= 0)
                            {
                                str_FormattedSourceTime = year + "0701";
                            }
                            else if (str_Time.IndexOf("秋") >= 0)
                            {
                                str_FormattedSourceTime = year + "1001";
                            }
                            else if (str_Time.IndexOf("冬") >= 0)
                            {
                                // Both this suffix and the last one give December 1, so "2012"
                                // plus either of them becomes "20121201".
                                str_FormattedSourceTime = year + "1201";
                            }
                            else if (str_Time.IndexOf("初") >= 0)
                            {
                                str_FormattedSourceTime = year + "0301";
                            }
                            else if (str_Time.IndexOf("中") >= 0)
                            {
                                str_FormattedSourceTime = year + "0601";
                            }
                            else if (str_Time.IndexOf("底") >= 0)
                            {
                                str_FormattedSourceTime = year + "1201";
                            }
                            break;
                        }
                    default:
                        break;
                }
            }
            catch (Exception e)
            {

            }
            finally
            {

            }
            return str_FormattedSourceTime;
        }//End of GetFormattedStr


        /// <summary>
        /// 根据不同的FormatType，确定输出表单展现时日期的格式
        /// </summary>
        /// <param name="str_Time"></param>
        /// <param name="i_FormatType"></param>
        /// <returns></returns>
        public static String GetFormattedStr_Output(String str_Time, int i_FormatType)
        {
            String str_FormattedSourceTime = "";
            try
            {
                switch (i_FormatType)
                {
                    case 1:
                        {
                            // The day is dropped, so "20121101" shows as "2012.11" and "201211"
                            // shows the same way.
                            str_FormattedSourceTime = str_Time.Substring(0, 4) + "." + str_Time.Substring(4, 2);
                            break;
                        }
                    case 2:
                        {
                            str_FormattedSourceTime = str_Time.Substring(0, 4) + "." + str_Time.Substring(4, 2);
                            break;
                        }
                    case 3:
                        {
                            // Bare years and years with a suffix are shown exactly as typed.
                            str_FormattedSourceTime = str_Time;
                            break;
                        }
                    case 4:
                        //年+（“春”、“夏”、“秋”、“冬”、“初”、“中”、“底”）
                        {
                            str_FormattedSourceTime = str_Time;
                            break;
                        }
                    default:
                        break;
                }
            }
            catch (Exception e)
            {

            }
            finally
            {

            }
            return str_FormattedSourceTime;
        }//End of GetFormattedStr_Output
        #endregion

        #region 录入框内容与Output转化

        public static string GetRuDangShiJianStr(string str_RuDangShiJian_MinZhuDangPai)
        {
            string str_RuDangShiJian = "";
            // The separator is the full-width semicolon, not ASCII ';'. With no separator, Split
            // returns the whole text as its only element, so index 0 always exists.
            char semicolon = '；';
            string[] arrayRuDangSJAndMZDP = str_RuDangShiJian_MinZhuDangPai.Split(new char[] { semicolon });
            // Only the first segment is kept and filled out to eight digits. For example,
            // "2012春；..." gives "20120401", and an unrecognised first segment gives "".
            str_RuDangShiJian = arrayRuDangSJAndMZDP[0];

            //去除后面的分号和民主党派

            str_RuDangShiJian = GetFormattedStr(str_RuDangShiJian);

            return str_RuDangShiJian;
        }

        /// <summary>
        /// The text is split into a leading time, in display form, and the remaining entries.
        /// Entries are appended to the caller's list, which is not cleared first. The method
        /// returns -1 only when the first segment starts with a digit but fits no date pattern.
        /// </summary>
        public static int GetRuDangShiJian_MinZhuDangPai_Struct(string str_RuDangShiJian_MinZhuDangPai, ref string str_RuDangShiJian, ref List<string> list_MinZhuDangPai)
        {
            int iRet = 0;
            try
            {
                // Empty input returns 0 and leaves both ref values as they were.
                if ("" == str_RuDangShiJian_MinZhuDangPai)
                {
                    return 0;
                }

                char semicolon = '；';
                string[] arrayRuDangSJAndMZDP = str_RuDangShiJian_MinZhuDangPai.Split(new char[] { semicolon });
                bool ifStartWithTime = false;

                if (arrayRuDangSJAndMZDP[0].Length > 0 && IsDigital(arrayRuDangSJAndMZDP[0].ToCharArray()[0]))
                {
                    if (GetFormatType(arrayRuDangSJAndMZDP[0]) > 0)
                    {
                        ifStartWithTime = true;
                    }
                    else
                    {
                        ifStartWithTime = false;
                        // In this case the first segment is not treated as a time, so the else
                        // branch puts every segment, this one included, into the list.
                        iRet = -1;
                    }
                }
                else
                {
                    ifStartWithTime = false;
                }

                if (ifStartWithTime)
                {
                    str_RuDangShiJian = GetFormattedStr_Output(arrayRuDangSJAndMZDP[0]);
                    if (arrayRuDangSJAndMZDP.Length > 1)
                    {
                        for (int i = 1; i <= arrayRuDangSJAndMZDP.Length - 1; i++)
                        {
                            // Only an empty last segment, as left by a trailing semicolon, is
                            // skipped; empty segments elsewhere are kept. For example,
                            // "201211；A；B；" gives the time "2012.11" and the list [A, B].
                            if (i == arrayRuDangSJAndMZDP.Length - 1 && "" == arrayRuDangSJAndMZDP[i])
                            {
                                continue;
                            }
                            list_MinZhuDangPai.Add(arrayRuDangSJAndMZDP[i]);
                        }
                    }
                }
                else
                {
                    str_RuDangShiJian = "";
                    if (arrayRuDangSJAndMZDP.Length > 0)
                    {
                        for (int i = 0; i <= arrayRuDangSJAndMZDP.Length - 1; i++)
                        {
                            if (i == arrayRuDangSJAndMZDP.Length - 1 && "" == arrayRuDangSJAndMZDP[i])
                            {
                                continue;
                            }
                            list_MinZhuDangPai.Add(arrayRuDangSJAndMZDP[i]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }

            return iRet;
        }

        public static string GetRuDangShiJian_MinZhuDangPai_Output(string str_RuDangShiJian_MinZhuDangPai)
        {
            string strRet = "";

            try
            {
                string str_RuDangShiJian = "";
                List<string> list_MinZhuDangPai = new List<string>();
                if (GetRuDangShiJian_MinZhuDangPai_Struct(str_RuDangShiJian_MinZhuDangPai, ref str_RuDangShiJian, ref list_MinZhuDangPai) < 0)
                {
                    // When the time cannot be read, the text is returned exactly as typed.
                    return str_RuDangShiJian_MinZhuDangPai;//时间格式不正确：照录入的输出，不当作民主党派
                }

                bool b_RuDangShiJian = false;
                bool b_MinZhuDangPai = false;
                string str_MinZhuDangPai = "";
                char c_Mark = '、';
                if ("" == str_RuDangShiJian)
                {
                    b_RuDangShiJian = false;
                }
                else
                {
                    b_RuDangShiJian = true;
                }

                if (list_MinZhuDangPai.Count == 0)
                {
                    b_MinZhuDangPai = false;
                }
                else
                {
                    b_MinZhuDangPai = true;
                    for (int i = 0; i <= list_MinZhuDangPai.Count - 1; i++)
                    {
                        if (i != 0)
                        {
                            str_MinZhuDangPai = str_MinZhuDangPai + c_Mark;
                        }
                        str_MinZhuDangPai = str_MinZhuDangPai + list_MinZhuDangPai[i];
                    }
                }

                // Four cases follow. With only a time, just the time is returned. With both, the
                // output is the entries, a line break, then the time in full-width brackets. With
                // only entries, they are returned in brackets. With neither, the final return
                // gives "".
                if (b_RuDangShiJian == true && b_MinZhuDangPai == false)
                {
                    strRet = str_RuDangShiJian;
                    return strRet;
                }
                else if (b_RuDangShiJian == true)
                {
                    if (b_MinZhuDangPai == true)
                    {
                        // For example, "201211；A；B" becomes "A、B\r\n（2012.11）".
                        strRet = str_MinZhuDangPai + "\r\n（" + str_RuDangShiJian + "）";
                        return strRet;
                    }
                }
                else if (b_RuDangShiJian == false)
                {
                    if (b_MinZhuDangPai == true)
                    {
                        // For example, "A；B" becomes "（A、B）".
                        strRet = "（" + str_MinZhuDangPai + "）";
                        return strRet;
                    }
                }
                else if (b_RuDangShiJian == false && b_MinZhuDangPai == false)
                {
                    return "";
                }

            }
            catch (Exception e)
            {

            }

            return strRet;
        }
        #endregion

        #region //工具类共用方法
        //获取日期的标准格式，可选择2009.09.10  08:30、2009-09-10或20090910的形式
        public static string GetFormattedTimeStr(DateTime obj_DateTime, int i_formattedType)
        {
            // Month, day, hour and minute are padded to two digits by hand, and Hour is on the
            // 24-hour clock. Any type other than 1 to 3 returns "".
            String str_ret = "";
            switch (i_formattedType)
            {
                // For example, 10 September 2009 at 08:30 gives "2009.09.10  08:30", with two
                // spaces between the date and the time.
                case 1:
                    str_ret = str_ret + obj_DateTime.Year.ToString();
                    str_ret = str_ret + ".";
                    if (obj_DateTime.Month < 10) //月份小于10补0
                    {
                        str_ret = str_ret + "0";
                    }
                    str_ret = str_ret + obj_DateTime.Month.ToString();
                    str_ret = str_ret + ".";
                    if (obj_DateTime.Day < 10) //日小于10补0
                    {
                        str_ret = str_ret + "0";
                    }
                    str_ret = str_ret + obj_DateTime.Day.ToString();

                    str_ret = str_ret + "  ";

                    if (obj_DateTime.Hour < 10) //时小于10补0
                    {
                        str_ret = str_ret + "0";
                    }
                    str_ret = str_ret + obj_DateTime.Hour.ToString();
                    str_ret = str_ret + ":";
                    if (obj_DateTime.Minute < 10) //分小于10补0
                    {
                        str_ret = str_ret + "0";
                    }
                    str_ret = str_ret + obj_DateTime.Minute.ToString();
                    break;
                // The same date gives "2009-09-10" here, and "20090910" under type 3.
                case 2:
                    str_ret = str_ret + obj_DateTime.Year.ToString();
                    str_ret = str_ret + "-";
                    if (obj_DateTime.Month < 10) //月份小于10补0
                        str_ret = str_ret + "0";
                    str_ret = str_ret + obj_DateTime.Month.ToString();
                    str_ret = str_ret + "-";
                    if (obj_DateTime.Day < 10) //日小于10补0
                        str_ret = str_ret + "0";
                    str_ret = str_ret + obj_DateTime.Day.ToString();
                    break;
                case 3:
                    str_ret = str_ret + obj_DateTime.Year.ToString();
                    if (obj_DateTime.Month < 10) //月份小于10补0
                        str_ret = str_ret + "0";
                    str_ret = str_ret + obj_DateTime.Month.ToString();
                    if (obj_DateTime.Day < 10) //日小于10补0
                        str_ret = str_ret + "0";
                    str_ret = str_ret + obj_DateTime.Day.ToString();
                    break;
                default:
                    break;
            }
            return str_ret;
        }//End GetFormattedTimeStr

        //判断字符是不是数字
        private static bool IsDigital(char c)
        {
            // Only the ASCII digits '0' to '9' pass, unlike char.IsDigit, which also accepts other
            // Unicode digits.
            if ('0' == c || '1' == c || '2' == c || '3' == c || '4' == c ||
               '5' == c || '6' == c || '7' == c || '8' == c || '9' == c)
            {
                return true;
            }
            return false;
        }

        //全角字符转为半角
        public static string ToDBC(String input)
        {
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                // The ideographic space, U+3000, becomes an ordinary space.
                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                    continue;
                }
                // Full-width forms U+FF01 to U+FF5E shift down by 65248 to ASCII 33 to 126. The
                // full-width semicolon, 65307, is left as it is, so it still matches the separator
                // the split methods above use.
                if (c[i] > 65280 && c[i] < 65375 && c[i] != 65307)
                    c[i] = (char)(c[i] - 65248);

            }
            return new String(c);
        }

        #endregion
    }
}

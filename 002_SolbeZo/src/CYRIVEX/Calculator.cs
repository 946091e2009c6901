/*
 * Computes whole-year ages from two date strings and formats them for printing or output. Both
 * strings go through TimeRule.GetFormattedStr, and the result is then read as a four-digit year,
 * two-digit month and two-digit day at offsets 0, 4 and 6, so the formatted form must begin with
 * those eight digits. The public string overload parses the strings, the private DateTime overload
 * compares the dates, and the GetAgeStr variants differ only in what they return for a negative
 * age.
 */
using System;

namespace CYRIVEX
{
    class Calculator
    {

        public static int GetAge(string str_Birthday, string str_NowTime)
        {
            // -1 is the failure value, and every caller treats any negative result as having no
            // age.
            int i_Age = -1;
            // Any exception here, such as a string shorter than eight characters, non-digits or an
            // impossible date like month 13, leaves the result at -1 instead of propagating.
            try
            {
                string str_NowTime_Formatted = TimeRule.GetFormattedStr(str_NowTime);
                int NowTime_Year = Convert.ToInt32(str_NowTime_Formatted.Substring(0, 4));
                int NowTime_Month = Convert.ToInt32(str_NowTime_Formatted.Substring(4, 2));
                int NowTime_Day = Convert.ToInt32(str_NowTime_Formatted.Substring(6, 2));

                DateTime obj_Datetime_NowTime = new DateTime(NowTime_Year, NowTime_Month, NowTime_Day);

                string str_Birthday_Formatted = TimeRule.GetFormattedStr(str_Birthday);
                int Birth_Year = Convert.ToInt32(str_Birthday_Formatted.Substring(0, 4));
                int Birth_Month = Convert.ToInt32(str_Birthday_Formatted.Substring(4, 2));
                int Birth_Day = Convert.ToInt32(str_Birthday_Formatted.Substring(6, 2));

                DateTime obj_Birthday = new DateTime(Birth_Year, Birth_Month, Birth_Day);

                i_Age = Calculator.GetAge(obj_Birthday, obj_Datetime_NowTime);
                
            }
            catch (System.Exception ex)
            {
                ex.Message.ToString();
            }
            return i_Age;
        }
        /// <summary>
        /// Counts completed years: the year difference, minus one if the birthday's month and day
        /// have not yet been reached. Example: born 1990-06-15, on 2020-06-14 the months match and
        /// 14 &lt; 15, so 2020 - 1990 - 1 = 29; on 2020-06-15 the result is 30.
        /// </summary>
        private static int GetAge(DateTime obj_DateTime_Birthday, DateTime obj_DateTime_NowTime)
        {
            int i_Age = -1;
            // A birth year after the current year gives -1 directly.
            if (obj_DateTime_NowTime.Year < obj_DateTime_Birthday.Year)
            {
                i_Age = -1;
            }
            else if (obj_DateTime_NowTime.Year >= obj_DateTime_Birthday.Year)
            {
                //未到生日（月份未到，或同月而日未到）
                if (obj_DateTime_NowTime.Month < obj_DateTime_Birthday.Month
                    || (obj_DateTime_NowTime.Month == obj_DateTime_Birthday.Month && obj_DateTime_NowTime.Day < obj_DateTime_Birthday.Day))
                {
                    // In the same year as the birth, a birthday not yet reached gives 0 - 1 = -1,
                    // which callers also treat as having no age.
                    i_Age = obj_DateTime_NowTime.Year - obj_DateTime_Birthday.Year - 1;
                }
                else
                {
                    i_Age = obj_DateTime_NowTime.Year - obj_DateTime_Birthday.Year;
                }
            }
            return i_Age;
        }

        /// <summary>
        /// 获取年龄字符串，以备打印
        /// </summary>
        /// <param name="str_Birthday"></param>
        /// <param name="str_NowTime"></param>
        /// <returns></returns>
        public static string GetAgeStr(string str_Birthday, string str_NowTime)
        {
            string str_Age = "";
            int i_Age = Calculator.GetAge(str_Birthday, str_NowTime);
            // Zero counts as valid, so a birth earlier in the current year prints as (0岁).
            if (i_Age >= 0)
            {
                str_Age = "(" + i_Age.ToString() + "岁)";
            }
            else
            {
                // On failure the printed form keeps the brackets and unit, with blanks where the
                // number would go; GetAgeStr_Output returns an empty string instead.
                str_Age = "(   岁)";
            }
            return str_Age;

        }
        /// <summary>
        /// 获取年龄字符串，以备输出
        /// </summary>
        /// <param name="str_Birthday"></param>
        /// <param name="str_NowTime"></param>
        /// <returns></returns>
        public static string GetAgeStr_Output(string str_Birthday, string str_NowTime)
        {
            string str_Age = "";
            int i_Age = Calculator.GetAge(str_Birthday, str_NowTime);
            if (i_Age >= 0)
            {
                str_Age = "(" + i_Age.ToString() + "岁)";
            }
            else
            {
                str_Age = "";
            }
            return str_Age;
        }

        /// <summary>
        /// 获取年龄字符串，以备打印【主要成员及社会关系】，只打印数字。
        /// </summary>
        /// <param name="str_Birthday"></param>
        /// <param name="str_NowTime"></param>
        /// <returns></returns>
        public static string GetAgeStr_FamilyMember(string str_Birthday, string str_NowTime)
        {
            string str_Age = "";
            int i_Age = Calculator.GetAge(str_Birthday, str_NowTime);
            if (i_Age >= 0)
            {
                // Only the digits, with no brackets or unit.
                str_Age = i_Age.ToString();
            }
            else
            {
                str_Age = "";
            }
            return str_Age;
        }

        /// <summary>
        /// Uses the local system date as the current time, built as yyyyMMdd with month and day
        /// zero-padded so the parser's offsets line up; month 3 and day 5 give 0305.
        /// </summary>
        public static string GetAgeStr_FamilyMember(string str_Birthday)
        {
            string str_age = "";
            string str_Now = "";
            DateTime time_Now = System.DateTime.Now;
            str_Now = str_Now + time_Now.Year.ToString();
            if (time_Now.Month < 10)
            {
                str_Now += "0";
            }
            str_Now += time_Now.Month.ToString(); ;
            if (time_Now.Day < 10)
            {
                str_Now += "0";
            }
            str_Now += time_Now.Day.ToString();

            str_age = GetAgeStr_FamilyMember(str_Birthday, str_Now);
            return str_age;
        }

        /// <summary>
        /// 将格式化为20071211的日期转化为日期格式2007-12-11
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        public static DateTime GetDate(string dateTime)
        {
            // Unlike GetAge this has no catch, so a malformed string or an invalid date throws to
            // the caller.
            string str_dateTime = TimeRule.GetFormattedStr(dateTime);
            int Year = Convert.ToInt32(str_dateTime.Substring(0, 4));
            int Month = Convert.ToInt32(str_dateTime.Substring(4, 2));
            int Day = Convert.ToInt32(str_dateTime.Substring(6, 2));

            return new DateTime(Year, Month, Day);
        
        }
    }
}

/*
 * Checks what the user types into the entry form against rules that Configger looks up by
 * information-item name: maximum length, date format and year ranges, and extra checks for
 * particular items. Checkout_Length trims text that is too long and reports it. The two-argument
 * Checkout_Format shows the error from the three-argument version, which adds the item description
 * in front of the message, runs the time check for items of type "T", and then runs
 * Checkout_Unique. Each check returns 0 when the value is accepted and a negative code when it is
 * not. Exceptions are swallowed, and the method returns whatever N held at that point.
 */
using System;
using System.Windows.Forms;

namespace CYRIVEX
{
    /// <summary>
    /// 录入控件验证器
    /// </summary>
    class Verifier
    {

        /// <summary>
        ///当单击录入窗体控件时，显示配置文件中指定内容的必填，长度要求等
        /// </summary>
        /// <param name="infoItemName">控件名称的标识．</param>
        public static void ShowRuleInfo(string infoItemName)
        {
            string ruleInfo = "";
            ruleInfo = Configger.GetRuleInfo(infoItemName);
            // The rule text goes into the rich text box of the main form instance held in
            // RMB.newForm_Main.
            Form_Main instance = RMB.newForm_Main;
            instance.richTextBox_InfoItemRuleDesc.Text = ruleInfo;
            instance.richTextBox_InfoItemRuleDesc.ScrollBars = RichTextBoxScrollBars.None;
            instance.richTextBox_InfoItemRuleDesc.ScrollBars = RichTextBoxScrollBars.Vertical;
        }

        /// <summary>
        /// 一般的长度验证
        /// </summary>
        /// <param name="obj_Control">控件</param>
        /// <returns>+：n</returns>
		public static int Checkout_Length(Control obj_Control)
        {
            int N = 0;
            string msg = "";
            try
            {
                // The control's Tag must hold the item name; a null Tag throws, the catch swallows
                // it, and the method returns 0.
                string infoItemName = obj_Control.Tag.ToString();
                int len = Configger.GetMaxLength(infoItemName);
                // A configured length of 0 or less skips the check entirely.
                if (len > 0)
                {
                    if (obj_Control.Text.Length > len)
                    {
                        N = -1;
                        // With a limit of 10 and 12 characters typed, the text is cut to its first
                        // 10 characters, N becomes -1, and the error is shown with the item
                        // description in front.
                        obj_Control.Text = obj_Control.Text.Substring(0, len);
                        msg = string.Format("长度不能多于{0}个汉字", len);
                    }
                    else
                    {
                        N = 0;
                        msg = "";
                    }
                }
                if (N < 0)
                {
                    string strDesc = Configger.GetDesc(infoItemName);
                    msg =strDesc+ "：" + msg;
                    UserInterface.Error(msg);
                }
            }
            catch (System.Exception)
            {
            }
            return N;
        }

        /// <summary>
        /// 在录入窗体，录入某一信息项，离开焦点时，对其验证．
        /// </summary>
        /// <param name="str_ItemName"></param>
        /// <param name="str_ItemValue"></param>
		public static int Checkout_Format(string str_ItemName, string str_ItemValue)
        {
            int N = 0;
            try
            {
                string str_ErrorMessage = "";
                // The error message is built by the three-argument overload and shown only when
                // the result is negative.
                N = Checkout_Format(str_ItemName, str_ItemValue, ref str_ErrorMessage);
                if (N < 0)
                {
                    UserInterface.Error(str_ErrorMessage);
                }
            }
            catch (System.Exception)
            {
            }
            return N;
        }

        /// <summary>
        /// 在录入窗体录入某一信息项，离开焦点时，对其验证．
        /// </summary>
        /// <param name="str_ItemName"></param>
        /// <param name="str_ItemValue"></param>
        /// <param name="str_ErrorMessage"></param>
		public static int Checkout_Format(string str_ItemName, string str_ItemValue, ref string str_ErrorMessage)
        {
            int N = 0;
            try
            {
                string strDesc = Configger.GetDesc(str_ItemName);
                // The description prefix is added before any check runs, so on success the ref
                // string still holds the prefix; failing checks append their own text after it.
                str_ErrorMessage = strDesc + "：" + str_ErrorMessage;
                string verifyType = Configger.GetType(str_ItemName);

                // Only type "T" has an extra check; every other type goes straight to
                // Checkout_Unique.
                switch (verifyType)
                {
                    case "T":
                        N = Checkout_Time(str_ItemName, str_ItemValue, ref str_ErrorMessage);
                        if (N < 0)
                        {
                            return N;
                        }
                        break;
                }
                // This runs only after any time check has passed, and its result replaces N.
                N = Checkout_Unique(str_ItemName, str_ItemValue, ref str_ErrorMessage);
            }
            catch (System.Exception)
            {
            }
            return N;
        }

        /// <summary>
        /// 时间类型的验证．
        /// </summary>
        /// <param name="str_ItemName"></param>
        /// <param name="str_ItemValue"></param>
        /// <param name="str_ErrorMessage"></param>
        /// <returns></returns>
        private static int Checkout_Time(string str_ItemName, string str_ItemValue, ref string str_ErrorMessage)
        {
            int N = 0;
            if (str_ItemValue != "")  //因为入党时间可以为空．
            {

                // A format type of 0 means the value matches neither YYYYMM nor YYYYMMDD;
                // otherwise the first four characters are the year, so "199305" gives 1993.
                int formatType = TimeRule.GetFormatType(str_ItemValue);
                if (formatType == 0)
                {
                    str_ErrorMessage += "时间格式不正确，请按YYYYMM或YYYYMMDD输入.";
                    N = -1;
                    return N;
                }

                int int_Year = int.Parse(str_ItemValue.Substring(0, 4));

                // Birth items must fall between 1890 and the current year, CJGZSJ between 1900 and
                // the current year, and JSNLSJ and TBSJ need only be 1900 or later; any other item
                // name has no year range.
                if (str_ItemName == "CSNY" | str_ItemName == "FCSRQ")
                {
                    if ((int_Year < 1890 | int_Year > System.DateTime.Now.Year))
                    {
                        str_ErrorMessage += "出生年份应晚于等于1890年，早于等于当前年份.";
                        N = -1;
                        return N;
                    }
                }
                else if (str_ItemName == "CJGZSJ")
                {
                    if ((int_Year < 1900 | int_Year > System.DateTime.Now.Year))
                    {
                        str_ErrorMessage += "日期应晚于等于1900年，早于等于当前年份.";
                        N = -1;
                        return N;
                    }
                }
                else if (str_ItemName == "JSNLSJ" || str_ItemName == "TBSJ")
                {
                    if ((int_Year < 1900))
                    {
                        str_ErrorMessage += "日期应晚于等于1900年.";
                        N = -1;
                        return N;
                    }
                }

                N = 0;
            }
            else
            {
                N = 0;
            }

            return N;
        }

        private static int Checkout_Unique(string str_ItemName, string str_ItemValue, ref string str_ErrorMessage)
        {
            int N = 0;
            switch (str_ItemName)
            {
                case "XB":
                    // Gender may only be empty, 男 or 女.
                    if (str_ItemValue != "男" & str_ItemValue != "女" & str_ItemValue != "")
                    {
                        str_ErrorMessage += "性别仅能为空,或\"男\",或\"女\"";
                        N = -1;
                        return N;
                    }
                    break;
                case "RDSJ":
                    {
                        string str_partyStartTime = "";
                        System.Collections.Generic.List<string> partyList = new System.Collections.Generic.List<string>();
                        // The helper fills the party start time and the list of democratic
                        // parties, and returns -1 when the format is wrong; this method maps that
                        // to -2.
                        N = TimeRule.GetRuDangShiJian_MinZhuDangPai_Struct(str_ItemValue, ref str_partyStartTime, ref partyList);
                        if (-1 == N)
                        {
                            str_ErrorMessage += "时间格式不正确，请按YYYYMM或YYYYMMDD输入.";
                            N = -2;
                            return N;
                        }
                        // The limit depends on whether a start time was entered: with one, at most
                        // 2 parties (-3); without, at most 3 (-4).
                        if (str_partyStartTime!="")
                        {
                            if (partyList.Count>2)
                            {
                                str_ErrorMessage += "民主党派最多录入2个.";
                                N = -3;
                                return N;
                            }
                            int int_Year = int.Parse(str_partyStartTime.Substring(0, 4));
                            // The start year must lie between 1921 and the current year, otherwise
                            // -2.
                            if ((int_Year < 1921 | int_Year > System.DateTime.Now.Year))
                            {
                                str_ErrorMessage += "入党时间应晚于等于1921年，早于等于当前年份.";
                                N = -2;
                                return N;
                            }
                        }
                        else
                        {
                            if (partyList.Count >3)
                            {
                                str_ErrorMessage += "民主党派最多录入3个.";
                                N = -4;
                                return N;
                            }
                        }
                    }
                    break;
                case "JL":
                    string formatMessage = "时间段格式要求为YYYY.MM--YYYY.MM（若无结束时间则要求为YYYY.MM--）或YYYY—YYYY年（若无结束时间则要求为YYYY—），其后输入两个空格后才能输入汉字部分.";
                    // The value is trimmed first, so a blank resume line is accepted and a match
                    // for two spaces can never be at position 0.
                    string str_ItemValue_Temp = str_ItemValue.Trim();
                    if (str_ItemValue_Temp == "")
                    {
                        return 0;
                    }

                    // The time span has to be followed by two spaces, and only the part before the
                    // first pair of spaces is checked; without them the result is -5.
                    int temp_indexOfTwoSpace = str_ItemValue_Temp.IndexOf("  ");
                    if (-1 == temp_indexOfTwoSpace)
                    {
                        str_ErrorMessage += formatMessage;
                        return -5;
                    }
                    string temp_timeSpan = str_ItemValue_Temp.Substring(0, temp_indexOfTwoSpace);
                    // reg1 is not anchored, which is why the match must equal the whole span
                    // below; "2001.09--2005.07" passes with year, month, "--", year and month.
                    System.Text.RegularExpressions.Regex reg1 = new System.Text.RegularExpressions.Regex(@"[0-9]{4}([.]{1}[0-9]{2})?[^.\d ]+[0-9]{4}([.]{1}[0-9]{2})?");
                    System.Text.RegularExpressions.Regex reg2 = new System.Text.RegularExpressions.Regex(@"^[0-9]{4}—[0-9]{4}年\s*\S*$"); //全角连接符
                    System.Text.RegularExpressions.Regex reg3 = new System.Text.RegularExpressions.Regex(@"^[0-9]{4}－[0-9]{4}年\s*\S*$"); //全角连接符
                    System.Text.RegularExpressions.Regex reg4 = new System.Text.RegularExpressions.Regex(@"^[0-9]{4}-[0-9]{4}年\s*\S*$");  //半角连接符
                    System.Text.RegularExpressions.Match match1 = reg1.Match(temp_timeSpan);
                    System.Text.RegularExpressions.Match match2 = reg2.Match(temp_timeSpan);
                    System.Text.RegularExpressions.Match match3 = reg3.Match(temp_timeSpan);
                    System.Text.RegularExpressions.Match match4 = reg4.Match(temp_timeSpan);
                    // A failed match has an empty Value, which never equals the non-empty span, so
                    // a value passes only when one pattern covers the span exactly.
                    if (match1.Value == temp_timeSpan || match2.Value == temp_timeSpan || match3.Value == temp_timeSpan || match4.Value == temp_timeSpan)
                    {
                        return 0;
                    }

                    // Accepts an open-ended span such as "2011.11--", which is a year, an optional
                    // month and then characters that are not digits, dots or spaces.
                    System.Text.RegularExpressions.Regex reg2_1 = new System.Text.RegularExpressions.Regex(@"[0-9]{4}([.]{1}[0-9]{2})?[^.\d ]+");  //2011.11-至今 工人 此类情况的处理
                    System.Text.RegularExpressions.Match match2_1 = reg2_1.Match(temp_timeSpan);
                    if (match2_1.Value == temp_timeSpan)
                    {
                        return 0;
                    }
                    str_ErrorMessage += formatMessage;
                    // None of the patterns covered the whole span, so the format message is added
                    // and -6 is returned.
                    return -6;
            }


            return N;
        }
    }
}

/*
 * Holds one family member's details as strings that all start out empty, and adds read-only
 * helpers that reshape values for printed output. A four-character title or political status is
 * split into two lines of two characters, and a two-character name gets spaces between its
 * characters. IsNULL tells whether the entry has any content, and the static IsDepart checks text
 * against separator keywords taken from configuration.
 */
using System;

namespace CYRIVEX
{
    public  class Person_FamilyMember
    {
        private string _ChengWei = "";
        private string _XingMing = "";
        /// <summary>
        /// Stored on its own and not derived from XingMing; GetXingMing_Formatted is what reformats
        /// the name.
        /// </summary>
        private string _XingMing_Output = "";
        private string _ChuShengRiQi = "";
        private string _NianLing = "";
        private string _ZhengZhiMianMao = "";
        private string _GongZuoDanWeiJiZhiWu = "";

        public string ChengWei
        {
            set { _ChengWei = value; }
            get { return _ChengWei; }
        }
        /// <summary>
        /// A four-character title "ABCD" becomes "AB\nCD"; titles of any other length come back
        /// unchanged.
        /// </summary>
        public string ChengWei_OutPut
        {
            get
            {
                if (_ChengWei.Length == 4)
                {
                    string str_ChengWei1 = _ChengWei.Substring(0, 2);
                    string str_ChengWei2 = _ChengWei.Substring(2);
                    return str_ChengWei1 + "\n" + str_ChengWei2;
                }
                else
                    return _ChengWei;
            }
        }
        public string XingMing
        {
            set { _XingMing = value; }
            get { return _XingMing; }
        }
        public string XingMing_Output
        {
            set { _XingMing_Output = value; }
            get { return _XingMing_Output; }
        }
        public string ChuShengRiQi
        {
            set { _ChuShengRiQi = value; }
            get { return _ChuShengRiQi; }
        }
        public string NianLing
        {
            set { _NianLing = value; }
            get { return _NianLing; }
        }
        public string ZhengZhiMianMao
        {
            set { _ZhengZhiMianMao = value; }
            get { return _ZhengZhiMianMao; }
        }
        public string ZhengZhiMianMao_OutPut
        {
            get
            {
                if (_ZhengZhiMianMao.Length == 4)
                {
                    string strTemp1 = _ZhengZhiMianMao.Substring(0, 2);
                    string strTemp2 = _ZhengZhiMianMao.Substring(2);
                    return strTemp1 + "\n" + strTemp2;
                }
                else
                    return _ZhengZhiMianMao;
            }
        }
        public string GongZuoDanWeiJiZhiWu
        {
            set { _GongZuoDanWeiJiZhiWu = value; }
            get { return _GongZuoDanWeiJiZhiWu; }
        }

        public bool IsNULL()
        {
            // XingMing_Output and NianLing are not checked, so an entry holding only those values
            // still counts as empty.
            if (_ChengWei == "" && _XingMing == "" && _ChuShengRiQi == "" && _ZhengZhiMianMao == "" && _GongZuoDanWeiJiZhiWu == "")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public string GetXingMing_Formatted()
        {
            string strVal = "";
            // Only two-character names change, with two spaces inserted, so "AB" becomes "A  B".
            if (_XingMing.Length == 2)
            {
                strVal = _XingMing.Substring(0, 1) + "  " + _XingMing.Substring(1, 1);
            }
            else
            {
                strVal = _XingMing;
            }
            return strVal;
        }

        public static bool IsDepart(string strText)
        {
            //从配置文件中获得分割符
            //分割符定位.
            string strKeywords = ConfigInfo.Keyword_DepartFamilyMember;
            // The configured keywords are comma-separated; an empty entry, such as one left by a
            // trailing comma, matches any text because IndexOf with an empty string returns 0.
            string[] arr = strKeywords.Split(',');
            foreach (string str_Temp in arr)
            {
                // A keyword found anywhere in the text is enough, and the loop returns on the
                // first hit.
                if (strText.IndexOf(str_Temp) >= 0)
                {
                    return true;
                }
            }
            return false;
        }
    }
}

/*
 * Holds one family-member row of a person's record as strings, each starting as an empty string.
 * The output members reshape values for display: a four-character title or political affiliation
 * is split onto two lines after its second character, and a two-character name is padded. IsNULL
 * lets callers recognise and skip a blank row. IsDepart is a static check that marks text as
 * describing a member living apart when it contains any keyword from a comma-separated list in
 * ConfigInfo.
 */
using System;

namespace CYRIVEX
{
    /// <summary>
    /// 人员的家庭成员及其主要社会关系
    /// </summary>
    public class Person_FamilyMember
    {
        #region "属性"

        private string _ChengWei = "";

        /// <summary>
        /// 称谓
        /// </summary>
        public string ChengWei
        {
            get { return _ChengWei; }
            set { _ChengWei = value; }
        }

        /// <summary>
        /// A four-character title is split after its second character, so "ABCD" gives "AB\nCD"; a
        /// title of any other length is returned unchanged.
        /// </summary>
        public string ChengWei_OutPut
        {
            get
            {
                if (_ChengWei.Length == 4)
                {
                    //四个字拆行
                    string strA = _ChengWei.Substring(0, 2);
                    string strB = _ChengWei.Substring(2);
                    return strA + "\n" + strB;
                }
                else
                {
                    return _ChengWei;
                }
            }
        }

        private string _XingMing = "";

        /// <summary>
        /// 姓名
        /// </summary>
        public string XingMing
        {
            get { return _XingMing; }
            set { _XingMing = value; }
        }

        /// <summary>
        /// Stored on its own; nothing in this class derives it from XingMing.
        /// </summary>
        private string _XingMing_Output = "";

        public string XingMing_Output
        {
            get { return _XingMing_Output; }
            set { _XingMing_Output = value; }
        }

        private string _ChuShengRiQi = "";

        /// <summary>
        /// 出生日期
        /// </summary>
        public string ChuShengRiQi
        {
            get { return _ChuShengRiQi; }
            set { _ChuShengRiQi = value; }
        }

        private string _NianLing = "";

        /// <summary>
        /// 年龄
        /// </summary>
        public string NianLing
        {
            get { return _NianLing; }
            set { _NianLing = value; }
        }

        private string _ZhengZhiMianMao = "";

        /// <summary>
        /// 政治面貌(主要写党派)
        /// </summary>
        public string ZhengZhiMianMao
        {
            get { return _ZhengZhiMianMao; }
            set { _ZhengZhiMianMao = value; }
        }

        /// <summary>
        /// Uses the same two-plus-two line split as ChengWei_OutPut, applied to the political
        /// affiliation.
        /// </summary>
        public string ZhengZhiMianMao_OutPut
        {
            get
            {
                if (_ZhengZhiMianMao.Length == 4)
                {
                    //四个字拆行
                    string strA = _ZhengZhiMianMao.Substring(0, 2);
                    string strB = _ZhengZhiMianMao.Substring(2);
                    return strA + "\n" + strB;
                }
                else
                {
                    return _ZhengZhiMianMao;
                }
            }
        }

        private string _GongZuoDanWeiJiZhiWu = "";

        /// <summary>
        /// 工作单位及职务
        /// </summary>
        public string GongZuoDanWeiJiZhiWu
        {
            get { return _GongZuoDanWeiJiZhiWu; }
            set { _GongZuoDanWeiJiZhiWu = value; }
        }

        #endregion

        /// <summary>
        /// Returns true only when title, name, birth date, affiliation and workplace are all empty.
        /// Age and XingMing_Output are not checked, so a row with only those filled still counts as
        /// blank.
        /// </summary>
        public bool IsNULL()
        {
            if (_ChengWei == "" && _XingMing == "" && _ChuShengRiQi == ""
                && _ZhengZhiMianMao == "" && _GongZuoDanWeiJiZhiWu == "")
            {
                //各项均为空时，这是一行空数据
                return true;
            }
            else
            {
                return false;
            }
        }

        public string GetXingMing_Formatted()
        {
            string strOutput = "";
            // A two-character name gets two spaces between its characters, so "AB" becomes "A  B";
            // names of any other length pass through unchanged.
            if (_XingMing.Length == 2)
            {
                //两个字调整一下
                strOutput = _XingMing.Substring(0, 1) + "  " + _XingMing.Substring(1, 1);
            }
            else
            {
                strOutput = _XingMing;
            }
            return strOutput;
        }

        /// <summary>
        /// 文中包含配置的关键字时，视为分居
        /// </summary>
        /// <param name="strText"></param>
        /// <returns></returns>
        public static bool IsDepart(string strText)
        {
            // The keyword list is read from ConfigInfo on every call.
            string strKeywords = ConfigInfo.Keyword_DepartFamilyMember;
            // Entries are not trimmed, so a space after a comma becomes part of the next keyword.
            string[] arr = strKeywords.Split(',');
            foreach (string strTemp in arr)
            {
                // Uses a plain substring match: the first keyword found returns true, and if no
                // keyword is found the method returns false.
                if (strText.IndexOf(strTemp) >= 0)
                {
                    //包含关键字，则为分居
                    return true;
                }
            }

            return false;
        }
    }
}

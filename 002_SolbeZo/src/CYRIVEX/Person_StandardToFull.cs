/*
 * Fills a person's output-format fields from the standard-format fields, which must already be
 * loaded. Dates go through TimeRule formatting, and the birth field also gets a second line with
 * the age from Calculator. Education degree and school pairs are merged into one or two lines.
 * Each family member gets a formatted name and an age. The form-filling date becomes a
 * year/month/day string with Chinese unit characters. The method returns 0 on every path.
 */
using System;

namespace CYRIVEX
{
    /// <summary>
    /// 干部信息：标准格式转换为输出格式（编辑器与转换程序共用）
    /// </summary>
    public partial class Person
    {
        #region "标准格式转换输出格式"

        /// <summary>
        /// 方法：
        ///     生成标准格式到输出格式的转换
        ///     
        ///     使用这个转换之前，XMLToObject已经将整个xml文件的数据结点读取到类成员里
        ///     
        /// </summary>
        /// <returns></returns>
        public int StandardToFull()
        {
            int flag = 0;

            // 【一】姓名
            _XingMing_Output = _XingMing;

            // 【二】年龄
            // 更改出生年月字段，改为多行结构（出生年月 + 年龄）
            _ChuShengNianYue_Output = TimeRule.GetFormattedStr_Output(_ChuShengNianYue) + "\r\n" + Calculator.GetAgeStr_Output(_ChuShengNianYue, _JiSuanNianLingShiJian);

            // 【三】入党时间
            _RuDangShiJian_Output = TimeRule.GetRuDangShiJian_MinZhuDangPai_Output(_RuDangShiJian);

            // 【四】参加工作时间
            _CanJiaGongZuoShiJian_Output = TimeRule.GetFormattedStr_Output(_CanJiaGongZuoShiJian);

            // 【五】全日制教育_学历/学位
            if ("" != _QuanRiZhiJiaoYu_XueLi && "" != _QuanRiZhiJiaoYu_XueWei)
            {
                // When both degree fields are set they go on two lines joined by CRLF. Otherwise
                // concatenation yields whichever one is set, or an empty string.
                _QuanRiZhiJiaoYu_XueLiXueWei_Output = _QuanRiZhiJiaoYu_XueLi + "\r\n" + _QuanRiZhiJiaoYu_XueWei;
            }
            else 
            {
                _QuanRiZhiJiaoYu_XueLiXueWei_Output = _QuanRiZhiJiaoYu_XueLi + _QuanRiZhiJiaoYu_XueWei;
            }
            if ("" != _QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi && "" != _QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi)
            {
                // When both schools are set and identical, the school is printed once; different
                // schools go on two lines.
                if (_QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi == _QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi)
                {
                    _QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output = _QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi;
                }
                else 
                {
                    _QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output = _QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi + "\r\n" + _QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi;
                }
            }
            else 
            {
                _QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output = _QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi + _QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi;
            }

            // 【六】在职教育_学历/学位
            if ("" != _ZaiZhiJiaoYu_XueLi && "" != _ZaiZhiJiaoYu_XueWei)
            {
                // In-service education follows the same merge rules as the full-time fields above.
                _ZaiZhiZhiJiaoYu_XueLiXueWei_Output = _ZaiZhiJiaoYu_XueLi + "\r\n" + _ZaiZhiJiaoYu_XueWei;
            }
            else 
            {
                _ZaiZhiZhiJiaoYu_XueLiXueWei_Output = _ZaiZhiJiaoYu_XueLi + _ZaiZhiJiaoYu_XueWei;
            }
            if ("" != _ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi && "" != _ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi)
            {
                if (_ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi == _ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi)
                {
                    _ZaiZhiJiaoYu_BiYeYuanXiaoXi_Output = _ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi;
                }
                else 
                {
                    _ZaiZhiJiaoYu_BiYeYuanXiaoXi_Output = _ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi + "\r\n" + _ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi;
                }
            }
            else 
            {
                _ZaiZhiJiaoYu_BiYeYuanXiaoXi_Output = _ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi + _ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi;
            }

            // 【十二】家庭成员或重要社会关系
            for (int i = 0; i <= List_JiaTingChengYuan.Count - 1; i++)
            {
                // 姓名
                List_JiaTingChengYuan[i].XingMing_Output = List_JiaTingChengYuan[i].GetXingMing_Formatted();

                // 年龄 需要根据出生年月日计算年龄
                // 设置了“计算年龄时间”时，以该时间计算年龄
                if (Person_FamilyMember.IsDepart(List_JiaTingChengYuan[i].GongZuoDanWeiJiZhiWu))
                {
                    // Members for whom IsDepart returns true get an empty age.
                    List_JiaTingChengYuan[i].NianLing = "";
                }
                else
                {
                    // 有指定年龄计算时间时，以指定时间为主
                    if (_JiSuanNianLingShiJian != "")
                    {
                        // When an age-calculation time is set, it is passed in; otherwise the
                        // one-argument overload is used.
                        List_JiaTingChengYuan[i].NianLing = Calculator.GetAgeStr_FamilyMember(List_JiaTingChengYuan[i].ChuShengRiQi, _JiSuanNianLingShiJian);
                    }
                    else
                    {
                        List_JiaTingChengYuan[i].NianLing = Calculator.GetAgeStr_FamilyMember(List_JiaTingChengYuan[i].ChuShengRiQi);
                    }
                }

            }

            // 填表时间
            string tempTBSJ = TianBiaoShiJian;
            string tempTBSJ2 = TimeRule.GetFormattedStr(tempTBSJ);
            // Only an 8-character formatted date is split, into a 4-digit year, a 2-digit month
            // and a 2-digit day. The int conversion drops leading zeros, so month digits 03 and
            // day digits 07 print as 3 月 7 日.
            if (8 == tempTBSJ2.Length)
            {
                int Year, Month, Day;
                Year = System.Convert.ToInt32(tempTBSJ2.Substring(0, 4));
                Month = System.Convert.ToInt32(tempTBSJ2.Substring(4, 2));
                Day = System.Convert.ToInt32(tempTBSJ2.Substring(6, 2));
                tempTBSJ = Year.ToString() + " 年 " + Month + " 月 " + Day + " 日 ";
                _TianBiaoShiJian_Output = tempTBSJ;
            }
            else
            {
                // A result of any other length gives a year/month/day template with blanks in
                // place of the numbers.
                _TianBiaoShiJian_Output = " 年  月  日 ";
            }
            return flag;
        }

        #endregion
    }
}

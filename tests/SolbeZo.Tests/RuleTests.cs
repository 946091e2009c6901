/*
 * Unit checks of the rules the converter relies on. FileManager.GetPerson must read the sample
 * .lrmx and the GBK .lrm into Person and return -1 for an unknown extension and -2 for a missing
 * file. Further checks cover the printed strings made by Person.StandardToFull, Calculator.GetAge,
 * the JianLi indent default and the party-date formatting. Read fails the test unless GetPerson
 * returns 0.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CYRIVEX;
using Xunit;

namespace SolbeZo.Tests
{
    /// <summary>
    /// 转换所依据的规则：读取 lrmx/lrm，日期与年龄的输出格式
    /// </summary>
    public class RuleTests
    {
        private static Person Read(string strFileName)
        {
            Person person = new Person();
            Assert.Equal(0, FileManager.GetPerson(person, Path.Combine(Behind.Data, strFileName)));
            return person;
        }

        [Fact]
        public void Lrmx_ReadsFieldsFamilyAndPhoto()
        {
            Person p = Read("张三.lrmx");
            Assert.Equal("张三", p.XingMing);
            Assert.Equal("198003", p.ChuShengNianYue);
            // This is the second line of JianLi. A trailing \r is removed, so the check holds for
            // both \r\n and \n endings.
            Assert.Equal("2001.07--2010.03  某某县水利局科员", p.JianLi.Split('\n')[1].TrimEnd('\r'));
            Assert.Equal(2, p.List_JiaTingChengYuan.Count);
            Assert.Equal("王五", p.List_JiaTingChengYuan[0].XingMing);
            // A first byte of 0xFF, as at the start of a JPEG, shows that ZhaoPian decodes from
            // Base64.
            Assert.Equal(0xFF, Convert.FromBase64String(p.ZhaoPian)[0]);
        }

        [Fact]
        public void Lrm_ReadsGbkAndSplitsEducationAndFamily()
        {
            Person p = Read("王五.lrm");
            Assert.Equal("王五", p.XingMing);
            Assert.Equal("大专", p.QuanRiZhiJiaoYu_XueLi);
            Assert.Equal("某某职业学院", p.QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi);
            Assert.Equal("某某公司", p.ChengBaoDanWei);
            Assert.Single(p.List_JiaTingChengYuan);
            Assert.Equal("女儿", p.List_JiaTingChengYuan[0].ChengWei);
            Assert.Equal("200503", p.List_JiaTingChengYuan[0].ChuShengRiQi);
        }

        [Fact]
        public void UnknownOrMissingFile_IsRefused()
        {
            Assert.Equal(-1, FileManager.GetPerson(new Person(), Path.Combine(Behind.Data, "张三.txt")));
            Assert.Equal(-2, FileManager.GetPerson(new Person(), Path.Combine(Behind.Data, "无此文件.lrmx")));
        }

        [Fact]
        public void StandardToFull_MakesThePrintedValues()
        {
            Person p = Read("张三.lrmx");
            p.StandardToFull();
            // The dotted month and the age in parentheses are joined by \r\n.
            Assert.Equal("1980.03\r\n(44岁)", p.ChuShengNianYue_Output);
            Assert.Equal("2002.07", p.RuDangShiJian_Output);
            Assert.Equal("大学\r\n工学学士", p.QuanRiZhiJiaoYu_XueLiXueWei_Output);
            //学历、学位院校相同时只输出一次
            Assert.Equal("某某大学水利系", p.QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output);
            Assert.Equal("", p.ZaiZhiZhiJiaoYu_XueLiXueWei_Output);
            Assert.Equal("45", p.List_JiaTingChengYuan[0].NianLing);
            //已故成员不计算年龄
            Assert.Equal("", p.List_JiaTingChengYuan[1].NianLing);
            Assert.Equal("2024 年 6 月 15 日 ", p.TianBiaoShiJian_Output);
        }

        [Fact]
        public void Age_CountsToTheBirthdayAndRejectsBadDates()
        {
            // The birth value may have 6 or 8 digits. For 198006 against 20240601 the month has
            // been reached, giving 2024 − 1980 = 44; for 198007 it has not, giving 43.
            Assert.Equal(44, Calculator.GetAge("198006", "20240601"));
            Assert.Equal(43, Calculator.GetAge("19800615", "20240610"));//同月而生日未到
            Assert.Equal(43, Calculator.GetAge("198007", "20240601"));
            // A four-digit year and a month of 13 both return -1 instead of an age.
            Assert.Equal(-1, Calculator.GetAge("2025", "20240601"));
            Assert.Equal(-1, Calculator.GetAge("1980.13", "20240601"));
        }

        [Fact]
        public void JianLiIndent_DefaultsTo18WhenNoLineHasOne()
        {
            // Neither text gives GetIndentCharCount an indent to measure, so it returns 18.
            Assert.Equal(18, FormManager.GetIndentCharCount(new RichTextBox { Text = "1980.09--1984.07某某大学学习" }));
            Assert.Equal(18, FormManager.GetIndentCharCount(new RichTextBox { Text = "某某大学学习\n备注  无" }));
        }

        [Fact]
        public void RuDangShiJian_WithDemocraticParties()
        {
            // With a date, the party name comes first and the dotted date follows in full-width
            // parentheses on a new line. With parties only, the names are joined by 、 inside
            // parentheses.
            Assert.Equal("民盟\r\n（1995.06）", TimeRule.GetRuDangShiJian_MinZhuDangPai_Output("199506；民盟"));
            Assert.Equal("（民盟、九三）", TimeRule.GetRuDangShiJian_MinZhuDangPai_Output("民盟；九三"));
            Assert.Equal("", TimeRule.GetFormattedStr_Output(""));
        }

        [Fact]
        public void EmptyFillDate_PrintsBlankDate()
        {
            Person p = new Person();
            p.StandardToFull();
            // An empty Person still gets the blank date skeleton, and a lone line break for the
            // birth field.
            Assert.Equal(" 年  月  日 ", p.TianBiaoShiJian_Output);
            Assert.Equal("\r\n", p.ChuShengNianYue_Output);
        }
    }
}

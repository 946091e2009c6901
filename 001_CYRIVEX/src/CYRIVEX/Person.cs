/*
 * Holds one person's record as string properties plus a list of family members, and converts it to
 * and from three forms: a Hashtable of placeholder keys for filling a Word document, an XML
 * document with a Person root, and a positional string of quoted, comma-separated fields.
 * DataTableToObject reads that string from the first row's info column, and ObjectToString writes
 * the same 34 positions, so a change to one layout must be mirrored in the other. Both loaders
 * trim and clean raw text, then pass names, dates and résumé text through the static GetFormatted*
 * helpers, which rewrite them into one style. Loaders append family members to
 * List_JiaTingChengYuan without emptying it, so reusing an instance needs ClearObject first;
 * ClearObject nulls the main fields and clears the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using System.Collections;
using System.Text.RegularExpressions;

namespace CYRIVEX
{
    public partial class Person
    {
        /// <summary>
        /// Every string field starts as "" rather than null. ClearObject is the only code here that
        /// sets them to null, and after it they stay null until a loader or a caller assigns them
        /// again.
        /// </summary>
        private string _XingMing = "";
        public string XingMing
        {
            get { return _XingMing; }
            set { _XingMing = value; }
        }
        private string _XingMing_Output = "";
        public string XingMing_Output
        {
            get { return _XingMing_Output; }
            set { _XingMing_Output = value; }
        }


        private string _XingBie = "";
        public string XingBie
        {
            get { return _XingBie; }
            set { _XingBie = value; }
        }
        /// <summary>
        /// DataTableToObject normalises this through GetFormattedTimeStr, so "1980.3" becomes
        /// "198003". XMLToObject stores the XML text unchanged.
        /// </summary>
        private string _ChuShengNianYue = "";
        public string ChuShengNianYue
        {
            get { return _ChuShengNianYue; }
            set { _ChuShengNianYue = value; }
        }
        private string _ChuShengNianYue_Output = "";
        public string ChuShengNianYue_Output
        {
            get { return _ChuShengNianYue_Output; }
            set { _ChuShengNianYue_Output = value; }
        }
        /// <summary>
        /// Neither loader fills NianLing. GetPerson2Hash puts it on a second line under the birth
        /// date in the same cell.
        /// </summary>
        private string _NianLing = "";
        public string NianLing
        {
            get { return _NianLing; }
            set { _NianLing = value; }
        }
        private string _ZhaoPianLuJing = "";
        public string ZhaoPianLuJing
        {
            get { return _ZhaoPianLuJing; }
            set { _ZhaoPianLuJing = value; }
        }
        private string _MinZu = "";
        public string MinZu
        {
            get { return _MinZu; }
            set { _MinZu = value; }
        }
        private string _JiGuan = "";
        public string JiGuan
        {
            get { return _JiGuan; }
            set { _JiGuan = value; }
        }
        private string _ChuShengDi = "";
        public string ChuShengDi
        {
            get { return _ChuShengDi; }
            set { _ChuShengDi = value; }
        }
        /// <summary>
        /// Both loaders first turn ASCII ';' into full-width '；', then reformat only the date in
        /// front of the first '；'.
        /// </summary>
        private string _RuDangShiJian = "";
        public string RuDangShiJian
        {
            get { return _RuDangShiJian; }
            set { _RuDangShiJian = value; }
        }
        private string _RuDangShiJian_Output = "";
        public string RuDangShiJian_Output
        {
            get { return _RuDangShiJian_Output; }
            set { _RuDangShiJian_Output = value; }
        }
        private string _CanJiaGongZuoShiJian = "";
        public string CanJiaGongZuoShiJian
        {
            get { return _CanJiaGongZuoShiJian; }
            set { _CanJiaGongZuoShiJian = value; }
        }
        private string _CanJiaGongZuoShiJian_Output = "";
        public string CanJiaGongZuoShiJian_Output
        {
            get { return _CanJiaGongZuoShiJian_Output; }
            set { _CanJiaGongZuoShiJian_Output = value; }
        }
        private string _JianKangZhuangKuang = "";
        public string JianKangZhuangKuang
        {
            get { return _JianKangZhuangKuang; }
            set { _JianKangZhuangKuang = value; }
        }
        private string _ZhuanYeJiShuZhiWu = "";
        public string ZhuanYeJiShuZhiWu
        {
            get { return _ZhuanYeJiShuZhiWu; }
            set { _ZhuanYeJiShuZhiWu = value; }
        }
        private string _ShuXiZhuanYeYouHeZhuanChang = "";
        public string ShuXiZhuanYeYouHeZhuanChang
        {
            get { return _ShuXiZhuanYeYouHeZhuanChang; }
            set { _ShuXiZhuanYeYouHeZhuanChang = value; }
        }
        private string _QuanRiZhiJiaoYu_XueLi = "";
        public string QuanRiZhiJiaoYu_XueLi
        {
            get { return _QuanRiZhiJiaoYu_XueLi; }
            set { _QuanRiZhiJiaoYu_XueLi = value; }
        }
        private string _QuanRiZhiJiaoYu_XueWei = "";
        public string QuanRiZhiJiaoYu_XueWei
        {
            get { return _QuanRiZhiJiaoYu_XueWei; }
            set { _QuanRiZhiJiaoYu_XueWei = value; }
        }
        private string _QuanRiZhiJiaoYu_XueLiXueWei_Output = "";
        public string QuanRiZhiJiaoYu_XueLiXueWei_Output
        {
            get { return _QuanRiZhiJiaoYu_XueLiXueWei_Output; }
            set { _QuanRiZhiJiaoYu_XueLiXueWei_Output = value; }
        }
        private string _QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi = "";
        public string QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi
        {
            get { return _QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi; }
            set { _QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi = value; }
        }
        private string _QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi = "";
        public string QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi
        {
            get { return _QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi; }
            set { _QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi = value; }
        }
        private string _QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output = "";
        public string QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output
        {
            get { return _QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output; }
            set { _QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output = value; }
        }
        private string _ZaiZhiJiaoYu_XueLi = "";
        public string ZaiZhiJiaoYu_XueLi
        {
            get { return _ZaiZhiJiaoYu_XueLi; }
            set { _ZaiZhiJiaoYu_XueLi = value; }
        }
        private string _ZaiZhiJiaoYu_XueWei = "";
        public string ZaiZhiJiaoYu_XueWei
        {
            get { return _ZaiZhiJiaoYu_XueWei; }
            set { _ZaiZhiJiaoYu_XueWei = value; }
        }
        private string _ZaiZhiZhiJiaoYu_XueLiXueWei_Output = "";
        public string ZaiZhiZhiJiaoYu_XueLiXueWei_Output
        {
            get { return _ZaiZhiZhiJiaoYu_XueLiXueWei_Output; }
            set { _ZaiZhiZhiJiaoYu_XueLiXueWei_Output = value; }
        }
        private string _ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi = "";
        public string ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi
        {
            get { return _ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi; }
            set { _ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi = value; }
        }
        private string _ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi = "";
        public string ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi
        {
            get { return _ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi; }
            set { _ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi = value; }
        }
        private string _ZaiZhiJiaoYu_BiYeYuanXiaoXi_Output = "";
        public string ZaiZhiJiaoYu_BiYeYuanXiaoXi_Output
        {
            get { return _ZaiZhiJiaoYu_BiYeYuanXiaoXi_Output; }
            set { _ZaiZhiJiaoYu_BiYeYuanXiaoXi_Output = value; }
        }
        private string _XianRenZhiWu = "";
        public string XianRenZhiWu
        {
            get { return _XianRenZhiWu; }
            set { _XianRenZhiWu = value; }
        }
        private string _NiRenZhiWu = "";
        public string NiRenZhiWu
        {
            get { return _NiRenZhiWu; }
            set { _NiRenZhiWu = value; }
        }
        private string _NiMianZhiWu = "";
        public string NiMianZhiWu
        {
            get { return _NiMianZhiWu; }
            set { _NiMianZhiWu = value; }
        }
        /// <summary>
        /// Both loaders keep line breaks here. Only the DataTable path also runs GetFormattedJianLi
        /// on it.
        /// </summary>
        private string _JianLi = "";
        public string JianLi
        {
            get { return _JianLi; }
            set { _JianLi = value; }
        }
        private int _JianLi_IndentCharCount = 0;
        public int JianLi_IndentCharCount
        {
            get { return _JianLi_IndentCharCount; }
            set { _JianLi_IndentCharCount = value; }
        }
        private string _JianLi_Output = "";
        public string JianLi_Output
        {
            get { return _JianLi_Output; }
            set { _JianLi_Output = value; }
        }
        private string _JiangChengQingKuang = "";
        public string JiangChengQingKuang
        {
            get { return _JiangChengQingKuang; }
            set { _JiangChengQingKuang = value; }
        }
        private string _NianDuKaoHeJieGuo = "";
        public string NianDuKaoHeJieGuo
        {
            get { return _NianDuKaoHeJieGuo; }
            set { _NianDuKaoHeJieGuo = value; }
        }
        private string _RenMianLiYou = "";
        public string RenMianLiYou
        {
            get { return _RenMianLiYou; }
            set { _RenMianLiYou = value; }
        }
        private string _ChengBaoDanWei = "";
        public string ChengBaoDanWei
        {
            get { return _ChengBaoDanWei; }
            set { _ChengBaoDanWei = value; }
        }
        private string _JiSuanNianLingShiJian = "";
        public string JiSuanNianLingShiJian
        {
            get { return _JiSuanNianLingShiJian; }
            set { _JiSuanNianLingShiJian = value; }
        }
        private string _TianBiaoShiJian = "";
        public string TianBiaoShiJian
        {
            get { return _TianBiaoShiJian; }
            set { _TianBiaoShiJian = value; }
        }
        private string _TianBiaoShiJian_Output = "";
        public string TianBiaoShiJian_Output
        {
            get { return _TianBiaoShiJian_Output; }
            set { _TianBiaoShiJian_Output = value; }
        }
        private string _TianBiaoRen = "";
        public string TianBiaoRen
        {
            get { return _TianBiaoRen; }
            set { _TianBiaoRen = value; }
        }
        private string _ShenFenZheng = "";
        public string ShenFenZheng
        {
            get { return _ShenFenZheng; }
            set { _ShenFenZheng = value; }
        }
        /// <summary>
        /// Only the XML form carries ZhaoPian. The hash and the comma-separated string leave it
        /// out.
        /// </summary>
        private string _ZhaoPian = "";
        public string ZhaoPian
        {
            get { return _ZhaoPian; }
            set { _ZhaoPian = value; }
        }
        /// <summary>
        /// Like ZhaoPian, Version exists only in the XML form, as its last element. ClearObject
        /// does not reset it.
        /// </summary>
        private string _Version = "";
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        /// <summary>
        /// Public field created by the constructor. Both loaders append to it, ClearObject empties
        /// it in place, GetPerson2Hash writes every entry, and ObjectToString writes at most the
        /// first 13.
        /// </summary>
        public List<Person_FamilyMember> List_JiaTingChengYuan;
        /// <summary>
        /// Fixed number of family slots in the string form. Each of the five family fields always
        /// gets this many '@'-separated segments, filled or empty.
        /// </summary>
        private static int _MaxCount_JiaTingZhuYaoChengYuanJiZhongYaoSheHuiGuanXi = 13;
        

        /// <summary>
        /// Only the list needs creating here, because every string field already has a ""
        /// initialiser.
        /// </summary>
        public Person()
        {
            try
            {
                List_JiaTingChengYuan = new List<Person_FamilyMember>();
            }
            catch (Exception ex)
            { }
        }
        //将person转换为Hash,用于填充word文档
        public Hashtable GetPerson2Hash()
        {
            // Keys are placeholder names for the Word fill. Hashtable.Add throws ArgumentException
            // on a repeated key, so a new entry needs a key not already used below. Values are the
            // raw property text; no formatter runs here.
            Hashtable hash = new Hashtable();

            hash.Add("ds.main1.0-1", XingMing);
            hash.Add("ds.main1.0-2", XingBie);
            // Birth date and NianLing share one cell, joined by "\r\n". If NianLing is empty, the
            // cell ends in a bare line break.
            string strText = ChuShengNianYue + "\r\n" + NianLing;
            hash.Add("ds.main1.0-3", strText);
            hash.Add("ds.main1.0-6", MinZu);
            hash.Add("ds.main1.0-4", JiGuan);
            hash.Add("ds.main1.0-5", ChuShengDi);
            // The part after "ds." groups the keys: main1 holds the basic cells, main2, main3,
            // main5, mainC and mainD are single cells, and main4 is the family table built below.
            hash.Add("ds.mainD.0-0", RuDangShiJian);
            hash.Add("ds.main1.0-13", CanJiaGongZuoShiJian);
            hash.Add("ds.main1.0-8", JianKangZhuangKuang);
            hash.Add("ds.main1.0-7", ZhuanYeJiShuZhiWu);
            hash.Add("ds.main1.0-15", ShuXiZhuanYeYouHeZhuanChang);
            // These four cells join two values with a bare "\n", unlike the "\r\n" in the birth
            // cell. The "\n" is written even when both halves are empty.
            hash.Add("ds.main1.0-9", QuanRiZhiJiaoYu_XueLi + "\n" + QuanRiZhiJiaoYu_XueWei);
            hash.Add("ds.main1.0-11", QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi + "\n" + QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi);
            hash.Add("ds.main1.0-10", ZaiZhiJiaoYu_XueLi + "\n" + ZaiZhiJiaoYu_XueWei);
            hash.Add("ds.main1.0-12", ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi + "\n" + ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi);
            hash.Add("ds.main1.0-17", XianRenZhiWu);
            hash.Add("ds.main1.0-19", NiRenZhiWu);
            hash.Add("ds.main1.0-20", NiMianZhiWu);
            hash.Add("ds.main2.0-0", JianLi);
            hash.Add("ds.mainC.0-0", JiangChengQingKuang);
            hash.Add("ds.main3.0-0", NianDuKaoHeJieGuo);
            hash.Add("ds.main1.0-18", RenMianLiYou);
            hash.Add("ds.main5.0-0", TianBiaoRen);

            // Family keys take the form "ds.main4.{row}-{column}". For example, member 0's
            // ChengWei goes under "ds.main4.0-0", and member 2's GongZuoDanWeiJiZhiWu goes under
            // "ds.main4.2-4".
            string strParent_1 = "ds.main4.";
            string strParent_2 = null;
            // One array is reused for every member. All five slots are overwritten on each pass,
            // so no key from the previous row survives.
            string[] strArr = new string[5];
            string strChild = "";
            // Unlike ObjectToString, this loop has no 13-member limit: every member in the list
            // gets a row.
            for (int i = 0; i < List_JiaTingChengYuan.Count; i++)
            {
                strParent_2 = i + "-";
                int j = 0;
                while (j < 5)
                {
                    strChild = j.ToString();
                    strArr[j] = strParent_1 + strParent_2 + strChild;
                    j = j + 1;
                }
                Person_FamilyMember person_FamilyMember = List_JiaTingChengYuan[i];
                hash.Add(strArr[0], person_FamilyMember.ChengWei);
                hash.Add(strArr[1], person_FamilyMember.XingMing);
                // Column 2 takes the member's NianLing property, while the XML and string forms
                // carry ChuShengRiQi in that place.
                hash.Add(strArr[2], person_FamilyMember.NianLing);
                hash.Add(strArr[3], person_FamilyMember.ZhengZhiMianMao);
                hash.Add(strArr[4], person_FamilyMember.GongZuoDanWeiJiZhiWu);
            }
            return hash;
        }

        //将数据转化成XML
        public XmlDocument ObjectToXML()
        {
            // The document is built in memory and returned; nothing here saves it.
            XmlDocument xmlDoc = new XmlDocument();
            // Passing an empty standalone argument leaves the standalone attribute out of the
            // declaration.
            XmlNode node1 = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", "");
            xmlDoc.AppendChild(node1);

            // XMLToObject looks up an element named "Person" from the document, so this root name
            // must stay. NianLing and the *_Output properties are not written.
            XmlNode nodePerson = xmlDoc.CreateElement("Person");
            xmlDoc.AppendChild(nodePerson);
            CreateNode(xmlDoc, nodePerson, "XingMing", XingMing);
            CreateNode(xmlDoc, nodePerson, "XingBie", XingBie);
            CreateNode(xmlDoc, nodePerson, "ChuShengNianYue", ChuShengNianYue);
            CreateNode(xmlDoc, nodePerson, "MinZu", MinZu);
            CreateNode(xmlDoc, nodePerson, "JiGuan", JiGuan);
            CreateNode(xmlDoc, nodePerson, "ChuShengDi", ChuShengDi);
            CreateNode(xmlDoc, nodePerson, "RuDangShiJian", RuDangShiJian);
            CreateNode(xmlDoc, nodePerson, "CanJiaGongZuoShiJian", CanJiaGongZuoShiJian);
            CreateNode(xmlDoc, nodePerson, "JianKangZhuangKuang", JianKangZhuangKuang);
            CreateNode(xmlDoc, nodePerson, "ZhuanYeJiShuZhiWu", ZhuanYeJiShuZhiWu);
            CreateNode(xmlDoc, nodePerson, "ShuXiZhuanYeYouHeZhuanChang", ShuXiZhuanYeYouHeZhuanChang);
            CreateNode(xmlDoc, nodePerson, "QuanRiZhiJiaoYu_XueLi", QuanRiZhiJiaoYu_XueLi);
            CreateNode(xmlDoc, nodePerson, "QuanRiZhiJiaoYu_XueWei", QuanRiZhiJiaoYu_XueWei);
            CreateNode(xmlDoc, nodePerson, "QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi", QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi);
            CreateNode(xmlDoc, nodePerson, "QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi", QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi);
            CreateNode(xmlDoc, nodePerson, "ZaiZhiJiaoYu_XueLi", ZaiZhiJiaoYu_XueLi);
            CreateNode(xmlDoc, nodePerson, "ZaiZhiJiaoYu_XueWei", ZaiZhiJiaoYu_XueWei);
            CreateNode(xmlDoc, nodePerson, "ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi", ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi);
            CreateNode(xmlDoc, nodePerson, "ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi", ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi);
            CreateNode(xmlDoc, nodePerson, "XianRenZhiWu", XianRenZhiWu);
            CreateNode(xmlDoc, nodePerson, "NiRenZhiWu", NiRenZhiWu);
            CreateNode(xmlDoc, nodePerson, "NiMianZhiWu", NiMianZhiWu);
            CreateNode(xmlDoc, nodePerson, "JianLi", JianLi);
            CreateNode(xmlDoc, nodePerson, "JiangChengQingKuang", JiangChengQingKuang);
            CreateNode(xmlDoc, nodePerson, "NianDuKaoHeJieGuo", NianDuKaoHeJieGuo);
            CreateNode(xmlDoc, nodePerson, "RenMianLiYou", RenMianLiYou);
            // The container is attached at this point, so it sits between RenMianLiYou and
            // ChengBaoDanWei in document order. The Item children are appended to it later, after
            // ShenFenZheng. XMLToObject reads elements by name, so element order does not affect
            // loading.
            XmlNode itemFamily = xmlDoc.CreateNode(XmlNodeType.Element, "JiaTingChengYuan", null);
            nodePerson.AppendChild(itemFamily);
            CreateNode(xmlDoc, nodePerson, "ChengBaoDanWei", ChengBaoDanWei);
            CreateNode(xmlDoc, nodePerson, "JiSuanNianLingShiJian", JiSuanNianLingShiJian);

            CreateNode(xmlDoc, nodePerson, "TianBiaoShiJian", TianBiaoShiJian);
            CreateNode(xmlDoc, nodePerson, "TianBiaoRen", TianBiaoRen);
            CreateNode(xmlDoc, nodePerson, "ShenFenZheng", ShenFenZheng);
            // Each member becomes an Item element with five children, in list order. The member's
            // NianLing is not written.
            for (int i = 0; i < List_JiaTingChengYuan.Count; i++)
            {
                XmlNode itemPerson = xmlDoc.CreateNode(XmlNodeType.Element, "Item", null);
                itemFamily.AppendChild(itemPerson);

                Person_FamilyMember member = List_JiaTingChengYuan[i];
                CreateNode(xmlDoc, itemPerson, "ChengWei", member.ChengWei);
                CreateNode(xmlDoc, itemPerson, "XingMing", member.XingMing);
                CreateNode(xmlDoc, itemPerson, "ChuShengRiQi", member.ChuShengRiQi);
                CreateNode(xmlDoc, itemPerson, "ZhengZhiMianMao", member.ZhengZhiMianMao);
                CreateNode(xmlDoc, itemPerson, "GongZuoDanWeiJiZhiWu", member.GongZuoDanWeiJiZhiWu);
            }
            // ZhaoPian and Version come last under Person, after the family container and its
            // items.
            CreateNode(xmlDoc, nodePerson, "ZhaoPian", ZhaoPian);
            CreateNode(xmlDoc, nodePerson, "Version", Version);

            return xmlDoc;
        }

        //创建XML文件的结点
        public void CreateNode(XmlDocument xmlDoc, XmlNode parentNode, string name, string value)
        {
            // The element gets no namespace. Setting InnerText replaces any children with a single
            // text node, and markup characters in the value are escaped when the document is
            // written out.
            XmlNode node = xmlDoc.CreateNode(XmlNodeType.Element, name, null);
            node.InnerText = value;
            parentNode.AppendChild(node);
        }

        /// <summary>
        /// 根据Xml的子节点Person来初始化Person对象，同时对部分文本进行格式化操作
        /// </summary>
        /// <param name="xmldoc"></param>
        /// <returns></returns>
        public int XMLToObject(XmlDocument xmldoc)
        {
            // Nothing changes this value, so the method returns 0 on every path that does not
            // throw.
            int result = 0;

            // This finds the root only when it is named Person; otherwise personNode is null. In
            // that case each field read below quietly yields "", because GetXMLNodeInnerText
            // swallows the exception, but the SelectNodes call for family members then throws
            // NullReferenceException.
            var personNode = xmldoc.SelectSingleNode("Person");
            //基本信息
            XingMing = GetXMLNodeInnerText(personNode, "XingMing", false);
            // The main name is normalised here. Family member names read from XML are not.
            XingMing = GetFormattedName(XingMing);

            XingBie = GetXMLNodeInnerText(personNode, "XingBie", false);
            // The birth date is kept as stored. The DataTable path reformats it.
            ChuShengNianYue = GetXMLNodeInnerText(personNode, "ChuShengNianYue", false);
            MinZu = GetXMLNodeInnerText(personNode, "MinZu", false);
            JiGuan = GetXMLNodeInnerText(personNode, "JiGuan", false);
            ChuShengDi = GetXMLNodeInnerText(personNode, "ChuShengDi", false);

            RuDangShiJian = GetXMLNodeInnerText(personNode, "RuDangShiJian", false);

            //老数据导出的时候被改为英文的';'，导致出错
            RuDangShiJian = RuDangShiJian.Replace(";", "；");
            // GetFormattedRuDangShiJian splits only on the full-width '；', which is why the ASCII
            // ';' has to be converted first.
            RuDangShiJian = GetFormattedRuDangShiJian(RuDangShiJian);
            CanJiaGongZuoShiJian = GetXMLNodeInnerText(personNode, "CanJiaGongZuoShiJian", false);
            // Whole-string dates are compacted, so "2001.9" becomes "200109". Any other text is
            // kept as is.
            CanJiaGongZuoShiJian = GetFormattedTimeStr(CanJiaGongZuoShiJian);

            JianKangZhuangKuang = GetXMLNodeInnerText(personNode, "JianKangZhuangKuang", false);
            ZhuanYeJiShuZhiWu = GetXMLNodeInnerText(personNode, "ZhuanYeJiShuZhiWu", false);
            ShuXiZhuanYeYouHeZhuanChang = GetXMLNodeInnerText(personNode, "ShuXiZhuanYeYouHeZhuanChang", false);
            QuanRiZhiJiaoYu_XueLi = GetXMLNodeInnerText(personNode, "QuanRiZhiJiaoYu_XueLi", false);
            QuanRiZhiJiaoYu_XueWei = GetXMLNodeInnerText(personNode, "QuanRiZhiJiaoYu_XueWei", false);
            QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi = GetXMLNodeInnerText(personNode, "QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi", false);
            QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi = GetXMLNodeInnerText(personNode, "QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi", false);
            ZaiZhiJiaoYu_XueLi = GetXMLNodeInnerText(personNode, "ZaiZhiJiaoYu_XueLi", false);
            ZaiZhiJiaoYu_XueWei = GetXMLNodeInnerText(personNode, "ZaiZhiJiaoYu_XueWei", false);
            ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi = GetXMLNodeInnerText(personNode, "ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi", false);
            ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi = GetXMLNodeInnerText(personNode, "ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi", false);
            XianRenZhiWu = GetXMLNodeInnerText(personNode, "XianRenZhiWu", false);
            NiRenZhiWu = GetXMLNodeInnerText(personNode, "NiRenZhiWu", false);
            NiMianZhiWu = GetXMLNodeInnerText(personNode, "NiMianZhiWu", false);
            // From here the free-text fields pass true, so their "\r\n" line breaks survive. The
            // earlier fields pass false and lose them.
            JianLi = GetXMLNodeInnerText(personNode, "JianLi", true);
            JiangChengQingKuang = GetXMLNodeInnerText(personNode, "JiangChengQingKuang", true);
            NianDuKaoHeJieGuo = GetXMLNodeInnerText(personNode, "NianDuKaoHeJieGuo", true);
            RenMianLiYou = GetXMLNodeInnerText(personNode, "RenMianLiYou", true);
            ChengBaoDanWei = GetXMLNodeInnerText(personNode, "ChengBaoDanWei", true);
            JiSuanNianLingShiJian = GetXMLNodeInnerText(personNode, "JiSuanNianLingShiJian", false);
            JiSuanNianLingShiJian = GetFormattedTimeStr(JiSuanNianLingShiJian);
            TianBiaoShiJian = GetXMLNodeInnerText(personNode, "TianBiaoShiJian", false);
            TianBiaoShiJian = GetFormattedTimeStr(TianBiaoShiJian);
            TianBiaoRen = GetXMLNodeInnerText(personNode, "TianBiaoRen", false);
            ShenFenZheng = GetXMLNodeInnerText(personNode, "ShenFenZheng", false);

            //家庭成员
            var nodeList = personNode.SelectNodes("JiaTingChengYuan/Item");
            for (int i = 0; i < nodeList.Count; i++)
            {
                var subnode = nodeList[i];
                Person_FamilyMember p_fm = new Person_FamilyMember();
                p_fm.ChengWei = GetXMLNodeInnerText(subnode, "ChengWei", false);
                p_fm.XingMing = GetXMLNodeInnerText(subnode, "XingMing", false);
                p_fm.ChuShengRiQi = GetXMLNodeInnerText(subnode, "ChuShengRiQi", false);
                p_fm.ZhengZhiMianMao = GetXMLNodeInnerText(subnode, "ZhengZhiMianMao", false);
                p_fm.GongZuoDanWeiJiZhiWu = GetXMLNodeInnerText(subnode, "GongZuoDanWeiJiZhiWu", false);
                List_JiaTingChengYuan.Add(p_fm);
            }

            // ZhaoPian and Version keep line breaks.
            ZhaoPian = GetXMLNodeInnerText(personNode, "ZhaoPian", true);
            Version = GetXMLNodeInnerText(personNode, "Version", true);
            return result;
        }

        /// <summary>
        /// allowEnter defaults to true, so callers that omit it keep line breaks.
        /// </summary>
        public string GetXMLNodeInnerText(XmlNode parentNode, string childNodeName, bool allowEnter = true)
        {
            // If the child element is missing, SelectSingleNode returns null, reading InnerText
            // throws, and the empty catch leaves this "" as the result. A null parentNode ends the
            // same way.
            string result = "";
            try
            {
                result = parentNode.SelectSingleNode(childNodeName).InnerText;
                //为了处理Html段落的留空问题
                result = result.Replace("~", "");
                // Trim runs after "~" is removed, so " ~abc~ " ends as "abc".
                result = result.Trim();
                //为了做调查统计分析用
                if (!allowEnter)
                {
                    // Only the two-character "\r\n" sequence is removed; a lone "\n" stays in the
                    // text.
                    result = result.Replace("\r\n", "");
                }
            }
            catch (Exception ex)
            {
            }

            return result;
        }

        /// <summary>
        /// 根据从DB2的AUD_SUBJECT的字段UNDERTAKE_INFO取出的DataTable对象来初始化当前Person对象
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public int DataTableToObject(DataTable dt)
        {
            // The method returns -1 only for a null or row-less table. Otherwise it returns 0,
            // even if every field failed to parse.
            int result = 0;
            if (dt == null || dt.Rows.Count == 0) return -1;

            // Only the first row is used. A table without an "info" column throws here, outside
            // any try block, while a DBNull value becomes "".
            string strData_UndertakeInfo = dt.Rows[0]["info"].ToString();
            // "~" is stripped from the whole record before splitting, so it can never act as a
            // field boundary.
            strData_UndertakeInfo = strData_UndertakeInfo.Replace("~", "");
            // Splitting on the three-character sequence "," turns "\"Zhang\",\"M\",\"1980.3\""
            // into "\"Zhang", "M" and "1980.3\"".
            string[] arrData_UndertakeInfo = strData_UndertakeInfo.Split(new[] { "\",\"" }, StringSplitOptions.None);
            // Only the first and last pieces carry the outer quotes. Replace removes every '"' in
            // those two pieces, while inner pieces keep any quotes they contain.
            arrData_UndertakeInfo[0] = arrData_UndertakeInfo[0].Replace("\"", "");
            int len = arrData_UndertakeInfo.Length;
            arrData_UndertakeInfo[len - 1] = arrData_UndertakeInfo[len - 1].Replace("\"", "");

            #region 个人信息
            // Each field has its own try block, so a record with too few fields throws
            // IndexOutOfRangeException only for the missing positions. Those properties keep their
            // previous values, and the rest still load. Indexes follow the order written by
            // ObjectToString.
            try
            {
                XingMing = arrData_UndertakeInfo[0].Trim();
                XingMing = XingMing.Replace("\r\n", "");
                XingMing = GetFormattedName(XingMing);
            }
            catch (Exception ex)
            { }

            try
            {
                XingBie = arrData_UndertakeInfo[1].Trim();
                XingBie = XingBie.Replace("\r\n", "");
            }
            catch (Exception ex)
            { }

            try
            {
                ChuShengNianYue = arrData_UndertakeInfo[2].Trim();
                ChuShengNianYue = ChuShengNianYue.Replace("\r\n", "");
                // Only this path reformats the birth date, so "1980.3.5" becomes "19800305".
                ChuShengNianYue = GetFormattedTimeStr(ChuShengNianYue);
            }
            catch (Exception ex)
            { }

            try
            {
                MinZu = arrData_UndertakeInfo[3].Trim();
                MinZu = MinZu.Replace("\r\n", "");
            }
            catch (Exception ex)
            { }
            try
            {
                JiGuan = arrData_UndertakeInfo[4].Trim();
                JiGuan = JiGuan.Replace("\r\n", "");
            }
            catch (Exception ex)
            { }
            try
            {
                // Index 7 holds the birth place because ObjectToString writes the party date at 5
                // and health at 6 ahead of it. The indexes follow the string layout, not the
                // grouping into regions here.
                ChuShengDi = arrData_UndertakeInfo[7].Trim();
                ChuShengDi = ChuShengDi.Replace("\r\n", "");
            }
            catch (Exception ex)
            { }
            #endregion

            #region -------------------工作情况

            try
            {
                RuDangShiJian = arrData_UndertakeInfo[5].Trim();
                RuDangShiJian = RuDangShiJian.Replace("\r\n", "");
                //老数据导出的时候被改为英文的';'，导致出错
                RuDangShiJian = RuDangShiJian.Replace(";", "；");
                // Same conversion as the XML path: "1999.7；X" ends as "199907；X".
                RuDangShiJian = GetFormattedRuDangShiJian(RuDangShiJian);
            }
            catch (Exception ex)
            { }

            try
            {
                CanJiaGongZuoShiJian = arrData_UndertakeInfo[8].Trim();
                CanJiaGongZuoShiJian = CanJiaGongZuoShiJian.Replace("\r\n", "");
                CanJiaGongZuoShiJian = GetFormattedTimeStr(CanJiaGongZuoShiJian);
            }
            catch (Exception ex)
            { }

            try
            {
                JianKangZhuangKuang = arrData_UndertakeInfo[6].Trim();
                JianKangZhuangKuang = JianKangZhuangKuang.Replace("\r\n", "");
            }
            catch (Exception ex)
            { }

            try
            {
                // Index 11 is followed by positions 12 to 15, which ObjectToString always writes
                // as empty and which nothing here reads.
                ZhuanYeJiShuZhiWu = arrData_UndertakeInfo[11].Trim();
                ZhuanYeJiShuZhiWu = ZhuanYeJiShuZhiWu.Replace("\r\n", "");
            }
            catch (Exception ex)
            { }
            try
            {
                ShuXiZhuanYeYouHeZhuanChang = arrData_UndertakeInfo[16].Trim();
                ShuXiZhuanYeYouHeZhuanChang = ShuXiZhuanYeYouHeZhuanChang.Replace("\r\n", "");
            }
            catch (Exception ex)
            { }
            try
            {
                XianRenZhiWu = arrData_UndertakeInfo[25].Trim();
                XianRenZhiWu = XianRenZhiWu.Replace("\r\n", "");
            }
            catch (Exception ex)
            { }
            try
            {
                NiRenZhiWu = arrData_UndertakeInfo[26].Trim();
                NiRenZhiWu = NiRenZhiWu.Replace("\r\n", "");
            }
            catch (Exception ex)
            { }
            try
            {
                NiMianZhiWu = arrData_UndertakeInfo[27].Trim();
                NiMianZhiWu = NiMianZhiWu.Replace("\r\n", "");
            }
            catch (Exception ex)
            { }
            #endregion

            try
            {
                // The résumé is trimmed and reformatted, but unlike most fields its "\r\n" line
                // breaks are not removed.
                JianLi = arrData_UndertakeInfo[17].Trim();
                JianLi = GetFormattedJianLi(JianLi);
            }
            catch (Exception ex)
            { }
            try
            {
                // This field, and the next three free-text fields, keep their line breaks and get
                // no further formatting.
                JiangChengQingKuang = arrData_UndertakeInfo[18].Trim();
            }
            catch (Exception ex)
            { }
            try
            {
                NianDuKaoHeJieGuo = arrData_UndertakeInfo[19].Trim();
            }
            catch (Exception ex)
            { }

            try
            {
                RenMianLiYou = arrData_UndertakeInfo[28].Trim();
            }
            catch (Exception ex)
            { }
            try
            {
                ChengBaoDanWei = arrData_UndertakeInfo[29].Trim();
            }
            catch (Exception ex)
            { }
            try
            {
                // Index 30 is read here. TianBiaoRen is read from 31, ahead of TianBiaoShiJian at
                // 32, to match the order ObjectToString writes.
                JiSuanNianLingShiJian = arrData_UndertakeInfo[30].Trim();
                JiSuanNianLingShiJian = JiSuanNianLingShiJian.Replace("\r\n", "");
                JiSuanNianLingShiJian = GetFormattedTimeStr(JiSuanNianLingShiJian);
            }
            catch (Exception ex)
            { }
            try
            {
                TianBiaoShiJian = arrData_UndertakeInfo[32].Trim();
                TianBiaoShiJian = TianBiaoShiJian.Replace("\r\n", "");
                TianBiaoShiJian = GetFormattedTimeStr(TianBiaoShiJian);
            }
            catch (Exception ex)
            { }
            try
            {
                TianBiaoRen = arrData_UndertakeInfo[31].Trim();
                TianBiaoRen = TianBiaoRen.Replace("\r\n", "");
            }
            catch (Exception ex)
            { }
            try
            {
                ShenFenZheng = arrData_UndertakeInfo[33].Trim();
                ShenFenZheng = ShenFenZheng.Replace("\r\n", "");
            }
            catch (Exception ex)
            { }

            //教育情况
            try
            {
                // Field 9 packs four values as "A#B@C#D": A and B are the two full-time values, C
                // and D the two on-the-job values. Without an '@', reading subStr1[1] throws
                // before any assignment, so all four keep their old values. If the first half
                // lacks '#', the first value is set and the other three are skipped.
                string strText = arrData_UndertakeInfo[9];
                string[] subStr1 = strText.Split('@');
                string str11 = subStr1[0];
                string[] subStr11 = str11.Split('#');
                string str12 = subStr1[1];
                string[] subStr12 = str12.Split('#');

                QuanRiZhiJiaoYu_XueLi = subStr11[0].Trim();
                QuanRiZhiJiaoYu_XueLi = QuanRiZhiJiaoYu_XueLi.Replace("\r\n", "");
                QuanRiZhiJiaoYu_XueWei = subStr11[1].Trim();
                QuanRiZhiJiaoYu_XueWei = QuanRiZhiJiaoYu_XueWei.Replace("\r\n", "");

                ZaiZhiJiaoYu_XueLi = subStr12[0].Trim();
                ZaiZhiJiaoYu_XueLi = ZaiZhiJiaoYu_XueLi.Replace("\r\n", "");
                ZaiZhiJiaoYu_XueWei = subStr12[1].Trim();
                ZaiZhiJiaoYu_XueWei = ZaiZhiJiaoYu_XueWei.Replace("\r\n", "");
            }
            catch (Exception ex)
            { }
            try
            {
                // Field 10 uses the same "A#B@C#D" packing for the four graduation values, with
                // the same partial-failure behaviour.
                string strText = arrData_UndertakeInfo[10];
                string[] subStr2 = strText.Split('@');
                string str21 = subStr2[0];
                string[] subStr21 = str21.Split('#');
                string str22 = subStr2[1];
                string[] subStr22 = str22.Split('#');

                QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi = subStr21[0].Trim();
                QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi = QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.Replace("\r\n", "");

                QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi = subStr21[1].Trim();
                QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi = QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.Replace("\r\n", "");

                ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi = subStr22[0].Trim();
                ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi = ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.Replace("\r\n", "");

                ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi = subStr22[1].Trim();
                ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi = ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.Replace("\r\n", "");

            }
            catch (Exception ex)
            { }

            //家庭成员
            try
            {
                // Fields 20 to 24 are five parallel '@' lists. Entry i of each list belongs to the
                // same family member.
                string strText1 = arrData_UndertakeInfo[20];
                string[] subArr1 = strText1.Split('@');
                string strText2 = arrData_UndertakeInfo[21];
                string[] subArr2 = strText2.Split('@');
                string strText3 = arrData_UndertakeInfo[22];
                string[] subArr3 = strText3.Split('@');
                string strText4 = arrData_UndertakeInfo[23];
                string[] subArr4 = strText4.Split('@');
                string strText5 = arrData_UndertakeInfo[24];
                string[] subArr5 = strText5.Split('@');

                // The member count comes from the ChengWei list alone. If another list is shorter,
                // the IndexOutOfRangeException ends the loop, keeping the members already added;
                // extra entries in longer lists are ignored. Because ObjectToString always writes
                // 13 slots, a round trip yields 13 members, with the unused slots as all-empty
                // members.
                int chengweiLen = subArr1.Length;
                for (int i = 0; i <= chengweiLen - 1; i++)
                {
                    Person_FamilyMember p_fm = new Person_FamilyMember();
                    p_fm.ChengWei = subArr1[i].Trim();
                    p_fm.ChengWei = p_fm.ChengWei.Replace("\r\n", "");

                    p_fm.XingMing = subArr2[i].Trim();
                    p_fm.XingMing = p_fm.XingMing.Replace("\r\n", "");
                    // Of the family fields, only the name goes through GetFormattedName.
                    p_fm.XingMing = GetFormattedName(p_fm.XingMing);

                    p_fm.ChuShengRiQi = subArr3[i].Trim();
                    p_fm.ChuShengRiQi = p_fm.ChuShengRiQi.Replace("\r\n", "");

                    p_fm.ZhengZhiMianMao = subArr4[i].Trim();
                    p_fm.ZhengZhiMianMao = p_fm.ZhengZhiMianMao.Replace("\r\n", "");
                    p_fm.GongZuoDanWeiJiZhiWu = subArr5[i].Trim();
                    p_fm.GongZuoDanWeiJiZhiWu = p_fm.GongZuoDanWeiJiZhiWu.Replace("\r\n", "");

                    List_JiaTingChengYuan.Add(p_fm);
                }
            }
            catch (Exception ex)
            { }


            return result;
        }

        /// <summary>
        /// 把当前对象保存为字符串，主要用于在Brmb明细表中的G:S列恢复对象数据时用；
        /// </summary>
        /// <returns></returns>
        public string ObjectToString()
        {
            // Builds one line of 34 quoted fields separated by commas, in the exact order
            // DataTableToObject reads back by index.
            string resultStr = "";
            string quanriZhiJiaoYu;
            string quanriZhiJiaoYu_BiYeYuanXiaoXi;
            string jTCYReChengWei;
            string jTCYReXingMing;
            string jTCYReChuShengRiQi;
            string jTCYReZhengZhiMianMao;
            string jTCYReGongZuoDanWeiJiZhiWu;
            // Despite its name, this packs both full-time and on-the-job values as "A#B@C#D". It
            // is the inverse of the split applied to field 9 in DataTableToObject, and the next
            // line does the same for field 10.
            quanriZhiJiaoYu = QuanRiZhiJiaoYu_XueLi + "#" + QuanRiZhiJiaoYu_XueWei + "@" + ZaiZhiJiaoYu_XueLi + "#" + ZaiZhiJiaoYu_XueWei;
            quanriZhiJiaoYu_BiYeYuanXiaoXi = QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi + "#" + QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi + "@" + ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi + "#" + ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi;

            jTCYReChengWei = "";
            jTCYReXingMing = "";
            jTCYReChuShengRiQi = "";
            jTCYReZhengZhiMianMao = "";
            jTCYReGongZuoDanWeiJiZhiWu = "";
            int j;
            // Always runs 13 times. With two members, ChengWei becomes "a@b" followed by eleven
            // more '@', giving 12 separators and 13 segments. Members beyond the thirteenth are
            // not written.
            for (j = 0; j <= _MaxCount_JiaTingZhuYaoChengYuanJiZhongYaoSheHuiGuanXi - 1; j++)
            {
                // A separator goes before every slot except the first, so N slots produce N-1 '@'
                // characters.
                if (j != 0)
                {
                    jTCYReChengWei = jTCYReChengWei + "@";
                    jTCYReXingMing = jTCYReXingMing + "@";
                    jTCYReChuShengRiQi = jTCYReChuShengRiQi + "@";
                    jTCYReZhengZhiMianMao = jTCYReZhengZhiMianMao + "@";
                    jTCYReGongZuoDanWeiJiZhiWu = jTCYReGongZuoDanWeiJiZhiWu + "@";
                }
                // Slots with a matching member take its values; the remaining slots stay empty
                // between their separators.
                if (j <= List_JiaTingChengYuan.Count - 1)
                {
                    jTCYReChengWei = jTCYReChengWei + List_JiaTingChengYuan[j].ChengWei;
                    jTCYReXingMing = jTCYReXingMing + List_JiaTingChengYuan[j].XingMing;
                    jTCYReChuShengRiQi = jTCYReChuShengRiQi + List_JiaTingChengYuan[j].ChuShengRiQi;
                    jTCYReZhengZhiMianMao = jTCYReZhengZhiMianMao + List_JiaTingChengYuan[j].ZhengZhiMianMao;
                    jTCYReGongZuoDanWeiJiZhiWu = jTCYReGongZuoDanWeiJiZhiWu + List_JiaTingChengYuan[j].GongZuoDanWeiJiZhiWu;
                }
                else
                {
                    if (jTCYReChengWei == null) jTCYReChengWei = "";
                    if (jTCYReXingMing == null) jTCYReXingMing = "";
                    if (jTCYReChuShengRiQi == null) jTCYReChuShengRiQi = "";
                    if (jTCYReZhengZhiMianMao == null) jTCYReZhengZhiMianMao = "";
                    if (jTCYReGongZuoDanWeiJiZhiWu == null) jTCYReGongZuoDanWeiJiZhiWu = "";
                }
            }
            resultStr += "\"" + XingMing + "\"";
            resultStr += (",");
            resultStr += ("\"" + XingBie + "\"");
            resultStr += (",");
            resultStr += ("\"" + ChuShengNianYue + "\"");
            resultStr += (",");
            resultStr += ("\"" + MinZu + "\"");
            resultStr += (",");
            resultStr += ("\"" + JiGuan + "\"");
            resultStr += (",");
            resultStr += ("\"" + RuDangShiJian + "\"");
            resultStr += (",");
            resultStr += ("\"" + JianKangZhuangKuang + "\"");
            resultStr += (",");
            resultStr += ("\"" + ChuShengDi + "\"");
            resultStr += (",");
            resultStr += ("\"" + CanJiaGongZuoShiJian + "\"");
            resultStr += (",");
            resultStr += ("\"" + quanriZhiJiaoYu + "\"");
            resultStr += (",");
            resultStr += ("\"" + quanriZhiJiaoYu_BiYeYuanXiaoXi + "\"");
            resultStr += (",");
            resultStr += ("\"" + ZhuanYeJiShuZhiWu + "\"");
            resultStr += (",");
            // Positions 12 to 15 are always written as empty quoted fields. They keep
            // ShuXiZhuanYeYouHeZhuanChang at index 16, where DataTableToObject expects it.
            resultStr += ("\"\"");
            resultStr += (",");
            resultStr += ("\"\"");
            resultStr += (",");
            resultStr += ("\"\"");
            resultStr += ("," + "\"\"");
            resultStr += (",");
            resultStr += ("\"" + ShuXiZhuanYeYouHeZhuanChang + "\"");

            resultStr += (",");
            resultStr += ("\"" + JianLi + "\"");
            resultStr += (",");
            resultStr += ("\"" + JiangChengQingKuang + "\"");
            resultStr += (",");
            resultStr += ("\"" + NianDuKaoHeJieGuo + "\"");
            resultStr += (",");
            // Positions 20 to 24 are the five '@' lists built above: ChengWei, XingMing,
            // ChuShengRiQi, ZhengZhiMianMao and GongZuoDanWeiJiZhiWu.
            resultStr += ("\"" + jTCYReChengWei + "\"");
            resultStr += (",");
            resultStr += ("\"" + jTCYReXingMing + "\"");
            resultStr += (",");
            resultStr += ("\"" + jTCYReChuShengRiQi + "\"");
            resultStr += (",");
            resultStr += ("\"" + jTCYReZhengZhiMianMao + "\"");
            resultStr += (",");
            resultStr += ("\"" + jTCYReGongZuoDanWeiJiZhiWu + "\"");
            resultStr += (",");
            resultStr += ("\"" + XianRenZhiWu + "\"");
            resultStr += (",");
            resultStr += ("\"" + NiRenZhiWu + "\"");
            resultStr += (",");
            resultStr += ("\"" + NiMianZhiWu + "\"");
            resultStr += (",");
            resultStr += ("\"" + RenMianLiYou + "\"");
            resultStr += (",");
            resultStr += ("\"" + ChengBaoDanWei + "\"");
            resultStr += (",");
            // Position 30, then TianBiaoRen at 31, TianBiaoShiJian at 32 and ShenFenZheng at 33.
            resultStr += ("\"" + JiSuanNianLingShiJian + "\"");
            resultStr += (",");
            resultStr += ("\"" + TianBiaoRen + "\"");

            resultStr += (",");
            resultStr += ("\"" + TianBiaoShiJian + "\"");
            resultStr += (",");
            resultStr += ("\"" + ShenFenZheng + "\"");

            // No trailing comma or line break is added. NianLing, ZhaoPian and Version are not
            // part of this form.
            return resultStr;
        }

        /// <summary>
        /// Resets fields to null rather than "", so code that calls string methods on them needs a
        /// reload first. NianLing, ZhaoPianLuJing, Version, the *_Output properties and
        /// JianLi_IndentCharCount are left unchanged.
        /// </summary>
        public void ClearObject()
        {
            XingMing = null;
            XingBie = null;
            ChuShengNianYue = null;
            ZhaoPian = null;
            MinZu = null;
            JiGuan = null;
            ChuShengDi = null;

            RuDangShiJian = null;
            CanJiaGongZuoShiJian = null;
            JianKangZhuangKuang = null;
            ZhuanYeJiShuZhiWu = null;
            ShuXiZhuanYeYouHeZhuanChang = null;
            QuanRiZhiJiaoYu_XueLi = null;
            QuanRiZhiJiaoYu_XueWei = null;
            ZaiZhiJiaoYu_XueLi = null;
            ZaiZhiJiaoYu_XueWei = null;
            QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi = null;
            QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi = null;
            ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi = null;
            ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi = null;
            XianRenZhiWu = null;
            NiRenZhiWu = null;
            NiMianZhiWu = null;
            JianLi = null;
            JiangChengQingKuang = null;
            NianDuKaoHeJieGuo = null;
            RenMianLiYou = null;
            // Clear keeps the same list instance, so outside references to it see the emptied
            // list.
            List_JiaTingChengYuan.Clear();
            ChengBaoDanWei = null;
            JiSuanNianLingShiJian = null;
            TianBiaoShiJian = null;
            TianBiaoRen = null;
            ShenFenZheng = null;
        }

        /// <summary>
        /// Looks up a public instance property by its exact, case-sensitive name. An unknown name
        /// makes GetProperty return null, and the chained GetValue then throws
        /// NullReferenceException. A null value becomes "" through Convert.ToString, and an int
        /// such as JianLi_IndentCharCount becomes text like "0". List_JiaTingChengYuan is a field,
        /// not a property, so it cannot be read this way.
        /// </summary>
        public string GetAttValue(string name)
        {
            return System.Convert.ToString(this.GetType().GetProperty(name).GetValue(this, null));
        }

        public static string GetFormattedName(string strText)
        {
            string strResult = "";
            // Both settings come from ConfigInfo. Every character in the accepted set is replaced
            // by the single standard separator before capitalisation.
            char separatorForName_Standard = ConfigInfo.SeparatorForName_Standard;
            string separatorsForName_Accepted = ConfigInfo.SeparatorsForName_Accepted;

            char[] chArrs = separatorsForName_Accepted.ToCharArray();
            strResult = strText;
            foreach (char ch in chArrs)
            {
                strResult = strResult.Replace(ch, separatorForName_Standard);
            }

            // A second pass capitalises a lowercase letter at the very start and immediately after
            // each '.'.
            char[] chArr2 = strResult.ToCharArray();
            strResult = "";
            bool isFirstEnter = true;
            for (int i = 0; i <= chArr2.Length - 1; i++)
            {
                if (isFirstEnter)//如果是行的第一个字母，就要转换成大写
                {
                    // Covers ASCII letters only. Subtracting 32 maps 'a' (97) to 'A' (65), and
                    // non-ASCII characters pass through unchanged.
                    if ((chArr2[i] >= 'a') && (chArr2[i] <= 'z'))
                    {
                        chArr2[i] = (char)(chArr2[i] - 32);
                    }
                }

                // The flag is true only right after a '.', so "ann.lee" becomes "Ann.Lee", while
                // "a. b" becomes "A. b" because the space uses up the flag. If the standard
                // separator is not '.', only the first character can be capitalised.
                if ('.' == chArr2[i])//一直到碰到时间分割符为止
                {
                    isFirstEnter = true;
                }
                else
                {
                    isFirstEnter = false;
                }

                strResult += chArr2[i];
            }
            return strResult;
        }

        /// <summary>
        /// Compacts a date written as digits and dots, or in the 年月日 style, into digits only. Any
        /// other text is returned unchanged.
        /// </summary>
        private static string GetFormattedTimeStr(string strText)
        {
            string strResult = "";

            // Match finds the first match anywhere in the text. Comparing its value with the whole
            // string turns this into a whole-string test: "1980.3.5" passes, while "1980.3.5x"
            // fails.
            Regex regex = new Regex(@"[0-9]{4}([.][0-9]{1,2}([.][0-9]{1,2})?)?");
            Match match = regex.Match(strText);
            // An empty string finds no match, and the empty Value equals the empty input, so it
            // falls through to the formatting below and comes back as "".
            if (match.Value != strText)
            {
                // The second form requires 年 after four digits, optionally followed by month and
                // day with their own markers, for example "1980年3月5日".
                regex = new Regex(@"[0-9]{4}[年]([0-9]{1,2}[月]([0-9]{1,2}[日])?)?");
                match = regex.Match(strText);
                if (match.Value != strText)
                {
                    // Text that matches neither form, such as "1980-03", is returned exactly as
                    // given.
                    return strText;
                }
            }

            char sep = '#';
            string strTemp = "";
            // 日 only ends the text, so it is dropped, and the remaining markers all become one
            // split character.
            strTemp = strText.Replace("日", "");
            strTemp = strTemp.Replace('.', sep).Replace('年', sep).Replace('月', sep);
            string[] sArray = strTemp.Split(new char[]{ sep});
            // Single-digit parts are padded with a leading zero, so "1980年3月5日" becomes "1980#3#5"
            // and then "19800305". For "1980年", the empty piece after the '#' adds nothing, giving
            // "1980".
            foreach (string i in sArray)
            {
                if (1 == i.Length)
                {
                    strResult = strResult + "0" + i;
                }
                else
                {
                    strResult += i;
                }
            }
            return strResult;
        }

        private static string GetFormattedRuDangShiJian(string strText)
        {
            string strResult = "";
            char separator = '；';
            // Only the first full-width '；' counts; later ones remain in the copied tail.
            int index = strText.IndexOf(separator);
            string partStr;
            // A separator at position 0 is handled by the else branch. There the whole string
            // fails both patterns and is returned unchanged.
            if (index > 0)
            {
                partStr = strText.Substring(0, index);
                strResult = GetFormattedTimeStr(partStr);
                strResult = strResult + separator;

                // The text after the separator is copied without formatting, so "1999.7；X" gives
                // "199907；X". When the separator is the last character, the result is "199907；".
                if (index < strText.Length - 1)
                {
                    string lastStr = strText.Substring(index + 1);
                    strResult += lastStr;
                }
            }
            else
            {
                // With no separator, the whole value is treated as a single date.
                partStr = strText;
                strResult = GetFormattedTimeStr(partStr);
            }
            return strResult;
        }

        private static string GetFormattedJianLi(string strText)
        {
            string strResult = "";
            strResult = strText;
            //"传中文全角空格" 转为空格
            strResult = strResult.Replace("　", " ");
            // The full-width minus becomes an ASCII hyphen, so date ranges look the same whatever
            // the input width.
            strResult = strResult.Replace("－", "-");
            //去掉后面的回车换行
            strResult = strResult.Trim();
            // This is the first ASCII space in the whole résumé, so later lines are never
            // adjusted.
            int index = strResult.IndexOf(' ');
            // After Trim the text cannot start with a space; the upper bound also skips a space
            // that is the last character.
            if (index > 0 && index < strResult.Length - 1)
            {
                string preStr = strResult.Substring(0, index + 1);
                string lastStr = strResult.Substring(index + 1);
                // A single space after the first entry is widened to two: "1990.09-1994.07 X"
                // becomes "1990.09-1994.07  X". Text that already has two spaces there is left as
                // it is.
                if (lastStr.IndexOf(' ') != 0)
                {
                    strResult = preStr + ' ' + lastStr;
                }
            }
            return strResult;
        }
    }
}

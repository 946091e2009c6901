/*
 * Holds one person's record as string properties plus a list of family members, and converts it
 * between four forms: an XML document, a quoted comma-separated line, a single-row DataTable and a
 * Hashtable keyed by "ds.mainN.r-c" cell names. Reading from XML or from the DataTable runs values
 * through the static formatters at the end, which unify name separators and capitalisation, reduce
 * dates to digit strings and space out the résumé text. ObjectToString and DataTableToObject are
 * exact inverses in field order, including 13 padded family slots joined by '@' and education
 * pairs joined by '#' and '@'. Both readers append to List_JiaTingChengYuan rather than replace
 * it, so ClearObject comes first when reusing an instance.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;    //需引用Regex类
using System.Xml;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace CYRIVEX
{
    public partial class Person
    {
        #region "常量"

        /// <summary>
        /// 家庭主要成员及重要社会关系最多人数，主要用于程序判断，具有一定的灵活性
        /// </summary>
        private static int _MaxCount_JiaTingZhuYaoChengYuanJiZhongYaoSheHuiGuanXi = 13;

        #endregion

        #region "属性"

        /// <summary>
        /// 简历的首行缩进字符数
        /// </summary>
        private int _JianLi_IndentCharCount;

        /// <summary>
        /// Every string field starts as an empty string, so concatenations in ObjectToString and
        /// GetPerson2Hash never meet null until ClearObject assigns null.
        /// </summary>
        private string _XingMing = "";
        private string _XingMing_Output = "";
        private string _XingBie = "";
        private string _ChuShengNianYue = "";
        private string _ChuShengNianYue_Output = "";
        /// <summary>
        /// NianLing is read only by GetPerson2Hash, where it is appended to the birth date; neither
        /// the XML nor the string format stores it.
        /// </summary>
        private string _NianLing = "";
        private string _ZhaoPianLuJing = "";
        private string _MinZu = "";
        private string _JiGuan = "";
        private string _ChuShengDi = "";
        private string _RuDangShiJian = "";
        private string _RuDangShiJian_Output = "";
        private string _CanJiaGongZuoShiJian = "";
        private string _CanJiaGongZuoShiJian_Output = "";
        private string _JianKangZhuangKuang = "";
        private string _ZhuanYeJiShuZhiWu = "";
        private string _ShuXiZhuanYeYouHeZhuanChang = "";

        private string _QuanRiZhiJiaoYu_XueLi = "";
        private string _QuanRiZhiJiaoYu_XueWei = "";
        private string _QuanRiZhiJiaoYu_XueLiXueWei_Output = "";

        private string _QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi = "";
        private string _QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi = "";
        private string _QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output = "";

        private string _ZaiZhiJiaoYu_XueLi = "";
        private string _ZaiZhiJiaoYu_XueWei = "";
        private string _ZaiZhiZhiJiaoYu_XueLiXueWei_Output = "";

        private string _ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi = "";
        private string _ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi = "";
        private string _ZaiZhiJiaoYu_BiYeYuanXiaoXi_Output = "";

        private string _XianRenZhiWu = "";
        private string _NiRenZhiWu = "";
        private string _NiMianZhiWu = "";
        private string _JianLi = "";
        private string _JianLi_Output = "";
        private string _JiangChengQingKuang = "";

        private string _NianDuKaoHeJieGuo = "";
        private string _RenMianLiYou = "";

        /// <summary>
        /// Created empty by the constructor; GetPerson2Hash, ObjectToXML and ObjectToString iterate
        /// it, while XMLToObject and DataTableToObject append to it.
        /// </summary>
        public List<Person_FamilyMember> List_JiaTingChengYuan; // 实质上也是List<Person_FamilyMember>泛型集合类型数据集合

        private string _ChengBaoDanWei = "";
        private string _JiSuanNianLingShiJian = "";
        private string _TianBiaoShiJian = "";
        private string _TianBiaoShiJian_Output = "";
        private string _TianBiaoRen = "";
        /// <summary>
        /// ZhaoPian travels only through the XML form; ObjectToString, DataTableToObject and
        /// GetPerson2Hash ignore it.
        /// </summary>
        private string _ZhaoPian = "";

        /// <summary>
        /// Version is written and read only by ObjectToXML and XMLToObject, and ClearObject leaves
        /// it untouched.
        /// </summary>
        private string _Version = "";

        public string XingMing
        {
            get { return _XingMing; }
            set { _XingMing = value; }
        }
        public string XingMing_Output
        {
            get { return _XingMing_Output; }
            set { _XingMing_Output = value; }
        }
        public string XingBie
        {
            get { return _XingBie; }
            set { _XingBie = value; }
        }
        public string ChuShengNianYue
        {
            get { return _ChuShengNianYue; }
            set { _ChuShengNianYue = value; }
        }
        public string ChuShengNianYue_Output
        {
            get { return _ChuShengNianYue_Output; }
            set { _ChuShengNianYue_Output = value; }
        }
        public string NianLing
        {
            get { return _NianLing; }
            set { _NianLing = value; }
        }
        public string ZhaoPianLuJing
        {
            get { return _ZhaoPianLuJing; }
            set { _ZhaoPianLuJing = value; }
        }
        public string MinZu
        {
            get { return _MinZu; }
            set { _MinZu = value; }
        }
        public string JiGuan
        {
            get { return _JiGuan; }
            set { _JiGuan = value; }
        }
        public string ChuShengDi
        {
            get { return _ChuShengDi; }
            set { _ChuShengDi = value; }
        }
        public string RuDangShiJian
        {
            get { return _RuDangShiJian; }
            set { _RuDangShiJian = value; }
        }
        public string RuDangShiJian_Output
        {
            get { return _RuDangShiJian_Output; }
            set { _RuDangShiJian_Output = value; }
        }
        public string CanJiaGongZuoShiJian
        {
            get { return _CanJiaGongZuoShiJian; }
            set { _CanJiaGongZuoShiJian = value; }
        }
        public string CanJiaGongZuoShiJian_Output
        {
            get { return _CanJiaGongZuoShiJian_Output; }
            set { _CanJiaGongZuoShiJian_Output = value; }
        }
        public string JianKangZhuangKuang
        {
            get { return _JianKangZhuangKuang; }
            set { _JianKangZhuangKuang = value; }
        }
        public string ZhuanYeJiShuZhiWu
        {
            get { return _ZhuanYeJiShuZhiWu; }
            set { _ZhuanYeJiShuZhiWu = value; }
        }
        public string ShuXiZhuanYeYouHeZhuanChang
        {
            get { return _ShuXiZhuanYeYouHeZhuanChang; }
            set { _ShuXiZhuanYeYouHeZhuanChang = value; }
        }
        public string QuanRiZhiJiaoYu_XueLi
        {
            get { return _QuanRiZhiJiaoYu_XueLi; }
            set { _QuanRiZhiJiaoYu_XueLi = value; }
        }
        public string QuanRiZhiJiaoYu_XueWei
        {
            get { return _QuanRiZhiJiaoYu_XueWei; }
            set { _QuanRiZhiJiaoYu_XueWei = value; }
        }
        public string QuanRiZhiJiaoYu_XueLiXueWei_Output
        {
            get { return _QuanRiZhiJiaoYu_XueLiXueWei_Output; }
            set { _QuanRiZhiJiaoYu_XueLiXueWei_Output = value; }
        }
        public string QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi
        {
            get { return _QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi; }
            set { _QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi = value; }
        }
        public string QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi
        {
            get { return _QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi; }
            set { _QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi = value; }
        }
        public string QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output
        {
            get { return _QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output; }
            set { _QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output = value; }
        }
        public string ZaiZhiJiaoYu_XueLi
        {
            get { return _ZaiZhiJiaoYu_XueLi; }
            set { _ZaiZhiJiaoYu_XueLi = value; }
        }
        public string ZaiZhiJiaoYu_XueWei
        {
            get { return _ZaiZhiJiaoYu_XueWei; }
            set { _ZaiZhiJiaoYu_XueWei = value; }
        }
        public string ZaiZhiZhiJiaoYu_XueLiXueWei_Output
        {
            get { return _ZaiZhiZhiJiaoYu_XueLiXueWei_Output; }
            set { _ZaiZhiZhiJiaoYu_XueLiXueWei_Output = value; }
        }
        public string ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi
        {
            get { return _ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi; }
            set { _ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi = value; }
        }
        public string ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi
        {
            get { return _ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi; }
            set { _ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi = value; }
        }
        public string ZaiZhiJiaoYu_BiYeYuanXiaoXi_Output
        {
            get { return _ZaiZhiJiaoYu_BiYeYuanXiaoXi_Output; }
            set { _ZaiZhiJiaoYu_BiYeYuanXiaoXi_Output = value; }
        }
        public string XianRenZhiWu
        {
            get { return _XianRenZhiWu; }
            set { _XianRenZhiWu = value; }
        }
        public string NiRenZhiWu
        {
            get { return _NiRenZhiWu; }
            set { _NiRenZhiWu = value; }
        }
        public string NiMianZhiWu
        {
            get { return _NiMianZhiWu; }
            set { _NiMianZhiWu = value; }
        }
        public string JianLi
        {
            get { return _JianLi; }
            set { _JianLi = value; }
        }
        public int JianLi_IndentCharCount
        {
            get { return _JianLi_IndentCharCount; }
            set { _JianLi_IndentCharCount = value; }
        }
        public string JianLi_Output
        {
            get { return _JianLi_Output; }
            set { _JianLi_Output = value; }
        }
        public string JiangChengQingKuang
        {
            get { return _JiangChengQingKuang; }
            set { _JiangChengQingKuang = value; }
        }
        public string NianDuKaoHeJieGuo
        {
            get { return _NianDuKaoHeJieGuo; }
            set { _NianDuKaoHeJieGuo = value; }
        }
        public string RenMianLiYou
        {
            get { return _RenMianLiYou; }
            set { _RenMianLiYou = value; }
        }
        public string ChengBaoDanWei
        {
            get { return _ChengBaoDanWei; }
            set { _ChengBaoDanWei = value; }
        }
        public string JiSuanNianLingShiJian
        {
            get { return _JiSuanNianLingShiJian; }
            set { _JiSuanNianLingShiJian = value; }
        }
        public string TianBiaoShiJian
        {
            get { return _TianBiaoShiJian; }
            set { _TianBiaoShiJian = value; }
        }
        public string TianBiaoShiJian_Output
        {
            get { return _TianBiaoShiJian_Output; }
            set { _TianBiaoShiJian_Output = value; }
        }
        public string TianBiaoRen
        {
            get { return _TianBiaoRen; }
            set { _TianBiaoRen = value; }
        }
        public string ZhaoPian
        {
            get { return _ZhaoPian; }
            set { _ZhaoPian = value; }
        }

        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        #endregion

        #region "构造函数"

        /// <summary>
        /// Gives every new instance an empty family list, which all conversion methods dereference
        /// without a null check.
        /// </summary>
        public Person()
        {
            try
            {
                List_JiaTingChengYuan = new List<Person_FamilyMember>();
            }
            catch (Exception)
            { 
            
            }
        }

        #endregion

        #region "方法"

        /// <summary>
        /// 将Person类属性转化为Hashtable
        /// 兼容readDS和readXML方式19版
        /// 20170914
        /// </summary>
        /// <returns></returns>
        public Hashtable GetPerson2Hash()
        {
            // Keys follow a cell-address pattern "ds.<table>.<row>-<column>"; Hashtable.Add throws
            // on a duplicate key, so every key written here must be distinct, including the
            // generated family keys.
            Hashtable hash = new Hashtable();

            hash.Add("ds.main1.0-1", XingMing);
            hash.Add("ds.main1.0-2", XingBie);
            // Joined with CRLF here, while the education pairs below are joined with a bare LF.
            hash.Add("ds.main1.0-3", ChuShengNianYue + "\r\n" + NianLing);      // 原xml格式中年龄字段是与出生年月放在一起的
            hash.Add("ds.main1.0-6", MinZu);
            hash.Add("ds.main1.0-4", JiGuan);
            hash.Add("ds.main1.0-5", ChuShengDi);
            hash.Add("ds.mainD.0-0", RuDangShiJian);
            hash.Add("ds.main1.0-13", CanJiaGongZuoShiJian);
            hash.Add("ds.main1.0-8", JianKangZhuangKuang);
            hash.Add("ds.main1.0-7", ZhuanYeJiShuZhiWu);
            hash.Add("ds.main1.0-15", ShuXiZhuanYeYouHeZhuanChang);

            hash.Add("ds.main1.0-9", QuanRiZhiJiaoYu_XueLi + "\n" + QuanRiZhiJiaoYu_XueWei);  //原xml格式中学历学位字段是放在一起的，用换行分割
            hash.Add("ds.main1.0-11", QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi + "\n" + QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi);  //原xml格式中学历学位毕业院校字段是放在一起的，用换行分割

            hash.Add("ds.main1.0-10", ZaiZhiJiaoYu_XueLi + "\n" + ZaiZhiJiaoYu_XueWei);  //原xml格式中学历学位字段是放在一起的，用换行分割
            hash.Add("ds.main1.0-12", ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi + "\n" + ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi);  //原xml格式中学历学位毕业院校字段是放在一起的，用换行分割

            hash.Add("ds.main1.0-17", XianRenZhiWu);
            hash.Add("ds.main1.0-19", NiRenZhiWu);
            hash.Add("ds.main1.0-20", NiMianZhiWu);
            hash.Add("ds.main2.0-0", JianLi);
            hash.Add("ds.mainC.0-0", JiangChengQingKuang);
            hash.Add("ds.main3.0-0", NianDuKaoHeJieGuo);
            hash.Add("ds.main1.0-18", RenMianLiYou);

            hash.Add("ds.main5.0-0", TianBiaoRen);

            //家庭主要成员及重要社会关系需特别处理，兼容原有格式
            // ds.main4.0-0~ds.main4.0-4 + ds.main4.1-0~ds.main4.1-4 + ds.main4.2-0~ds.main4.2-4 + ds.main4.3-0~ds.main4.3-4 + ds.main4.4-0~ds.main4.4-4
            //..............................
            // ds.main4.12-0~ds.main4.12-4
            string strParent_1 = "ds.main4.";
            // One row per family member with five columns; for i = 2 the keys are "ds.main4.2-0"
            // through "ds.main4.2-4". Nothing caps the count here, so a list longer than 13
            // members yields rows beyond 12, and an empty list yields no main4 keys at all.
            for (int i = 0; i < List_JiaTingChengYuan.Count; i++)
            { 
                // hash中添加键
                string strParent_2 = i + "-";
                string strChild;
                string[] strArr = new string[5];
                for(int k=0; k<5; k++)
                {
                    strChild = k.ToString();
                    strArr[k] = strParent_1 + strParent_2 + strChild;   // ds.main4.i-k
                }

                Person_FamilyMember p_fm = List_JiaTingChengYuan[i];
                hash.Add(strArr[0], p_fm.ChengWei);
                hash.Add(strArr[1], p_fm.XingMing);
                // Column 2 takes NianLing, whereas the XML and string formats put ChuShengRiQi in
                // the matching position.
                hash.Add(strArr[2], p_fm.NianLing);
                hash.Add(strArr[3], p_fm.ZhengZhiMianMao);
                hash.Add(strArr[4], p_fm.GongZuoDanWeiJiZhiWu);
            }

            return hash;
        }

        /// <summary>
        /// 方法：实例对象 ==》XMl对象
        /// </summary>
        /// <returns></returns>
        public XmlDocument ObjectToXML()
        {
            // Builds a fresh document each call; element names match the property names so
            // XMLToObject can read them back one to one.
            XmlDocument xmlDoc = new XmlDocument();
            // The declaration is appended before the root so it becomes the first node, as XML
            // requires.
            XmlNode xmlNode = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", "");
            xmlDoc.AppendChild(xmlNode);

            XmlNode root = xmlDoc.CreateElement("Person");
            xmlDoc.AppendChild(root);

            CreateNode(xmlDoc, root, "XingMing", XingMing);
            CreateNode(xmlDoc, root, "XingBie", XingBie);
            CreateNode(xmlDoc, root, "ChuShengNianYue", ChuShengNianYue);
            CreateNode(xmlDoc, root, "MinZu", MinZu);
            CreateNode(xmlDoc, root, "JiGuan", JiGuan);
            CreateNode(xmlDoc, root, "ChuShengDi", ChuShengDi);
            CreateNode(xmlDoc, root, "RuDangShiJian", RuDangShiJian);
            CreateNode(xmlDoc, root, "CanJiaGongZuoShiJian", CanJiaGongZuoShiJian);
            CreateNode(xmlDoc, root, "JianKangZhuangKuang", JianKangZhuangKuang);
            CreateNode(xmlDoc, root, "ZhuanYeJiShuZhiWu", ZhuanYeJiShuZhiWu);
            CreateNode(xmlDoc, root, "ShuXiZhuanYeYouHeZhuanChang", ShuXiZhuanYeYouHeZhuanChang);

            CreateNode(xmlDoc, root, "QuanRiZhiJiaoYu_XueLi", QuanRiZhiJiaoYu_XueLi);
            CreateNode(xmlDoc, root, "QuanRiZhiJiaoYu_XueWei", QuanRiZhiJiaoYu_XueWei);
            CreateNode(xmlDoc, root, "QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi", QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi);
            CreateNode(xmlDoc, root, "QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi", QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi);

            CreateNode(xmlDoc, root, "ZaiZhiJiaoYu_XueLi", ZaiZhiJiaoYu_XueLi);
            CreateNode(xmlDoc, root, "ZaiZhiJiaoYu_XueWei", ZaiZhiJiaoYu_XueWei);
            CreateNode(xmlDoc, root, "ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi", ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi);
            CreateNode(xmlDoc, root, "ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi", ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi);

            CreateNode(xmlDoc, root, "XianRenZhiWu", XianRenZhiWu);
            CreateNode(xmlDoc, root, "NiRenZhiWu", NiRenZhiWu);
            CreateNode(xmlDoc, root, "NiMianZhiWu", NiMianZhiWu);
            CreateNode(xmlDoc, root, "JianLi", JianLi);
            CreateNode(xmlDoc, root, "JiangChengQingKuang", JiangChengQingKuang);

            CreateNode(xmlDoc, root, "NianDuKaoHeJieGuo", NianDuKaoHeJieGuo);
            CreateNode(xmlDoc, root, "RenMianLiYou", RenMianLiYou);

            // The family container is appended now, between RenMianLiYou and ChengBaoDanWei, so it
            // keeps that position in the output even though its Item children are added only after
            // TianBiaoRen.
            XmlNode cNode_JiaTingChengYuanJiQiTa = xmlDoc.CreateNode(XmlNodeType.Element, "JiaTingChengYuan", null);
            root.AppendChild(cNode_JiaTingChengYuanJiQiTa);

            CreateNode(xmlDoc, root, "ChengBaoDanWei", ChengBaoDanWei);
            CreateNode(xmlDoc, root, "JiSuanNianLingShiJian", JiSuanNianLingShiJian);

            // Side effect: an empty fill-in time is replaced by the current time from
            // TimeRule.GetFormattedTimeStr with argument 3 and stays set on the object; a null
            // value (after ClearObject) does not match "" and is written as is.
            if ("" == TianBiaoShiJian)
            {
                TianBiaoShiJian = TimeRule.GetFormattedTimeStr(DateTime.Now, 3);
            }

            CreateNode(xmlDoc, root, "TianBiaoShiJian", TianBiaoShiJian);
            CreateNode(xmlDoc, root, "TianBiaoRen", TianBiaoRen);

            // Each member becomes one Item under the container created earlier, with five child
            // elements in a fixed order.
            for (int i = 0; i < List_JiaTingChengYuan.Count; i++)
            {
                XmlNode cNode_JiaTingChengYuan_Item = xmlDoc.CreateNode(XmlNodeType.Element, "Item", null);
                cNode_JiaTingChengYuanJiQiTa.AppendChild(cNode_JiaTingChengYuan_Item);

                Person_FamilyMember p_fm = List_JiaTingChengYuan[i];

                CreateNode(xmlDoc, cNode_JiaTingChengYuan_Item, "ChengWei", p_fm.ChengWei);
                CreateNode(xmlDoc, cNode_JiaTingChengYuan_Item, "XingMing", p_fm.XingMing);
                CreateNode(xmlDoc, cNode_JiaTingChengYuan_Item, "ChuShengRiQi", p_fm.ChuShengRiQi);
                CreateNode(xmlDoc, cNode_JiaTingChengYuan_Item, "ZhengZhiMianMao", p_fm.ZhengZhiMianMao);
                CreateNode(xmlDoc, cNode_JiaTingChengYuan_Item, "GongZuoDanWeiJiZhiWu", p_fm.GongZuoDanWeiJiZhiWu);
            }

            // ZhaoPian and Version come last among the root's children.
            CreateNode(xmlDoc, root, "ZhaoPian", ZhaoPian);
            CreateNode(xmlDoc, root, "Version", Version);

            return xmlDoc;
        }

        /// <summary>
        /// 方法：创建XML子节点
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="parentNode"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public void CreateNode(XmlDocument xmlDoc, XmlNode parentNode, string name, string value)
        {
            // Creates the element with no namespace, sets InnerText (the DOM escapes markup
            // characters) and appends it as the last child of parentNode.
            XmlNode node = xmlDoc.CreateNode(XmlNodeType.Element, name, null);
            node.InnerText = value;
            parentNode.AppendChild(node);
        } 

        /// <summary>
        /// 方法：XML对象  ==》 简历实例对象
        /// </summary>
        /// <param name="xmldoc"></param>
        /// <returns></returns>
        public int XMLToObject(XmlDocument xmldoc)
        {
            // flag is never changed, so the method always returns 0 once it finishes.
            int flag = 0;

            // Selects the document element named Person; every following read is relative to this
            // node.
            XmlNode rootNode = xmldoc.SelectSingleNode("Person");

            // Passing false makes the helper drop CRLF pairs, keeping these fields on one line.
            XingMing = GetXMLNodeInnerText(rootNode, "XingMing", false);
            // The name is normalised after reading, so separators and capitalisation in the file
            // may differ from what ends up in the property.
            XingMing = GetFormattedName(XingMing);
            XingBie = GetXMLNodeInnerText(rootNode, "XingBie", false);
            ChuShengNianYue = GetXMLNodeInnerText(rootNode, "ChuShengNianYue", false);
            MinZu = GetXMLNodeInnerText(rootNode, "MinZu", false);
            JiGuan = GetXMLNodeInnerText(rootNode, "JiGuan", false);
            ChuShengDi = GetXMLNodeInnerText(rootNode, "ChuShengDi", false);
            RuDangShiJian = GetXMLNodeInnerText(rootNode, "RuDangShiJian", false);
            // The ASCII semicolon is turned into the full-width one first because
            // GetFormattedRuDangShiJian only splits on the full-width character.
            RuDangShiJian = RuDangShiJian.Replace(";", "；");
            RuDangShiJian = GetFormattedRuDangShiJian(RuDangShiJian);
            CanJiaGongZuoShiJian = GetXMLNodeInnerText(rootNode, "CanJiaGongZuoShiJian", false);
            // Recognised date forms become digit strings, e.g. "1998.7" becomes "199807"; anything
            // else is kept unchanged.
            CanJiaGongZuoShiJian = GetFormattedTimeStr(CanJiaGongZuoShiJian);
            JianKangZhuangKuang = GetXMLNodeInnerText(rootNode, "JianKangZhuangKuang", false);
            ZhuanYeJiShuZhiWu = GetXMLNodeInnerText(rootNode, "ZhuanYeJiShuZhiWu", false);
            ShuXiZhuanYeYouHeZhuanChang = GetXMLNodeInnerText(rootNode, "ShuXiZhuanYeYouHeZhuanChang", false);

            QuanRiZhiJiaoYu_XueLi = GetXMLNodeInnerText(rootNode, "QuanRiZhiJiaoYu_XueLi", false);
            QuanRiZhiJiaoYu_XueWei = GetXMLNodeInnerText(rootNode, "QuanRiZhiJiaoYu_XueWei", false);
            QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi = GetXMLNodeInnerText(rootNode, "QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi", false);
            QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi = GetXMLNodeInnerText(rootNode, "QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi", false);

            ZaiZhiJiaoYu_XueLi = GetXMLNodeInnerText(rootNode, "ZaiZhiJiaoYu_XueLi", false);
            ZaiZhiJiaoYu_XueWei = GetXMLNodeInnerText(rootNode, "ZaiZhiJiaoYu_XueWei", false);
            ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi = GetXMLNodeInnerText(rootNode, "ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi", false);
            ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi = GetXMLNodeInnerText(rootNode, "ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi", false);

            XianRenZhiWu = GetXMLNodeInnerText(rootNode, "XianRenZhiWu", false);
            NiRenZhiWu = GetXMLNodeInnerText(rootNode, "NiRenZhiWu", false);
            NiMianZhiWu = GetXMLNodeInnerText(rootNode, "NiMianZhiWu", false);

            // These multi-line text fields use the default allowEnter = true, so their line breaks
            // survive.
            JianLi = GetXMLNodeInnerText(rootNode, "JianLi");
            JiangChengQingKuang = GetXMLNodeInnerText(rootNode, "JiangChengQingKuang");
            NianDuKaoHeJieGuo = GetXMLNodeInnerText(rootNode, "NianDuKaoHeJieGuo");
            RenMianLiYou = GetXMLNodeInnerText(rootNode, "RenMianLiYou");

            ChengBaoDanWei = GetXMLNodeInnerText(rootNode, "ChengBaoDanWei");
            JiSuanNianLingShiJian = GetXMLNodeInnerText(rootNode, "JiSuanNianLingShiJian", false);
            JiSuanNianLingShiJian = GetFormattedTimeStr(JiSuanNianLingShiJian);
            TianBiaoShiJian = GetXMLNodeInnerText(rootNode, "TianBiaoShiJian", false);
            TianBiaoShiJian = GetFormattedTimeStr(TianBiaoShiJian);
            TianBiaoRen = GetXMLNodeInnerText(rootNode, "TianBiaoRen", false);

            // 解析每个Item，并添加到List_JiaTingChengYuan
            XmlNodeList rNodeList = rootNode.SelectNodes("JiaTingChengYuan/Item");
            // Requires a Person root: if it is missing, each field read above returns "" through
            // the helper's catch, but rootNode.SelectNodes here throws on the null node. Items are
            // appended, so members already in the list stay ahead of the new ones.
            for (int i = 0; i < rNodeList.Count; i++)
            {
                // A child missing inside an Item yields "" for that property rather than skipping
                // the member.
                XmlNode rNodeItem = rNodeList[i]; // 每个rNode都表示存在一家庭成员
                Person_FamilyMember p_fm = new Person_FamilyMember();
                p_fm.ChengWei = GetXMLNodeInnerText(rNodeItem, "ChengWei", false);
                p_fm.XingMing = GetXMLNodeInnerText(rNodeItem, "XingMing", false);
                p_fm.ChuShengRiQi = GetXMLNodeInnerText(rNodeItem, "ChuShengRiQi", false);
                p_fm.ZhengZhiMianMao = GetXMLNodeInnerText(rNodeItem, "ZhengZhiMianMao", false);
                p_fm.GongZuoDanWeiJiZhiWu = GetXMLNodeInnerText(rNodeItem, "GongZuoDanWeiJiZhiWu", false);
                List_JiaTingChengYuan.Add(p_fm);
            }

            ZhaoPian = GetXMLNodeInnerText(rootNode, "ZhaoPian");
            Version = GetXMLNodeInnerText(rootNode, "Version");

            return flag;
        }


        /// <summary>
        /// 从XML【节点】的【子节点】中获取InnerText
        /// 使用该函数之前必须指定父节点，否则就是在全局XML文档中查找指定子节点，存在多个重名结点可能会出错
        /// 
        /// 去除分表模板特殊符号标记“~”，并去除前后空白
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="childNodeName"></param>
        /// <returns></returns>
        public string GetXMLNodeInnerText(XmlNode parentNode, string childNodeName, bool allowEnter = true)
        {
            // The method returns "" for every failure, including a null parent or a missing child,
            // because the whole body is guarded.
            string str = "";
            try
            {
                // The name is used as a relative XPath, so it looks only among parentNode's
                // children; if none matches, SelectSingleNode returns null and the InnerText
                // access throws into the catch.
                str = parentNode.SelectSingleNode(childNodeName).InnerText;
                // The "~" removal happens before Trim so that whitespace next to a removed marker
                // is trimmed too, e.g. " a~ " becomes "a".
                str = str.Replace("~", "");      // 去除分表模板特殊符号标记          
                str = str.Trim();
                if (!allowEnter)
                {
                    // Only CRLF pairs are removed, joining lines without a space; a lone "\n" or
                    // "\r" is kept. For example " a~b\r\nc " ends as "ab\r\nc" with allowEnter
                    // true and "abc" with false.
                    str = str.Replace("\r\n", ""); // 部分字段要求只有一行内容
                }
            }
            catch
            { 
            
            }
            return str;
        }

        /// <summary>
        /// 方法：从数据表读取内容到实例对象
        /// 从数据表转换到基本信息（主要是个人基本简历）
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public int DataTableToObject(DataTable dt)
        {
            // Returns -1 for a null or empty table and 0 otherwise; individual field failures are
            // swallowed and do not change the result.
            int flag = 0;

            // 因为只要一个单元格中有数据，原来行数为1
            if (dt == null || 0 == dt.Rows.Count) return -1;

            // Only the "info" column of the first row is read; further rows are ignored, and a
            // table without that column throws here, outside any try.
            string info = dt.Rows[0]["info"].ToString();
            // Every "~" is removed from the whole line before splitting, so no field can keep one.
            info = info.Replace("~", "");

            // 分离出各个字段内容，每个字符串中不会有~这样的特殊字符，可以去除
            string[] splitStr1 = { "\",\"" };
            // Splits on the three characters quote-comma-quote. For "\"a\",\"b\",\"c\"" the pieces
            // are "\"a", "b" and "c\"", which is why the first and last pieces get their quotes
            // stripped next; a value that itself contains quote-comma-quote would split into two
            // fields.
            string[] strArr = info.Split(splitStr1, StringSplitOptions.None);
            strArr[0] = strArr[0].Replace("\"", "");
            // Split always returns at least one element, so count - 1 is a valid index even for an
            // empty string.
            int count = strArr.Length;
            strArr[count - 1] = strArr[count - 1].Replace("\"", "");

            // 分离出个人基本职位及工作简历的各个字段
            try
            {
                // Indices follow the 33-field order written by ObjectToString (0 name, 1 gender, 2
                // birth date, …, 31 form filler, 32 fill-in time). Each field has its own try so
                // that a short line leaves the later properties unchanged instead of aborting the
                // whole read.
                XingMing = strArr[0].Trim();
                XingMing = XingMing.Replace("\r\n", "");
                XingMing = GetFormattedName(XingMing);

            }
            catch (Exception)
            { }

            try
            {
                XingBie = strArr[1].Trim();
                XingBie = XingBie.Replace("\r\n", "");
            }
            catch (Exception)
            { }

            try
            {
                ChuShengNianYue = strArr[2].Trim();
                ChuShengNianYue = ChuShengNianYue.Replace("\r\n", "");
                // Digit-string conversion, e.g. "1980年5月" becomes "198005".
                ChuShengNianYue = GetFormattedTimeStr(ChuShengNianYue);
            }
            catch (Exception)
            { }

            try
            {
                MinZu = strArr[3].Trim();
                MinZu = MinZu.Replace("\r\n", "");
            }
            catch (Exception)
            { }

            try
            {
                JiGuan = strArr[4].Trim();
                JiGuan = JiGuan.Replace("\r\n", "");
            }
            catch (Exception)
            { }

            try
            {
                // Birthplace sits at index 7 and party date at 5, matching ObjectToString rather
                // than the property order.
                ChuShengDi = strArr[7].Trim();
                ChuShengDi = ChuShengDi.Replace("\r\n", "");
            }
            catch (Exception)
            { }

            try
            {
                RuDangShiJian = strArr[5].Trim();
                RuDangShiJian = RuDangShiJian.Replace("\r\n", "");
                RuDangShiJian = RuDangShiJian.Replace(";", "；");
                // Semicolons are normalised before formatting so that only the date before the
                // first full-width semicolon is reformatted.
                RuDangShiJian = GetFormattedRuDangShiJian(RuDangShiJian);
            }
            catch (Exception)
            { }

            try
            {
                CanJiaGongZuoShiJian = strArr[8].Trim();
                CanJiaGongZuoShiJian = CanJiaGongZuoShiJian.Replace("\r\n", "");
                CanJiaGongZuoShiJian = GetFormattedTimeStr(CanJiaGongZuoShiJian);
            }
            catch (Exception)
            { }

            try
            {
                JianKangZhuangKuang = strArr[6].Trim();
                JianKangZhuangKuang = JianKangZhuangKuang.Replace("\r\n", "");
            }
            catch (Exception)
            { }

            try
            {
                // Index 11 is the technical title; indices 12 to 15 are the empty placeholders
                // ObjectToString writes and are not read.
                ZhuanYeJiShuZhiWu = strArr[11].Trim();
                ZhuanYeJiShuZhiWu = ZhuanYeJiShuZhiWu.Replace("\r\n", "");
            }
            catch (Exception)
            { }

            try
            {
                // Index 16 follows the four skipped placeholder fields.
                ShuXiZhuanYeYouHeZhuanChang = strArr[16].Trim();
                ShuXiZhuanYeYouHeZhuanChang = ShuXiZhuanYeYouHeZhuanChang.Replace("\r\n", "");
            }
            catch (Exception)
            { }

            try
            {
                // Indices 25 to 27 follow the five family columns at 20 to 24.
                XianRenZhiWu = strArr[25].Trim();
                XianRenZhiWu = XianRenZhiWu.Replace("\r\n", "");
            }
            catch (Exception)
            { }

            try
            {
                NiRenZhiWu = strArr[26].Trim();
                NiRenZhiWu = NiRenZhiWu.Replace("\r\n", "");
            }
            catch (Exception)
            { }

            try
            {
                NiMianZhiWu = strArr[27].Trim();
                NiMianZhiWu = NiMianZhiWu.Replace("\r\n", "");
            }
            catch (Exception)
            { }

            try
            {
                // The résumé keeps its internal line breaks; only GetFormattedJianLi's space
                // handling is applied.
                JianLi = strArr[17].Trim();
                JianLi = GetFormattedJianLi(JianLi);
            }
            catch (Exception)
            { }

            try
            {
                // Award and assessment text are only trimmed, so their line breaks are preserved.
                JiangChengQingKuang = strArr[18].Trim();
            }
            catch (Exception)
            { }

            try
            {
                NianDuKaoHeJieGuo = strArr[19].Trim();
            }
            catch (Exception)
            { }

            try
            {
                // Index 28 is read without removing line breaks, like the other long-text fields.
                RenMianLiYou = strArr[28].Trim();
            }
            catch (Exception)
            { }

            try
            {
                ChengBaoDanWei = strArr[29].Trim();
            }
            catch (Exception)
            { }

            try
            {
                JiSuanNianLingShiJian = strArr[30].Trim();
                JiSuanNianLingShiJian = JiSuanNianLingShiJian.Replace("\r\n", "");
                JiSuanNianLingShiJian = GetFormattedTimeStr(JiSuanNianLingShiJian);
            }
            catch (Exception)
            { }
            try
            {
                // The fill-in time is at index 32, after the form filler at 31, because
                // ObjectToString appends it last.
                TianBiaoShiJian = strArr[32].Trim();
                TianBiaoShiJian = TianBiaoShiJian.Replace("\r\n", "");
                TianBiaoShiJian = GetFormattedTimeStr(TianBiaoShiJian);
            }
            catch (Exception)
            { }
            try
            {
                TianBiaoRen = strArr[31].Trim();
                TianBiaoRen = TianBiaoRen.Replace("\r\n", "");
            }
            catch (Exception)
            { }

            #region "学历学位及家庭主要成员及重要社会关系"

            try
            {
                // Index 9 holds four values as
                // "fulltime-degree#fulltime-title@inservice-degree#inservice-title", e.g.
                // "A#B@C#D" gives A, B, C and D in that order.
                string str_XueliXuewei = strArr[9];
                // 依据特定分隔符，分割学历学位字段内容
                char[] splitchar_XueliXuewei = { '@' };
                string[] strArr_XueliXuewei = str_XueliXuewei.Split(splitchar_XueliXuewei);
                string str_QuanRiZhi = strArr_XueliXuewei[0];
                char[] splitchar_XueliXuewei_QuanRiZhiJiaoYu = { '#' };
                // If a half lacks '#', the index [1] access below throws and the catch abandons
                // the rest of this block, so values assigned before the throw stay set while the
                // later ones keep their old values.
                string[] strArr_XueliXuewei_QuanRiZhiJiaoYu = str_QuanRiZhi.Split(splitchar_XueliXuewei_QuanRiZhiJiaoYu);
                // 分离出全日制教育学历字段到独立属性中
                QuanRiZhiJiaoYu_XueLi = strArr_XueliXuewei_QuanRiZhiJiaoYu[0].Trim();
                QuanRiZhiJiaoYu_XueLi = QuanRiZhiJiaoYu_XueLi.Replace("\r\n", "");
                // 分离出全日制教育学位字段到独立属性中
                QuanRiZhiJiaoYu_XueWei = strArr_XueliXuewei_QuanRiZhiJiaoYu[1].Trim();
                QuanRiZhiJiaoYu_XueWei = QuanRiZhiJiaoYu_XueWei.Replace("\r\n", "");
                // 继续分离出，在职教育学历学位字段到独立属性中
                string str_ZaiZhi = strArr_XueliXuewei[1];
                char[] splitchar_XueliXuewei_ZaiZhiJiaoYu = { '#' };
                string[] strArr_XueliXuewei_ZaiZhiJiaoYu = str_ZaiZhi.Split(splitchar_XueliXuewei_ZaiZhiJiaoYu);
                ZaiZhiJiaoYu_XueLi = strArr_XueliXuewei_ZaiZhiJiaoYu[0].Trim();
                ZaiZhiJiaoYu_XueLi = ZaiZhiJiaoYu_XueLi.Replace("\r\n", "");
                ZaiZhiJiaoYu_XueWei = strArr_XueliXuewei_ZaiZhiJiaoYu[1].Trim();
                ZaiZhiJiaoYu_XueWei = ZaiZhiJiaoYu_XueWei.Replace("\r\n", "");
            }
            catch (Exception)
            { }

            // 分离出学历学位毕业院校字段
            try
            {

                // Index 10 uses the same '@' then '#' layout for the four graduating-school
                // values, with the same partial-failure behaviour as the block above.
                string str_XueliXueweiBiyeyuanxiao = strArr[10]; //学历毕业院校学位毕业院校
                // 依据特定分隔符，分割学历学位字段内容
                char[] splitchar_XueliBiyeyuanxiaoXuweiBiyeyuanxiao = { '@' };
                string[] strArr_XueliBiyeyuanxiaoXuweiBiyeyuanxiao = str_XueliXueweiBiyeyuanxiao.Split(splitchar_XueliBiyeyuanxiaoXuweiBiyeyuanxiao);
                string str_QuanRiZhi = strArr_XueliBiyeyuanxiaoXuweiBiyeyuanxiao[0];
                char[] splitchar_XueliXueweiBiyeyuanxiao_QuanRiZhiJiaoYu = { '#' };
                string[] strArr_XueliXueweiBiyeyuanxiao_QuanRiZhiJiaoYu = str_QuanRiZhi.Split(splitchar_XueliXueweiBiyeyuanxiao_QuanRiZhiJiaoYu);
                // 分离出全日制教育学历毕业院校字段到独立属性中
                QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi = strArr_XueliXueweiBiyeyuanxiao_QuanRiZhiJiaoYu[0].Trim();
                QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi = QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.Replace("\r\n", "");
                // 分离出全日制教育学位毕业院校字段到独立属性中
                QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi = strArr_XueliXueweiBiyeyuanxiao_QuanRiZhiJiaoYu[1].Trim();
                QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi = QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.Replace("\r\n", "");
                // 继续分离出，在职教育学历学位毕业院校字段到独立属性中
                string str_ZaiZhi = strArr_XueliBiyeyuanxiaoXuweiBiyeyuanxiao[1];
                char[] splitchar_XueliXueweiBiyeyuanxiao_ZaiZhiJiaoYu = { '#' };
                string[] strArr_XueliXueweiBiyeyuanxiao_ZaiZhiJiaoYu = str_ZaiZhi.Split(splitchar_XueliXueweiBiyeyuanxiao_ZaiZhiJiaoYu);
                ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi = strArr_XueliXueweiBiyeyuanxiao_ZaiZhiJiaoYu[0].Trim();
                ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi = ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.Replace("\r\n", "");
                ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi = strArr_XueliXueweiBiyeyuanxiao_ZaiZhiJiaoYu[1].Trim();
                ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi = ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.Replace("\r\n", "");
            }
            catch (Exception)
            { }

            // 分离出家庭成员及重要社会关系相关字段
            try
            {
                // Indices 20 to 24 each hold one attribute for all members, with '@' separating
                // members; position i in every column belongs to the same person.
                string jTCYReChengWei = strArr[20];
                char[] splitchar_jiatingchengyuanChengwei = { '@' };
                string[] strArr_jiatingchengyuanChengwei = jTCYReChengWei.Split(splitchar_jiatingchengyuanChengwei);

                string jTCYReXingMing = strArr[21];
                char[] splitchar_jiatingchengyuanXingming = { '@' };
                string[] strArr_jiatingchengyuanXingming = jTCYReXingMing.Split(splitchar_jiatingchengyuanXingming);

                string jTCYReChuShengRiQi = strArr[22];
                char[] splitchar_jiatingchengyuanChushengriqi = { '@' };
                string[] strArr_jiatingchengyuanChushengriqi = jTCYReChuShengRiQi.Split(splitchar_jiatingchengyuanChushengriqi);

                string jTCYReZhengZhiMianMao = strArr[23];
                char[] splitchar_jiatingchengyuanZhengzhimianmao = { '@' };
                string[] strArr_jiatingchengyuanZhengzhimianmao = jTCYReZhengZhiMianMao.Split(splitchar_jiatingchengyuanZhengzhimianmao);

                string jTCYReGongZuoDanWeiJiZhiWu = strArr[24];
                char[] splitchar_jiatingchengyuanGongzuodanweijizhiwu = { '@' };
                string[] strArr_jiatingchengyuanGongzuodanweijizhiwu = jTCYReGongZuoDanWeiJiZhiWu.Split(splitchar_jiatingchengyuanGongzuodanweijizhiwu);

                // The member count comes from the ChengWei column alone. A line written by
                // ObjectToString always carries 13 slots, so reading back two real members, e.g.
                // "F@M@@@@@@@@@@@", also adds eleven empty members; a shorter column elsewhere
                // makes its index throw, keeping only the members added before that point.
                int countForJiaTingChengYuan = strArr_jiatingchengyuanChengwei.Length;
                for (int i = 0; i < countForJiaTingChengYuan; i++)
                {
                    Person_FamilyMember p_fm = new Person_FamilyMember();
                    p_fm.ChengWei = strArr_jiatingchengyuanChengwei[i].Trim();
                    p_fm.ChengWei = p_fm.ChengWei.Replace("\r\n", "");
                    p_fm.XingMing = strArr_jiatingchengyuanXingming[i].Trim();
                    p_fm.XingMing = p_fm.XingMing.Replace("\r\n", "");
                    // Member names get the same separator and capitalisation rules as the person's
                    // own name.
                    p_fm.XingMing = GetFormattedName(p_fm.XingMing);
                    p_fm.ChuShengRiQi = strArr_jiatingchengyuanChushengriqi[i].Trim();
                    p_fm.ChuShengRiQi = p_fm.ChuShengRiQi.Replace("\r\n", "");
                    p_fm.ZhengZhiMianMao = strArr_jiatingchengyuanZhengzhimianmao[i].Trim();
                    p_fm.ZhengZhiMianMao = p_fm.ZhengZhiMianMao.Replace("\r\n", "");
                    p_fm.GongZuoDanWeiJiZhiWu = strArr_jiatingchengyuanGongzuodanweijizhiwu[i].Trim();
                    p_fm.GongZuoDanWeiJiZhiWu = p_fm.GongZuoDanWeiJiZhiWu.Replace("\r\n", "");
                    // Appended to whatever the list already holds.
                    List_JiaTingChengYuan.Add(p_fm);
                }
            }
            catch (Exception)
            { }

            #endregion

            return flag;
        }

        /// <summary>
        /// 方法：
        /// 简历实例对象  ==>  对应输入的字符串
        /// 
        /// 按照设计的字段顺序输出，各字段用双引号括起、逗号分隔
        /// 
        /// </summary>
        /// <returns></returns>
        public string ObjectToString()
        {
            // Produces the same 33 quoted fields, in the same order, that DataTableToObject reads
            // back; values are not escaped, so a value containing a quote or '@'/'#' changes how
            // the line splits.
            string str = "";

            // 学历学位字段，全日制教育学历，全日制教育学位，在职教育学历，在职教育学位
            string qrXueliXuewei = QuanRiZhiJiaoYu_XueLi + "#" + QuanRiZhiJiaoYu_XueWei + "@" + ZaiZhiJiaoYu_XueLi + "#" + ZaiZhiJiaoYu_XueWei;
            // The inverse of the '#' and '@' split in DataTableToObject, e.g. full-time "A","B"
            // and in-service "C","D" give "A#B@C#D".
            string qrXueliXueweiBiYeYuanXiao = QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi + "#" + QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi + "@" + ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi + "#" + ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi;

            // 家庭成员及重要社会关系一堆字段，按照结构提取需要的数据出来
            string jTCYReChengWei = "";
            string jTCYReXingMing = "";
            string jTCYReChuShengRiQi = "";
            string jTCYReZhengZhiMianMao = "";
            string jTCYReGongZuoDanWeiJiZhiWu = "";
            // Always emits 13 slots (0 to 12) per column, so each column carries 12 '@' separators
            // whatever the list size; members beyond the thirteenth are not written.
            for (int m = 0; m <= _MaxCount_JiaTingZhuYaoChengYuanJiZhongYaoSheHuiGuanXi - 1; m++)
            {
                // A separator precedes every slot except the first, giving n - 1 separators for n
                // slots.
                if (0 != m)
                {
                    jTCYReChengWei = jTCYReChengWei + "@";
                    jTCYReXingMing = jTCYReXingMing + "@";
                    jTCYReChuShengRiQi = jTCYReChuShengRiQi + "@";
                    jTCYReZhengZhiMianMao = jTCYReZhengZhiMianMao + "@";
                    jTCYReGongZuoDanWeiJiZhiWu = jTCYReGongZuoDanWeiJiZhiWu + "@";
                }

                if (m <= List_JiaTingChengYuan.Count - 1)
                {
                    jTCYReChengWei = jTCYReChengWei + List_JiaTingChengYuan[m].ChengWei;
                    jTCYReXingMing = jTCYReXingMing + List_JiaTingChengYuan[m].XingMing;
                    jTCYReChuShengRiQi = jTCYReChuShengRiQi + List_JiaTingChengYuan[m].ChuShengRiQi;
                    jTCYReZhengZhiMianMao = jTCYReZhengZhiMianMao + List_JiaTingChengYuan[m].ZhengZhiMianMao;                  
                    jTCYReGongZuoDanWeiJiZhiWu = jTCYReGongZuoDanWeiJiZhiWu + List_JiaTingChengYuan[m].GongZuoDanWeiJiZhiWu;
                }
                else
                {
                    // Slots past the end of the list stay empty but still count, keeping all five
                    // columns aligned at 13 positions.
                    jTCYReChengWei = jTCYReChengWei + "";
                    jTCYReXingMing = jTCYReXingMing + "";
                    jTCYReChuShengRiQi = jTCYReChuShengRiQi + "";
                    jTCYReZhengZhiMianMao = jTCYReZhengZhiMianMao + "";
                    jTCYReGongZuoDanWeiJiZhiWu = jTCYReGongZuoDanWeiJiZhiWu + "";
                }
            }

            // 最后，按字段顺序拼接字符串输出
            str = str + "\"" + XingMing + "\"";  // 注意要加“”
            // Fields are joined as quote-value-quote with a comma between, matching the "\",\""
            // split used when reading.
            str = str + ",";
            str = str + "\"" + XingBie + "\"";
            str = str + ",";
            str = str + "\"" + ChuShengNianYue + "\"";
            str = str + ",";
            str = str + "\"" + MinZu + "\"";
            str = str + ",";
            str = str + "\"" + JiGuan + "\"";
            str = str + ",";
            str = str + "\"" + RuDangShiJian + "\"";
            str = str + ",";
            str = str + "\"" + JianKangZhuangKuang + "\"";
            str = str + ",";
            str = str + "\"" + ChuShengDi + "\"";
            str = str + ",";
            str = str + "\"" + CanJiaGongZuoShiJian + "\"";
            str = str + ",";
            str = str + "\"" + qrXueliXuewei + "\"";
            str = str + ",";
            str = str + "\"" + qrXueliXueweiBiYeYuanXiao + "\"";
            str = str + ",";
            str = str + "\"" + ZhuanYeJiShuZhiWu + "\"";
            str = str + ",";
            // Four empty placeholder fields occupy indices 12 to 15 so that the later indices line
            // up with DataTableToObject.
            str = str + "\"" + "" + "\"";
            str = str + ",";
            str = str + "\"" + "" + "\"";
            str = str + ",";
            str = str + "\"" + "" + "\"";
            str = str + ",";
            str = str + "\"" + "" + "\"";
            str = str + ",";
            str = str + "\"" + ShuXiZhuanYeYouHeZhuanChang + "\"";
            str = str + ",";
            str = str + "\"" + JianLi + "\"";
            str = str + ",";
            str = str + "\"" + JiangChengQingKuang + "\"";
            str = str + ",";
            str = str + "\"" + NianDuKaoHeJieGuo + "\"";
            str = str + ",";
            str = str + "\"" + jTCYReChengWei + "\"";
            str = str + ",";
            str = str + "\"" + jTCYReXingMing + "\"";
            str = str + ",";
            str = str + "\"" + jTCYReChuShengRiQi + "\"";
            str = str + ",";
            str = str + "\"" + jTCYReZhengZhiMianMao + "\"";
            str = str + ",";
            str = str + "\"" + jTCYReGongZuoDanWeiJiZhiWu + "\"";
            str = str + ",";
            str = str + "\"" + XianRenZhiWu + "\"";
            str = str + ",";
            str = str + "\"" + NiRenZhiWu + "\"";
            str = str + ",";
            str = str + "\"" + NiMianZhiWu + "\"";
            str = str + ",";
            str = str + "\"" + RenMianLiYou + "\"";
            str = str + ",";
            str = str + "\"" + ChengBaoDanWei + "\"";
            str = str + ",";
            str = str + "\"" + JiSuanNianLingShiJian + "\"";
            str = str + ",";
            // The form filler goes at index 31 and the fill-in time follows at 32.
            str = str + "\"" + TianBiaoRen + "\"";

            // 填表时间存储到最后一个字段
            if ("" == TianBiaoShiJian)
            {
                // Same side effect as in ObjectToXML: an empty fill-in time is replaced with the
                // current time and kept on the object; null is not replaced.
                TianBiaoShiJian = TimeRule.GetFormattedTimeStr(DateTime.Now, 3);
            }
            str = str + ",";
            str = str + "\"" + TianBiaoShiJian + "\"";

            return str;
        }

        /// <summary>
        /// 方法：清空实例对象
        /// </summary>
        public void ClearObject()
        {
            // Sets values to null rather than "", and clears the existing family list in place
            // rather than replacing it. NianLing, ZhaoPianLuJing, Version, JianLi_IndentCharCount
            // and the _Output properties keep their values.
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

            // 职务信息                
            XianRenZhiWu = null;
            NiRenZhiWu = null;
            NiMianZhiWu = null;

            JianLi = null;
            JiangChengQingKuang = null;
            NianDuKaoHeJieGuo = null;
            RenMianLiYou = null;
            // 家庭成员及重要社会关系相关字段                
            List_JiaTingChengYuan.Clear();
            ChengBaoDanWei = null;
            JiSuanNianLingShiJian = null;
            TianBiaoShiJian = null;
            TianBiaoRen = null;
        }

        #endregion

        #region "格式化处理、反射相关方法"

        /// <summary>
        /// 方法：获取对象的某个属性值
        /// </summary>
        /// <param name="name">属性名称</param>
        /// <returns></returns>
        public string GetAttValue(string name)
        {
            // Looks up a public instance property by its exact, case-sensitive name; an unknown
            // name makes GetProperty return null and the call throw. A null value comes back as
            // "", and the int property comes back as text such as "0". List_JiaTingChengYuan is a
            // field, so it cannot be reached this way.
            return Convert.ToString(GetType().GetProperty(name).GetValue(this, null));
        }

        /// <summary>
        /// 方法：格式化姓名
        /// 
        /// 将姓名中可接受的各种分隔符统一替换为标准分隔符，
        /// 并将开头及每个“.”之后的小写英文字母转换为大写
        /// </summary>
        /// <param name="strText">需格式化处理的原始姓名</param>
        /// <returns></returns>
        public static string GetFormattedName(string strText)
        {
            string newStr = "";

            // Both the standard separator and the accepted set come from ConfigInfo; each accepted
            // character is replaced in turn.
            char newSeparator = ConfigInfo.SeparatorForName_Standard;
            string oldSeparators = ConfigInfo.SeparatorsForName_Accepted;
            char[] oldSeparator = oldSeparators.ToCharArray();

            newStr = strText;
            foreach (char c in oldSeparator)
            {
                newStr = newStr.Replace(c, newSeparator);
            }

            // 将开头及“.”之后的小写字母转化为大写
            char[] charArr = newStr.ToCharArray();
            newStr = "";
            // flag is true only for the first character and for the character immediately after a
            // '.'.
            bool flag = true;
            for (int i = 0; i <= charArr.Length - 1; i++)
            {
                // 如果是【.】之后的，或者是第一个字符时
                if (true == flag && charArr[i] >= 'a' && charArr[i] <= 'z')
                {
                    // ASCII lowercase letters sit 32 code points above their uppercase forms, so
                    // this turns 'a' to 'A'; characters outside a–z are left alone.
                    charArr[i] = (char)(charArr[i] - 32);
                }

                // Any non-dot character clears the flag, so in "mary.ann" only 'm' and the 'a'
                // after the dot are raised, giving "Mary.Ann", while in ". ann" the space resets
                // it and 'a' stays lowercase.
                if ('.' == charArr[i])
                {
                    flag = true;
                }
                else 
                {
                    flag = false;
                }

                newStr = newStr + charArr[i];
            }

            return newStr; 
        }

        /// <summary>
        /// 方法：将时间显示格式统一处理
        /// 
        /// 可识别的输入格式：
        /// 【yyyy.m.d】【yyyy.m】【yyyy】中间用点“.”分割
        /// 【yyyy年m月d日】【yyyy年m月】【yyyy年】
        /// 识别后输出为不带分隔符的数字串，月份、日期补足前置0
        /// 无法识别的内容原样返回
        /// </summary>
        /// <param name="strText"></param>
        /// <returns></returns>
        private static string GetFormattedTimeStr(string strText)
        {
            string newStr = "";

            // The pattern is not anchored, so the check below compares the first match with the
            // whole input to require a full match; "2016.1.1" passes, while "x2016" does not.
            Regex rgex_TimeAccuracy_Year = new Regex(@"[0-9]{4}([.][0-9]{1,2}([.][0-9]{1,2})?)?");
            Match match_TimeAccuracy_Year = rgex_TimeAccuracy_Year.Match(strText);
            // An empty input matches as an empty string here, falls through, and comes out as "".
            if (match_TimeAccuracy_Year.Value != strText)
            {
                Regex rgex_TimeAccuracy_Year2 = new Regex(@"[0-9]{4}[年]([0-9]{1,2}[月]([0-9]{1,2}[日])?)?");
                Match match_TimeAccuracy_Year2 = rgex_TimeAccuracy_Year2.Match(strText);

                // Neither dotted nor 年/月/日 form: the input is returned unchanged, e.g. "2016-01".
                if (match_TimeAccuracy_Year2.Value != strText)
                {
                    return strText;
                }
            }

            char Separator = '#';
            string str = "";
            // 日 is dropped and the other markers become '#'. "1998年7月" gives "1998#7#", whose
            // trailing empty piece adds nothing.
            str = strText.Replace("日", "");
            str = str.Replace('.', Separator).Replace('年', Separator).Replace('月', Separator);
            string[] split = {Separator.ToString()};
            string[] strArray = str.Split(split, StringSplitOptions.None);
            // 替换为标准格式，一位数字补足前置0
            foreach (string s in strArray)
            {
                // Single-digit month or day pieces get a leading zero, so "2016.1.5" becomes
                // "20160105" and "2016.10" becomes "201610".
                if (1 == s.Length)
                {
                    newStr = newStr + "0" + s;
                }
                else
                {
                    newStr = newStr + s;
                }
            }

            return newStr;
        }

        /// <summary>
        /// 方法：格式化入党时间时区分主辅党派
        /// 
        /// 以全角分号“；”分隔，只对分号之前的时间部分做格式化，
        /// 分号之后的内容原样保留
        /// 比如“2016.1.1；民盟 1942.1”
        /// 
        /// </summary>
        /// <param name="strText"></param>
        /// <returns></returns>
        private static string GetFormattedRuDangShiJian(string strText)
        {
            string newStr = "";

            char Separator = '；';
            // Only the first full-width semicolon splits; any later ones stay inside the untouched
            // tail.
            int locIndex = strText.IndexOf(Separator);
            // A separator at index 0 is handled by the else branch, where the whole string fails
            // the date patterns and is returned unchanged.
            if (locIndex > 0)
            {
                string firstPart = strText.Substring(0, locIndex);
                // For "2016.1.1；民盟 1942.1" only "2016.1.1" is reformatted, giving "20160101；民盟
                // 1942.1".
                newStr = GetFormattedTimeStr(firstPart);
                newStr = newStr + Separator;

                // A trailing separator is kept but nothing follows it, e.g. "2016.1；" gives
                // "201601；".
                if (locIndex < strText.Length - 1)
                {
                    string lastPart = strText.Substring(locIndex + 1);
                    newStr = newStr + lastPart;
                }
            }
            else 
            {
                newStr = GetFormattedTimeStr(strText);
            }

            return newStr;
        }

        /// <summary>
        /// 方法：格式化个人简历时，区分主段落与第二段
        /// </summary>
        /// <param name="strText"></param>
        /// <returns></returns>
        private static string GetFormattedJianLi(string strText)
        {
            string newStr = "";

            // 清除全角的空格
            newStr = strText;
            // Full-width spaces and full-width hyphens are reduced to their ASCII forms before
            // trimming, so leading full-width spaces are trimmed as well.
            newStr = newStr.Replace("　", " ");
            newStr = newStr.Replace("－", "-");
            newStr = newStr.Trim();

            // 查找第一个空格，若其后不是空格，则再补充一个空格
            int locIndex1 = newStr.IndexOf(' ');
            // After Trim the text cannot start or end with a space, so this holds whenever any
            // space exists.
            if (locIndex1 > 0 && locIndex1 < newStr.Length - 1)
            {
                string leftPart1 = newStr.Substring(0, locIndex1 + 1);
                string rightPart1 = newStr.Substring(locIndex1 + 1);
                // Only the first space is widened: "abc def" becomes "abc  def", while "abc  def"
                // already has a second space and is left as is.
                if (rightPart1.IndexOf(' ') != 0)
                {
                    newStr = leftPart1 + ' ' + rightPart1;
                }
            }

            return newStr;
        }
        #endregion
    }
}

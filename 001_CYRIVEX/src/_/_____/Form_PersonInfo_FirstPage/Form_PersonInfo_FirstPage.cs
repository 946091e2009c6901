using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;


namespace CYRIVEX
{
    /// <summary>
    /// Form_PersonInfo_FirstPage 的交互逻辑
    /// </summary>
    public partial class Form_PersonInfo_FirstPage : UserControl
    {

        /// <summary>
        /// 加载 obj_Person 。
        /// </summary>
        /// <param name="obj_Person"></param>
        public void LoadFormData(Person obj_Person)
        {
            #region 第一部分人员信息

            {
                //姓名
                if (obj_Person.XingMing != null)
                {
                    if (obj_Person.XingMing.Length == 2)
                    {
                        richTextBox_XingMing.Text = obj_Person.XingMing.Substring(0, 1) + "  " + obj_Person.XingMing.Substring(1, 1);
                    }
                    else
                    {
                        richTextBox_XingMing.Text = obj_Person.XingMing;
                    }
                }

                //性别
                if (obj_Person.XingBie != null)
                    richTextBox_XingBie.Text = obj_Person.XingBie;

                //出生年月
                if (obj_Person.ChuShengNianYue != null)
                    richTextBox_ChuShengNianYue.Text = obj_Person.ChuShengNianYue;

                //民族
                if (obj_Person.MinZu != null)
                    richTextBox_MinZu.Text = obj_Person.MinZu;

                //籍贯
                if (obj_Person.JiGuan != null)
                    richTextBox_JiGuan.Text = obj_Person.JiGuan;

                //出生地
                if (obj_Person.ChuShengDi != null)
                    richTextBox_ChuShengDi.Text = obj_Person.ChuShengDi;

                //入党时间
                if (obj_Person.RuDangShiJian != null)
                    richTextBox_RuDangShiJian.Text = obj_Person.RuDangShiJian;

                //参加工作时间
                if (obj_Person.CanJiaGongZuoShiJian != null)
                {
                    richTextBox_CanJiaGongZuoShiJian.Text = obj_Person.CanJiaGongZuoShiJian;
                }

                //健康状况
                if (obj_Person.JianKangZhuangKuang != null)
                    richTextBox_JianKangZhuangKuang.Text = obj_Person.JianKangZhuangKuang;

                //专业技术职务
                if (obj_Person.ZhuanYeJiShuZhiWu != null)
                    richTextBox_ZhuanYeJiShuZhiWu.Text = obj_Person.ZhuanYeJiShuZhiWu;

                //熟悉专业有何专长
                if (obj_Person.ShuXiZhuanYeYouHeZhuanChang != null)
                    richTextBox_ShuXiZhuanYeYouHeZhuanChang.Text = obj_Person.ShuXiZhuanYeYouHeZhuanChang;

                //全日制教育学历
                if (obj_Person.QuanRiZhiJiaoYu_XueLi != null)
                    richTextBox_QuanRiZhiJiaoYu_XueLi.Text = obj_Person.QuanRiZhiJiaoYu_XueLi;

                //全日制教育学位
                if (obj_Person.QuanRiZhiJiaoYu_XueWei != null)
                    richTextBox_QuanRiZhiJiaoYu_XueWei.Text = obj_Person.QuanRiZhiJiaoYu_XueWei;

                //全日制教育学历毕业院校系
                if (obj_Person.QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi != null)
                    richTextBox_QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.Text = obj_Person.QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi;

                //全日制教育学位毕业院校系
                if (obj_Person.QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi != null)
                    richTextBox_QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.Text = obj_Person.QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi;

                //在职教育学历
                if (obj_Person.ZaiZhiJiaoYu_XueLi != null)
                    richTextBox_ZaiZhiJiaoYu_XueLi.Text = obj_Person.ZaiZhiJiaoYu_XueLi;

                //在职教育学位
                if (obj_Person.ZaiZhiJiaoYu_XueWei != null)
                    richTextBox_ZaiZhiJiaoYu_XueWei.Text = obj_Person.ZaiZhiJiaoYu_XueWei;

                //在职教育学历毕业院校系
                if (obj_Person.ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi != null)
                    richTextBox_ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.Text = obj_Person.ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi;

                //在职教育学位毕业院校系
                if (obj_Person.ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi != null)
                    richTextBox_ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.Text = obj_Person.ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi;

                //现任职务
                if (obj_Person.XianRenZhiWu != null)
                {
                    richTextBox_XianRenZhiWu.Text = obj_Person.XianRenZhiWu;
                }

                //拟任职务
                if (obj_Person.NiRenZhiWu != null)
                {
                    richTextBox_NiRenZhiWu.Text = obj_Person.NiRenZhiWu;
                }

                //拟免职务
                if (obj_Person.NiMianZhiWu != null)
                {
                    richTextBox_NiMianZhiWu.Text = obj_Person.NiMianZhiWu;
                }

                //简历
                if (obj_Person.JianLi != null)
                {
                    richTextBox_JianLi.Text = obj_Person.JianLi;
                }

                //照片

                try
                {
                    if (_FilePath_Photo_Temp != "" && File.Exists(_FilePath_Photo_Temp))
                    {
                        LoadPhoto(_FilePath_Photo_Temp);
                    }
                    else
                    {
                        if (obj_Person.ZhaoPian != null && obj_Person.ZhaoPian != "")
                        {
                            _FilePath_Photo_Temp = FileManager.GetTempPhotoPath(_FilePath_Main);
                            byte[] obj_bytes = Convert.FromBase64String(obj_Person.ZhaoPian);
                            try
                            {
                                FileManager.WriteFileFromBytes(_FilePath_Photo_Temp, obj_bytes);
                                LoadPhoto(_FilePath_Photo_Temp);
                            }
                            catch
                            {
                                if (File.Exists(_FilePath_Photo_Temp))
                                    File.Delete(_FilePath_Photo_Temp);
                            }
                        }
                        else
                        {
                            if (_FilePath_Photo != "" && File.Exists(_FilePath_Photo))
                            {
                                LoadPhoto(_FilePath_Photo);
                            }
                        }
                    } 
                }
                catch (Exception){}
            }
            #endregion

            #region 第二部分奖惩情况

            {
                //奖惩情况
                if (obj_Person.JiangChengQingKuang != null)
                {
                    rtb_jiangchengqingkuang.Text = obj_Person.JiangChengQingKuang;
                }
            }
            #endregion

            #region 第三部分年度考核情况

            {
                //年度考核情况
                if (obj_Person.NianDuKaoHeJieGuo != null)
                {
                    //如果是批量修改，如果目标输入框中有数据，且标签是追加到结尾的话，这里自动处理
                    if (Form_BatchUpdate.isAdd == "on" && rtb_niandukaohe.Text.Length > 0)
                    {
                        string strTemp;
                        string strLast;
                        strTemp = rtb_niandukaohe.Text;
                        strLast = strTemp.Substring(strTemp.Length - 1, 1);
                        if (strLast == "。" || strLast == "；" || strLast == "，")
                        {
                            rtb_niandukaohe.Text = strTemp.Substring(0, strTemp.Length - 1);
                        }
                        if (Form_BatchUpdate.isEdit == false)
                        {
                            rtb_niandukaohe.Text += "；" + obj_Person.NianDuKaoHeJieGuo;
                        }
                        else
                        {
                            rtb_niandukaohe.Text = strTemp;
                        }

                    }
                    else
                    {
                        rtb_niandukaohe.Text = obj_Person.NianDuKaoHeJieGuo;
                    }
                }
            }
            #endregion

            #region 第四部分任（免）理由

            {
                //任（免）理由
                if (obj_Person.RenMianLiYou != null)
                {
                    rtb_renmianliyou.Text = obj_Person.RenMianLiYou;
                }

            }
            #endregion

            #region 第五部分家庭成员情况

            int i = 1;
            for (; i <= obj_Person.List_JiaTingChengYuan.Count; ++i)
            {
                panel_SecondPage.Controls["rtb_jiatingchengyuan_" + i + "_1"].Text = obj_Person.List_JiaTingChengYuan[i - 1].ChengWei;
                panel_SecondPage.Controls["rtb_jiatingchengyuan_" + i + "_2"].Text = obj_Person.List_JiaTingChengYuan[i - 1].GetXingMing_Formatted();
                panel_SecondPage.Controls["rtb_jiatingchengyuan_" + i + "_3"].Text = obj_Person.List_JiaTingChengYuan[i - 1].ChuShengRiQi;
                panel_SecondPage.Controls["rtb_jiatingchengyuan_" + i + "_4"].Text = obj_Person.List_JiaTingChengYuan[i - 1].ZhengZhiMianMao;
                panel_SecondPage.Controls["rtb_jiatingchengyuan_" + i + "_5"].Text = obj_Person.List_JiaTingChengYuan[i - 1].GongZuoDanWeiJiZhiWu;

                if (10 == i)
                    break;
            }
            #endregion

            #region 第六部分统计数据

            {
                //呈报单位
                if (obj_Person.ChengBaoDanWei != null)
                    rtb_chengbaodanwei.Text = obj_Person.ChengBaoDanWei;

                //计算年龄时间
                if (obj_Person.JiSuanNianLingShiJian != null)
                {
                    if (obj_Person.JiSuanNianLingShiJian != "")
                    {
                        rtb_jisuannianlingshijian.Text = obj_Person.JiSuanNianLingShiJian;
                    }
                    else
                    {
                        DateTime nowTime = DateTime.Now;
                        rtb_jisuannianlingshijian.Text = TimeRule.GetFormattedTimeStr(nowTime, 3);
                    }
                }

                //填表时间
                if (obj_Person.TianBiaoShiJian != null)
                {
                    if (obj_Person.TianBiaoShiJian != "")
                    {
                        rtb_tianbiaoshijian.Text = obj_Person.TianBiaoShiJian;
                    }
                    else
                    {
                    }
                }


                //填表人
                if (obj_Person.TianBiaoRen != null)
                    rtb_tianbiaoren.Text = obj_Person.TianBiaoRen;

                //身份证号
                if (obj_Person.ShenFenZheng != null)
                    rtb_shenfenzheng.Text = obj_Person.ShenFenZheng;
            }
            #endregion


        }

        /// <summary>
        /// 左对齐文字。
        /// </summary>
        private void SetTextAlign()
        {
            List<string> strExceptControlNames = new List<string>();
            //简历比较特殊，有排版控制
            strExceptControlNames.Add("richTextBox_JianLi");

            foreach (Control rtb in list_Controls_RichTextBox)
            {
                string strName = "";
                try { strName = rtb.Name; }
                catch (Exception){}

                bool isExcept = false;

                foreach (string name in strExceptControlNames)
                {
                    if (strName == name)
                    {
                        isExcept = true;
                        break;
                    }
                }

                if(!isExcept)
                    FormManager.SetTextAlign((RichTextBox)rtb);
            }
        }

        private void SetVerticalAlign()
        {
            List<string> strExceptControlNames = new List<string>();
            //简历比较特殊，有排版控制
            strExceptControlNames.Add("richTextBox_JianLi");

            foreach (Control rtb in list_Controls_RichTextBox)
            {
                string strName = "";
                try { strName = rtb.Name; }
                catch (Exception) { }

                bool isExcept = false;

                foreach (string name in strExceptControlNames)
                {
                    if (strName == name)
                    {
                        isExcept = true;
                        break;
                    }
                }

                if (!isExcept)
                    FormManager.SetVerticalAlign((RichTextBox)rtb);
            }
        }

        private void SetFont()
        {
            //格式化选中文本
            foreach (Control rtb in list_Controls_RichTextBox)
            {
                string strName = "";
                try { strName = rtb.Name; }
                catch (Exception) { }
                if (strName != "richTextBox_JianLi")
                {
                    ((RichTextBox)rtb).LanguageOption = RichTextBoxLanguageOptions.UIFonts;
                }
            }
        }

        /// <summary>
        /// 计算年龄。
        /// </summary>
        private void Calculate()
        {
            Calculate_Age();
        }

        private void LoadPhoto(string strFilePath)
        {
            //在指定文件夹找照片
            if (File.Exists(strFilePath))
            {
                //图片解码
                Image _img = Image.FromFile(strFilePath);
                Image _img2 = new Bitmap(_img);
                //OK
                _img.Dispose();
                pictureBox_ZhaoPian.Image = _img2;
            }
            else
            {
                pictureBox_ZhaoPian.Image = null;
            }
        }

        /// <summary>
        /// 格式化表格。
        /// </summary>
        private void FormatForm()
        {
            List<string> strExceptControlNames = new List<string>();
            //以下职务已经特殊处理
            strExceptControlNames.Add("richTextBox_XianRenZhiWu");
            strExceptControlNames.Add("richTextBox_NiRenZhiWu");
            strExceptControlNames.Add("richTextBox_NiMianZhiWu");
            //简历比较特殊，有排版控制
            strExceptControlNames.Add("richTextBox_JianLi");


            foreach (Control rtb in list_Controls_RichTextBox)
            {
                string strName = "";
                try { strName = rtb.Name; }
                catch (Exception) { }

                bool isExcept = false;

                foreach (string name in strExceptControlNames)
                {
                    if (strName == name)
                    {
                        isExcept = true;
                        break;
                    }
                }

                if (isExcept)
                    continue;

                string strControlType = "";
                try { strControlType = rtb.GetType().ToString(); }
                catch (Exception){}

                switch (strControlType)
                {
                    case "System.Windows.Forms.RichTextBox":
                        FormManager.FormatRichText_FontSize((RichTextBox)rtb);
                        break;
                }
            }

            Formate_ZhiWuResize(richTextBox_XianRenZhiWu);
            Formate_ZhiWuResize(richTextBox_NiRenZhiWu);
            Formate_ZhiWuResize(richTextBox_NiMianZhiWu);

            Format_ZhiWu_SetPosition();

            Format_JianLi(richTextBox_JianLi);
        }

        public static void Format_JianLi(RichTextBox obj)
        {
            int selectionStart = obj.SelectionStart;//保存缩放前光标位置

            FormManager.FormatRichText_FontSize(obj, true);

            //复位光标
            obj.Select(selectionStart, 0);
        }

        private void Formate_ZhiWuResize(RichTextBox obj)
        {
            //初装值，一行时的值
            int iValue1 = 33;
            int iValue2 = 48;
            //容纳4行的iValue2
            int iValue3 = 98;
            int iValue;

            Size objSize_W = obj.Size;

            FormManager.SetRichText_FontSize(obj, 12);
            objSize_W.Height = iValue1;
            obj.Size = objSize_W;

            //计算富文本的真实行数
            int lineCount = FormManager.GetLineCount(obj);

            if (lineCount == 3)
            {
                objSize_W.Height = iValue2;
                obj.Size = objSize_W;
            }//3行以上,重构第3行开始的排版方法
            else if (lineCount > 3)
            {
                //选第10.5号字体，可以容纳4行
                FormManager.SetRichText_FontSize(obj, 10.5F);
                //任免表和减负表修改了职务的长度，部分人员整体职务字数偏多，文本框里放不进去，第二行只显示了一半，发生原因是富余高度不够。

                iValue = FormManager.GetRichText_linesHeight(obj);

                objSize_W.Height = iValue2;
                obj.Size = objSize_W;
                if (iValue > obj.Size.Height)
                {
                    FormManager.SetRichText_FontSize(obj, 9F);
                    iValue = FormManager.GetRichText_linesHeight(obj);

                    if (iValue > obj.Size.Height)
                    {
                        FormManager.SetRichText_FontSize(obj, 7.5F);
                        iValue = FormManager.GetRichText_linesHeight(obj);

                        if (iValue > obj.Size.Height)
                        {
                            objSize_W = obj.Size;
                            if (iValue > iValue3)
                            {
                                objSize_W.Height = iValue3;
                            }
                            else
                            {
                                objSize_W.Height = iValue;
                            }
                            obj.Size = objSize_W;
                        }
                        else
                        {
                            objSize_W = obj.Size;
                            objSize_W.Height = iValue;
                            obj.Size = objSize_W;
                        }
                    }
                    else
                    {
                        objSize_W = obj.Size;
                        objSize_W.Height = iValue;
                        obj.Size = objSize_W;
                    }
                }
                else
                {
                    objSize_W = obj.Size;
                    objSize_W.Height = iValue;
                    obj.Size = objSize_W;
                }
            }
        }

        private bool Format_ZhiWu_SetPosition()
        {
            //职务大小调整后，控制下下2个富文本框和3个控件的位置。
            int addLine = 1;
            int iGap = 4;
            int iMaxHeight = 860;


            Point objPoint = richTextBox_XianRenZhiWu.Location;
            Size objSize = richTextBox_XianRenZhiWu.Size;

            //控制label值
            Point labelPoint = label_XianRenZhiWu.Location;
            Size labelSize = label_XianRenZhiWu.Size;
            labelSize.Height = objSize.Height + iGap;
            label_XianRenZhiWu.Size = labelSize;
            labelPoint.Y = objPoint.Y - iGap / 2;
            label_XianRenZhiWu.Location = labelPoint;
            //控制pictrue位置
            labelPoint = pic_XianRenZhiWu.Location;
            labelSize = pic_XianRenZhiWu.Size;
            labelSize.Height = objSize.Height + iGap;
            labelPoint.Y = objPoint.Y - iGap / 2;
            pic_XianRenZhiWu.Size = labelSize;
            pic_XianRenZhiWu.Location = labelPoint;



            objPoint.Y = (objPoint.Y + objSize.Height) + iGap - addLine;
            richTextBox_NiRenZhiWu.Location = objPoint;

            objPoint = richTextBox_NiRenZhiWu.Location;
            objSize = richTextBox_NiRenZhiWu.Size;

            //控制label值
            labelPoint = label_NiRenZhiWu.Location;
            labelSize = label_NiRenZhiWu.Size;
            labelSize.Height = objSize.Height + iGap;
            label_NiRenZhiWu.Size = labelSize;
            labelPoint.Y = objPoint.Y - iGap / 2;
            label_NiRenZhiWu.Location = labelPoint;
            //控制pictrue位置
            labelPoint = pic_NiRenZhiWu.Location;
            labelSize = pic_NiRenZhiWu.Size;
            labelSize.Height = objSize.Height + iGap;
            labelPoint.Y = objPoint.Y - iGap / 2;
            pic_NiRenZhiWu.Size = labelSize;
            pic_NiRenZhiWu.Location = labelPoint;


            objPoint.Y = (objPoint.Y + objSize.Height) + iGap - addLine;
            richTextBox_NiMianZhiWu.Location = objPoint;

            objPoint = richTextBox_NiMianZhiWu.Location;
            objSize = richTextBox_NiMianZhiWu.Size;

            //控制label值
            labelPoint = label_NiMianZhiWu.Location;
            labelSize = label_NiMianZhiWu.Size;
            labelSize.Height = objSize.Height + iGap;
            label_NiMianZhiWu.Size = labelSize;
            labelPoint.Y = objPoint.Y - iGap / 2;
            label_NiMianZhiWu.Location = labelPoint;
            //控制pictrue位置
            labelPoint = pic_nimianzhiwu.Location;
            labelSize = pic_nimianzhiwu.Size;
            labelSize.Height = objSize.Height + iGap;
            labelPoint.Y = objPoint.Y - iGap / 2;
            pic_nimianzhiwu.Size = labelSize;
            pic_nimianzhiwu.Location = labelPoint;


            Point jianLiPoint = richTextBox_JianLi.Location;
            Size jianLiSize = richTextBox_JianLi.Size;

            bool changed = false;
            if (jianLiSize.Height != iMaxHeight - (objPoint.Y + objSize.Height + iGap / 2 + iGap - addLine))
            {
                changed = true;
            }

            jianLiPoint.Y = (objPoint.Y + objSize.Height) + iGap / 2 + iGap - addLine;
            jianLiSize.Height = iMaxHeight - (objPoint.Y + objSize.Height + iGap / 2 + iGap - addLine);
            richTextBox_JianLi.Location = jianLiPoint;
            richTextBox_JianLi.Size = jianLiSize;

            objPoint = richTextBox_JianLi.Location;
            objSize = richTextBox_JianLi.Size;

            //控制label值
            labelPoint = label_JianLi.Location;
            labelSize = label_JianLi.Size;
            labelSize.Height = objSize.Height + iGap * 2;
            labelPoint.Y = objPoint.Y - iGap;
            label_JianLi.Size = labelSize;
            label_JianLi.Location = labelPoint;

            //控制pictrue位置
            labelPoint = pic_JianLi.Location;
            labelSize = pic_JianLi.Size;
            labelSize.Height = objSize.Height + iGap * 2;
            labelPoint.Y = objPoint.Y - iGap;
            pic_JianLi.Size = labelSize;
            pic_JianLi.Location = labelPoint;

            return changed;
        }


        /// <summary>
        /// 检查人员的填报信息。
        /// </summary>
        /// <returns>返回0表示没有异常，非0表示有逻辑错误，errorMessage在有错误的时候会记录下内容</returns>
        public int Checkout_Logic(ref string str_ErrorMessage)
        {
            //返回值
            int res = 0;

            //Person_InputCheck_FirstPage逻辑检查，如果检查不合格则返回参数-1
            int tempRes = Checkout_Logic_FirstPage(ref str_ErrorMessage);
            if (tempRes != 0)
                res = -1;

            //Person_InputCheck_SecondPage，逻辑检查，如果检查不合格则返回参数-2
            tempRes = Checkout_Logic_SecondPage(ref str_ErrorMessage);
            if (str_ErrorMessage != "")
                res = -2;

            return res;
        }

        public string GetPersonNameFromForm()
        {
            string strName = "";
            strName = richTextBox_XingMing.Text.Replace(" ", "");
            return strName;
        }

        /// <summary>
        /// 检查人员的填报信息。
        /// </summary>
        /// <param name="errorMesssage">
        /// 传入参数
        /// 返回参数 错误信息串
        /// </param>
        /// <returns>
        /// 返回0表示没有异常，非0表示有逻辑错误，
        /// errorMessage在有错误的时候会记录下内容
        /// </returns>
        public int Checkout_Logic_FirstPage(ref string errorMesssage) 
        {
            errorMesssage = "";

            int res = 0;
            bool hasRightValue_Birthday = true;
            bool hasRightValue_JoinJob = true;
            bool hasRightValue_JoinParty = true;

            //判断录入的出生年月是否合理
            if ("" == richTextBox_ChuShengNianYue.Text)
            {
                hasRightValue_Birthday = false;
            }

            //判断录入的入党时间是否合理
            string str_RuDangShiJian = "";
            if ("" == richTextBox_RuDangShiJian.Text)
            {
                //正常入党人员是党员状态才会往这些信息文本框中输入，其他人员为空是正常的。
                hasRightValue_JoinParty = false;
            }
            else
            {
                str_RuDangShiJian = TimeRule.GetRuDangShiJianStr(richTextBox_RuDangShiJian.Text);
                if ("" == str_RuDangShiJian)
                {
                    hasRightValue_JoinParty = false;
                }
            }

            //判断录入的参加工作时间情况
            if ("" == richTextBox_CanJiaGongZuoShiJian.Text)
            {
                //当前情况，很多人员录入了空值，本语句正确标记了此种情况。
                hasRightValue_JoinJob = false;
            }

            //统计截止时间，由参数计算人员年龄的时间。
            //控制录入的参加工作时间和入党时间，都应该小于截止时间。
            DateTime jisuanTime = DateTime.Now.Date;
            if (rtb_jisuannianlingshijian.Text != "")
            {
                jisuanTime = Calculator.GetDate(rtb_jisuannianlingshijian.Text);
            }
            else
            {
            }

            //录入参数格式规则检查
            if (hasRightValue_Birthday)
            {
                try
                {
                    //判断实际年龄
                    int Age = 0;
                    Age = Calculator.GetAge(richTextBox_ChuShengNianYue.Text, rtb_jisuannianlingshijian.Text);

                    if (Age > 100 || Age < 18)
                    {
                        if (errorMesssage == "")
                        {
                            errorMesssage = "实际年龄应该年满18周岁，且小于100周岁！";
                        }
                        else
                        {
                            errorMesssage = errorMesssage + "\r\n实际年龄应该年满18周岁，且小于100周岁！";
                        }
                        res = -1;
                    }
                }
                catch (Exception)//没有输入出生年月信息
                {
                    hasRightValue_Birthday = false;
                }
            }

            if (hasRightValue_JoinParty)
            {
                try
                {

                    DateTime canJiaGongZuoShiJian = Calculator.GetDate(richTextBox_RuDangShiJian.Text);
                    if (DateTime.Compare(canJiaGongZuoShiJian, jisuanTime) > 0)
                    {
                        if (errorMesssage == "")
                        {
                            errorMesssage = "参加组织日期应早于当前日期(计算年龄时间)！";
                        }
                        else
                        {
                            errorMesssage = errorMesssage + "\r\n参加组织日期应早于当前日期(计算年龄时间)！";
                        }
                        res = -1;
                    }
                }
                catch (Exception){}
            }

            //判断入党时年龄是否年满18周岁
            if (hasRightValue_Birthday && hasRightValue_JoinParty)
            {
                try
                {
                    int age = Calculator.GetAge(richTextBox_ChuShengNianYue.Text, str_RuDangShiJian);

                    if (age < 18)
                    {
                        if (errorMesssage == "")
                        {
                            errorMesssage = "人员入党时年龄应年满18周岁！";
                        }
                        else
                        {
                            errorMesssage = errorMesssage + "\r\n人员入党时年龄应年满18周岁！";
                        }
                        res = -1;
                    }

                }
                catch (Exception){}
            }

            if (hasRightValue_JoinJob)
            {
                try
                {

                    DateTime canJiaGongZuoShiJian = Calculator.GetDate(richTextBox_CanJiaGongZuoShiJian.Text.Trim());
                    if (DateTime.Compare(canJiaGongZuoShiJian, jisuanTime) > 0)
                    {
                        if (errorMesssage == "")
                        {
                            errorMesssage = "参加工作日期应早于当前日期(计算年龄时间)！";
                        }
                        else
                        {
                            errorMesssage = errorMesssage + "\r\n参加工作日期应早于当前日期(计算年龄时间)！";
                        }
                        res = -1;
                    }
                }
                catch (Exception){}
            }
          
            return res;

        }


        /// <summary>
        /// 逻辑检查。
        /// </summary>
        /// <param name="errorMessage">
        /// 
        /// 传入参数
        /// 
        /// 返回参数</param>
        /// <returns></returns>
        public int Checkout_Logic_SecondPage(ref string errorMessage) 
        {
            int res = 0;
            string temp = "";
            string errorMessage_ChildAge = "";//子女年龄问题
            string errorMessage_JiaTingChengYuan_ZhengZhiMianMao = "";//家庭成员政治面貌问题


            string currentRichboxName_ChengWei = "";
            string currentRichboxName_ChuShengRiQi = "";
            string currentRichboxName_ZhengZhiMianMao = "";

            for (int i = 1; i <= 10; ++i)
            {
                currentRichboxName_ChengWei = "rtb_jiatingchengyuan_" + i + "_1";
                currentRichboxName_ChuShengRiQi = "rtb_jiatingchengyuan_" + i + "_3";//家庭成员出生日期
                currentRichboxName_ZhengZhiMianMao = "rtb_jiatingchengyuan_" + i + "_4";//家庭成员正政治面貌

                //检查子女出生年月和填报人出生年月
                res = CheckChildAge(GetTextBox(currentRichboxName_ChengWei), GetTextBox(currentRichboxName_ChuShengRiQi), ref errorMessage_ChildAge);

                //检查共青团员年龄小于28岁
                res = CheckTuanYuan(GetTextBox(currentRichboxName_ZhengZhiMianMao), GetTextBox(currentRichboxName_ChuShengRiQi), ref errorMessage_JiaTingChengYuan_ZhengZhiMianMao);

                //错误信息串

                //子女年龄信息串处理
                temp = "";
                if (errorMessage_ChildAge != "")
                {
                    temp = "家庭成员第" + i.ToString() + "行  "+errorMessage_ChildAge;
                    if (errorMessage_JiaTingChengYuan_ZhengZhiMianMao != "")
                    {
                        temp = temp + "；" + errorMessage_JiaTingChengYuan_ZhengZhiMianMao;
                    }
                }
                else if (errorMessage_JiaTingChengYuan_ZhengZhiMianMao != "")
                {
                    temp = "家庭成员第" + i.ToString() + "行  " + errorMessage_JiaTingChengYuan_ZhengZhiMianMao;
                }

                if (temp != "")
                {
                    if (errorMessage != "")
                    {
                        errorMessage = errorMessage + "\r\n" + temp;
                    }
                    else
                    {
                        errorMessage = temp;
                    }
                }
            }



            //增加对身份证信息的判断
            string strIDCardNum = rtb_shenfenzheng.Text;
            res = CheckIDCard(strIDCardNum, ref errorMessage);


            return res;
        }

        /// <summary>
        /// 子女年龄限制。
        /// </summary>
        /// <param name="ChengWei"></param>
        /// <param name="ChuShengRiQi"></param>
        /// <param name="errorMessage">错误信息</param>
        /// <returns></returns>
        public int CheckChildAge(RichTextBox ChengWei, RichTextBox ChuShengRiQi, ref string errorMessage)
        {
            errorMessage = "";
            int res = 0;

            //填报人出生年月
            string rtb_ChuShengNianYue = richTextBox_ChuShengNianYue.Text;

            //子女的称谓是“儿子”、“女儿”；
            //自己的出生日期要小于子女的出生日期，其余不报错。
            if ((ChengWei.Text == "儿子" ||
                ChengWei.Text == "长子" ||
                ChengWei.Text == "次子" ||
                ChengWei.Text == "三子" ||
                ChengWei.Text == "四子" ||
                ChengWei.Text == "五子" ||
                ChengWei.Text == "其他儿子" ||
                ChengWei.Text == "女儿" ||
                ChengWei.Text == "长女" ||
                ChengWei.Text == "次女" ||
                ChengWei.Text == "三女" ||
                ChengWei.Text == "四女" ||
                ChengWei.Text == "五女" ||
                ChengWei.Text == "其他女儿") &&
                ChuShengRiQi.Text != "" &&
                rtb_ChuShengNianYue != "")
            {
                try
                {
                    DateTime Person_ChuShengNianYue = Calculator.GetDate(rtb_ChuShengNianYue);
                    DateTime Child_ChuShengNianYue = Calculator.GetDate(ChuShengRiQi.Text);

                    //子女的出生日期一定要大于本人的出生日期
                    if (DateTime.Compare(Person_ChuShengNianYue, Child_ChuShengNianYue) >= 0)
                    {
                        res = 21;
                        if (errorMessage == "")
                        {
                            errorMessage = "儿（女）的出生日期应晚于本人出生日期！";
                        }
                        else
                        {
                            errorMessage = errorMessage + "\r\n儿（女）的出生日期应晚于本人出生日期！";
                        }
                    }
                }
                catch (Exception)//出生年月格式错误
                {
                    res = 21;
                    if (errorMessage == "")
                    {
                        errorMessage = "人员输入的出生年月格式不正确！";
                    }
                    else
                    {
                        errorMessage = errorMessage + "\r\n人员输入的出生年月格式不正确！";
                    }
                }
            }
            return res;
        }

        public int CheckTuanYuan(RichTextBox ZhengZhiMianMao, RichTextBox ChuShengRiQi, ref string errorMessage)
        {
            int res = 0;
            errorMessage = "";
            if (ZhengZhiMianMao.Text.Trim() == "共青团员")
            {
                int age = Calculator.GetAge(ChuShengRiQi.Text, rtb_jisuannianlingshijian.Text);
                //通知书中说小于28岁
                if (age > 28)
                {
                    res = 22;
                    if (errorMessage == "")
                    {
                        errorMessage = "家庭成员政治面貌为“共青团员”时，人员年龄应小于28岁!";
                    }
                    else
                    {
                        errorMessage = errorMessage + "\r\n家庭成员政治面貌为“共青团员”时，人员年龄应小于28岁!";
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// 检查身份证号的逻辑。
        /// </summary>
        /// <param name="idNumber">身份证号码</param>
        /// <param name="errorMessage">错误信息</param>
        /// <returns></returns>
        public int CheckIDCard(string idNumber, ref string errorMessage)
        {
            int res = 0;

            bool flagRes = true;
            if (idNumber.Length == 0)
            {
                return res;
            }

            //18位或15位身份证号
            if (idNumber.Length == 18)
            {
                flagRes = CheckIDCard18(idNumber);
            }
            else if (idNumber.Length == 15)
            {
                flagRes = CheckIDCard15(idNumber);
            }
            else
            {
                if (errorMessage == "")
                {
                    errorMessage="身份证号应为18位或15位长度。";
                }
                else
                {
                    errorMessage = errorMessage + "\r\n" + "身份证号应为18位或15位长度。";
                }

                return 31;
            }

            if (flagRes == false)
            {
                if (errorMessage == "")
                {
                    errorMessage = "身份证号不符合公安部标准。";
                }
                else
                {
                    errorMessage = errorMessage + "\r\n" + "身份证号不符合公安部标准。";
                }
                return 31;
            }
            else
            {
                //如果身份证号码还是正确的，则检查身份证号中的内容
                //生日和人员录入的生日是否一致
                bool flag_ChuShengNianYue = CheckIDCard_ChuShengNianYue(idNumber);
                bool flag_XingBie = CheckIDCard_XingBie(idNumber);
                if (flag_ChuShengNianYue == false)
                {
                    if (errorMessage == "")
                    {
                        errorMessage = "身份证号中出生年月与该人员录入的出生年月不一致。";
                    }
                    else
                    {
                        errorMessage = errorMessage + "\r\n" + "身份证号中出生年月与该人员录入的出生年月不一致。";
                    }
                    res = 31;

                }

                //判断性别与身份证中是否一致
                if (flag_XingBie == false)
                {
                    if (errorMessage == "")
                    {
                        errorMessage = "身份证号中性别标识位与该人员录入的性别不一致。";
                    }
                    else
                    {
                        errorMessage = errorMessage + "\r\n" + "身份证号中性别标识位与该人员录入的性别不一致。";
                    }
                    res = 31;
                }

                return res;
            }
        }

        /// <summary>
        /// 比较身份证中的性别与person基本信息中的性别。
        /// 性别标识位为奇数表示男，偶数表示女。
        /// </summary>
        /// <param name="idNumber"></param>
        /// <returns></returns>
        public bool CheckIDCard_XingBie(string idNumber)
        {
            try
            {
                int tempOrder = 0;
                //15位
                if (idNumber.Length == 15)
                {
                    tempOrder = int.Parse(idNumber.Substring(14, 1));
                }
                //18位
                else if (idNumber.Length == 18)
                {
                    tempOrder = int.Parse(idNumber.Substring(16, 1));
                }
                else
                {
                    return true;
                }

                //只判断录入“男”或“女”的情况
                if (richTextBox_XingBie.Text == "男" || richTextBox_XingBie.Text == "女")
                {
                    if (richTextBox_XingBie.Text == "男" && tempOrder % 2 != 1)
                    {
                        return false;
                    }
                    if (richTextBox_XingBie.Text == "女" && tempOrder % 2 != 0)
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                return true;
            }
        }


        /// <summary>
        /// 检查身份证中出生日期与录入出生日期是否一致。
        /// </summary>
        /// <param name="idNumber">person里关于身份证的信息</param>
        /// <returns></returns>
        public bool CheckIDCard_ChuShengNianYue(string idNumber) 
        {
            //身份证中出生日期
            string temp = idNumber.Substring(6, 8);
            if (idNumber.Length == 15)
            {
                temp = "19" + idNumber.Substring(6, 6);
            }

            //录入出生日期
            string today = richTextBox_ChuShengNianYue.Text;

            //比较，注意理想的状态下，长度是一致的
            if ((today.Length == 4) && (temp.Substring(0, 4) != today))
            {
                return false;
            }
            else if ((today.Length == 6) && (temp.Substring(0, 6) != today))
            {
                return false;
            }
            else if ((today.Length == 8) && (temp != today))
            {
                return false;
            }

            return true;

        }

        /// <summary>
        /// 检查18位身份证号是否合规。
        /// 1）18位的身份证号 2）地区码符合
        /// 3）出生年月的格式符合，且是一个合理的值(yyyyMMdd)
        /// 4）能正确的计算国家统一的检验位
        /// </summary>
        public bool CheckIDCard18(string idNumber)
        {
            long n = 0;
            if (long.TryParse(idNumber.Remove(17), out n) == false
                || n < Math.Pow(10, 16) || long.TryParse(idNumber.Replace('x', '0').Replace('X', '0'), out n) == false)
            {//数字验证
                return false;
            }
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            if (address.IndexOf(idNumber.Remove(2)) == -1)
            {//省份验证
                return false;
            }
            string birth = idNumber.Substring(6, 8).Insert(6, "-").Insert(4, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParse(birth, out time) == false)
            {//生日验证
                return false;
            }
            string[] arrVarifyCode = ("1,0,x,9,8,7,6,5,4,3,2").Split(',');
            string[] Wi = ("7,9,10,5,8,4,2,1,6,3,7,9,10,5,8,4,2").Split(',');
            char[] Ai = idNumber.Remove(17).ToCharArray();
            int sum = 0;
            for (int i = 0; i < 17; i++)
            {
                sum += int.Parse(Wi[i]) * int.Parse(Ai[i].ToString());
            }
            int y = -1;
            Math.DivRem(sum, 11, out y);
            System.Console.WriteLine("Y的理论值: " + y);
            if (arrVarifyCode[y] != idNumber.Substring(17, 1).ToLower())
            {//校验码验证
                return false;
            }
            return true;//符合GB11643-1999标准
        }

        /// <summary>
        /// 检查15位身份证号是否合规。
        /// 1）15位的身份证号 2）地区码符合
        /// 3）出生年月的格式符合，且是一个合理的值(yyMMdd)
        /// </summary>
        private bool CheckIDCard15(string idNumber)
        {
            
            long n = 0;
            if (long.TryParse(idNumber, out n) == false || n < Math.Pow(10, 14))
            {
                return false;//数字验证
            }
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            if (address.IndexOf(idNumber.Remove(2)) == -1)
            {
                return false;//省份验证
            }
            string birth = idNumber.Substring(6, 6).Insert(4, "-").Insert(2, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParse(birth, out time) == false)
            {
                return false;//生日验证
            }
            return true;//符合15位身份证标准
        }

        //根据控件的Name获取对象
        /// <summary>
        /// 注意只返回富文本框控件
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public RichTextBox GetTextBox(string name)
        {
            Control[] findControls = Controls.Find(name, true);

            if (findControls.Length > 0)
            {
                Control tempControl = (Control)findControls[0];
                return (RichTextBox)tempControl;
            }
            else
            {
                return new RichTextBox();
            }

        }
        /// <summary>
        /// 判断是否为新文件：新建的人员或姓名已改变。
        /// </summary>
        /// <returns></returns>
        public bool IsNewFile()
        {
            //新建的人员
            if (_IsNewPerson == true)
            {
                return true;
            }

            //查看姓名是不是改变了
            if (_PersonName != GetPersonNameFromForm())
            {
                return true;
            }

            //不是新的文件
            return false;

        }
    }
}

/*
 * Shows and edits one person's appointment form as a user control whose rich text boxes sit on a
 * first-page panel and a second-page panel, and moves data between those boxes and a Person
 * object. InitForm or RefreshForm loads a Person through LoadFormData and then re-lays out every
 * box with FormatAll; GetFormData reads the boxes back and SavePerson writes them as XML or text,
 * with the photo embedded in the file or copied beside it. The Enter, Leave, TextChanged and
 * KeyDown handlers of the boxes share the flags _IsEditing, _IsResponsing and _IsEdited, so only
 * typing, menu actions or other non-load changes mark the form edited, and the handlers do not
 * re-enter one another. Leaving a box validates it by its Tag and re-formats it, while
 * Checkout_Logic runs cross-field checks on dates, family members and the ID number. The photo is
 * edited on a temporary copy, and that path together with ActionType_Photo decides what is shown,
 * saved and deleted at disposal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;


namespace CYRIVEX
{
    /// <summary>
    /// Form_PersonInfo_FirstPage 的交互逻辑
    /// </summary>
    public partial class Form_PersonInfo_FirstPage : UserControl
    {

        #region 字段

        /// <summary>
        /// 窗体中全部的录入框（富文本框），构造时按类型收集。
        /// </summary>
        private List<Control> list_Controls_RichTextBox = new List<Control>();

        /// <summary>
        /// Backing field of FilePath_Main; InitForm and SetFilePath set it, and the temporary photo
        /// path is derived from it by FileManager.GetTempPhotoPath.
        /// </summary>
        private string _FilePath_Main = "";
        /// <summary>
        /// Backing field of FilePath_Photo; InitForm fills it only while it is still empty, so a
        /// value assigned before InitForm survives, and SetFilePath replaces it after saving.
        /// </summary>
        private string _FilePath_Photo = "";
        /// <summary>
        /// Backing field of FilePath_Photo_Temp; LoadFormData and the photo click handler create it
        /// lazily, and GetFilePath_PhotoForOutput prefers it over the original photo whenever the
        /// file exists.
        /// </summary>
        private string _FilePath_Photo_Temp = "";
        /// <summary>
        /// Backing field of PersonName; IsNewFile compares it with the name currently in the form,
        /// so a renamed person counts as a new file.
        /// </summary>
        private string _PersonName = "";
        /// <summary>
        /// Stays true until InitForm receives a non-empty path.
        /// </summary>
        private bool _IsNewPerson = true;
        /// <summary>
        /// Set by the input handlers, the menu actions and the family row operations; loading or
        /// refreshing data never sets it.
        /// </summary>
        private bool _IsEdited = false;
        private int _PageNo = 1;
        /// <summary>
        /// Read by GetFilePath_PhotoForOutput, ResetPhotoImage and SavePerson; the value 2 hides
        /// the photo and drops it from output and saving.
        /// </summary>
        private int _ActionType_Photo = 0;
        /// <summary>
        /// When true, FormBeforeDisposed keeps the temporary photo and IsSkipChecking skips
        /// validation on Leave.
        /// </summary>
        private bool _IsDisposeByCode = false;

        /// <summary>
        /// 键盘录入中（KeyDown到KeyUp之间），此时的文本变化才是用户的修改。
        /// </summary>
        private bool _IsEditing = false;
        /// <summary>
        /// 正在处理录入框事件，防止事件重入。
        /// </summary>
        private bool _IsResponsing = false;
        /// <summary>
        /// 已经调用过FormBeforeDisposed，此后不再校验录入。
        /// </summary>
        private bool _IsFormBeforeDisposed = false;
        /// <summary>
        /// 当前获得焦点的录入框及其获得焦点时的内容（离开时比较，用于识别代码选择、输入法等非键盘的修改）。
        /// </summary>
        private RichTextBox _RichTextBox_Entered = null;
        /// <summary>
        /// RefreshForm refreshes this snapshot after a reload, so text put in by a batch update is
        /// not taken for a user edit when the box is left.
        /// </summary>
        private string _Text_Entered = "";
        /// <summary>
        /// 正在设置双页显示时面板的位置。
        /// </summary>
        private bool _IsSettingBounds = false;

        #endregion

        #region 属性

        /// <summary>
        /// 表格是否被用户修改过（加载数据不算修改）。
        /// </summary>
        public bool IsEdited
        {
            get { return _IsEdited; }
            set { _IsEdited = value; }
        }

        /// <summary>
        /// 是否为新建的（未对应文件的）任免表。
        /// </summary>
        public bool IsNewPerson
        {
            get { return _IsNewPerson; }
            set { _IsNewPerson = value; }
        }

        /// <summary>
        /// 任免表文件（.lrmx/.lrm）的全路径，新建的任免表为""。
        /// </summary>
        public string FilePath_Main
        {
            get { return _FilePath_Main; }
            set { _FilePath_Main = value; }
        }

        /// <summary>
        /// 原始照片文件的路径（.lrm为同名的.pic，.lrmx为""，照片保存在文件中）。
        /// </summary>
        public string FilePath_Photo
        {
            get { return _FilePath_Photo; }
            set { _FilePath_Photo = value; }
        }

        /// <summary>
        /// 临时照片文件（~文件名.pic）的路径，照片的修改都在临时照片上进行，没有时为""。
        /// </summary>
        public string FilePath_Photo_Temp
        {
            get { return _FilePath_Photo_Temp; }
            set { _FilePath_Photo_Temp = value; }
        }

        /// <summary>
        /// 最近一次打开或保存时的姓名（不含空格）。
        /// </summary>
        public string PersonName
        {
            get { return _PersonName; }
            set { _PersonName = value; }
        }

        /// <summary>
        /// 单页显示时显示的页：1 第一页，2 第二页。
        /// </summary>
        public int PageNo
        {
            get { return _PageNo; }
            set { _PageNo = value; }
        }

        /// <summary>
        /// 尚未保存的照片操作：0 = 照片未改变；1 = 更换照片；2 = 删除照片。
        /// 由照片窗体（Form_Photo）设置，保存时使用。
        /// </summary>
        public int ActionType_Photo
        {
            get { return _ActionType_Photo; }
            set { _ActionType_Photo = value; }
        }

        /// <summary>
        /// 是否由程序替换释放（切换人员时重建窗体），此时不删除共用的临时照片，也不校验录入。
        /// </summary>
        public bool IsDisposeByCode
        {
            get { return _IsDisposeByCode; }
            set { _IsDisposeByCode = value; }
        }

        #endregion

        /// <summary>
        /// 构造函数：新建一张空白任免表。
        /// </summary>
        public Form_PersonInfo_FirstPage()
        {
            InitializeComponent();

            // The box list must be filled before SetComponent binds handlers to it and before
            // FormatAll lays the boxes out; both only see the boxes collected here.
            FormManager.GetControlsByType(list_Controls_RichTextBox, "System.Windows.Forms.RichTextBox", this);
            SetComponent();

            FormatAll();
        }

        /// <summary>
        /// 初始化窗体：设置文件路径，加载人员信息并排版。
        /// </summary>
        /// <param name="obj_Person">人员信息</param>
        /// <param name="strFilePath">任免表文件全路径</param>
        public void InitForm(Person obj_Person, string strFilePath)
        {
            // A null path is treated like an empty one, which makes the form a new, unsaved
            // person.
            if (strFilePath == null)
            {
                strFilePath = "";
            }
            _FilePath_Main = strFilePath;
            if ("" == _FilePath_Photo)
            {
                // Set only while empty, so a photo path assigned before InitForm is kept rather
                // than replaced by the default derived from the main file.
                _FilePath_Photo = FileManager.GetDefaultPhotoPath(strFilePath);
            }
            _IsNewPerson = ("" == strFilePath);
            // The name is stored without spaces so that it matches GetPersonNameFromForm, which
            // strips the padding LoadFormData inserts into two-character names.
            if ("" == _PersonName && obj_Person.XingMing != null)
            {
                _PersonName = obj_Person.XingMing.Replace(" ", "");
            }

            // The current image is held so ResetPhotoImage can dispose it after LoadFormData has
            // assigned a new one; disposing it earlier would leave the picture box drawing a
            // released image.
            Image img_Old = pictureBox_ZhaoPian.Image;
            LoadFormData(obj_Person);
            ResetPhotoImage(img_Old);
            // Line breaks are normalized before FormatAll so that the layout measures the same
            // text the user will edit.
            NormalizeLineBreaks();

            FormatAll();
        }

        /// <summary>
        /// 批量修改后刷新窗体：只加载obj_Person中不为null的信息项，并重新排版，不改变路径和状态。
        /// </summary>
        /// <param name="obj_Person">人员信息</param>
        public void RefreshForm(Person obj_Person)
        {
            // Same load sequence as InitForm, but the paths, IsNewPerson and PersonName are left
            // untouched, and null members of obj_Person keep the existing box text.
            Image img_Old = pictureBox_ZhaoPian.Image;
            LoadFormData(obj_Person);
            ResetPhotoImage(img_Old);
            NormalizeLineBreaks();

            FormatAll();
            Calculate_Age();

            // The snapshot of the focused box is refreshed, so Leave does not count the reloaded
            // text as a change made by the user.
            if (_RichTextBox_Entered != null)
            {
                _Text_Entered = _RichTextBox_Entered.Text;
            }
        }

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
                    // A null member leaves its box untouched, which lets RefreshForm pass a partly
                    // filled Person. A name of exactly two characters is shown with two spaces
                    // between them, e.g. "AB" becomes "A  B"; GetFormData and
                    // GetPersonNameFromForm strip those spaces again.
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
                    // The photo source is chosen in order: an existing temporary file, then the
                    // Base64 photo embedded in the Person, then the original photo file; with none
                    // of them the picture box keeps its current image.
                    if (_FilePath_Photo_Temp != "" && File.Exists(_FilePath_Photo_Temp))
                    {
                        LoadPhoto(_FilePath_Photo_Temp);
                    }
                    else
                    {
                        if (obj_Person.ZhaoPian != null && obj_Person.ZhaoPian != "")
                        {
                            // The embedded bytes are written to a new temporary file derived from
                            // the main path, so later photo edits work on that copy; an invalid
                            // Base64 string throws before anything is written and is swallowed by
                            // the outer catch.
                            _FilePath_Photo_Temp = FileManager.GetTempPhotoPath(_FilePath_Main);
                            byte[] obj_bytes = Convert.FromBase64String(obj_Person.ZhaoPian);
                            try
                            {
                                FileManager.WriteFileFromBytes(_FilePath_Photo_Temp, obj_bytes);
                                LoadPhoto(_FilePath_Photo_Temp);
                            }
                            catch
                            {
                                // A failed write or load removes the partly written file; the temp
                                // path itself stays set, but GetFilePath_PhotoForOutput and later
                                // loads check File.Exists before using it.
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
                        // Batch append mode: strTemp holds the original text, a trailing 。, ； or ，
                        // is dropped, then the new value is appended after a full-width semicolon,
                        // e.g. "A。" with new value "B" becomes "A；B". With Form_BatchUpdate.isEdit
                        // true the original text, trailing mark included, is restored and the new
                        // value is not used.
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

            // Rows are filled from the list in order and the loop stops after row 10, the last row
            // of boxes; rows past the list's count keep whatever text they already had.
            int i = 1;
            for (; i <= obj_Person.List_JiaTingChengYuan.Count; ++i)
            {
                // Boxes are found by name on panel_SecondPage, e.g. row 3, column 2 is
                // rtb_jiatingchengyuan_3_2.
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
                    // An empty age-calculation date is replaced by today's date formatted by
                    // TimeRule in style 3, whereas an empty fill-in date leaves its box as it was.
                    if (obj_Person.JiSuanNianLingShiJian != "")
                    {
                        rtb_jisuannianlingshijian.Text = obj_Person.JiSuanNianLingShiJian;
                    }
                    else
                    {
                        rtb_jisuannianlingshijian.Text = TimeRule.GetFormattedTimeStr(DateTime.Now, 3);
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

            // A box whose Name cannot be read is treated as unnamed and is still aligned.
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

        /// <summary>
        /// Vertically aligns every box except the resume through FormManager.SetVerticalAlign;
        /// FormatAll catches any exception this throws.
        /// </summary>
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

        /// <summary>
        /// Sets LanguageOption to UIFonts on every box except the resume, which keeps its own
        /// option.
        /// </summary>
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

        /// <summary>
        /// Copies the decoded image into a new Bitmap and disposes the original, because an Image
        /// from Image.FromFile keeps its file open until disposed, which would block later copying,
        /// overwriting or deleting of the photo file. A missing file clears the picture box.
        /// </summary>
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
            // The three duty boxes and the resume are left out of the generic font sizing because
            // each gets its own sizing and layout further down.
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

                // Only boxes whose runtime type name is exactly System.Windows.Forms.RichTextBox
                // are sized; a subclass would produce another type name and be skipped.
                switch (strControlType)
                {
                    case "System.Windows.Forms.RichTextBox":
                        FormManager.FormatRichText_FontSize((RichTextBox)rtb);
                        break;
                }
            }

            // Order matters: the duty boxes are resized first, then stacked by
            // Format_ZhiWu_SetPosition, which derives the resume's position and height from the
            // last one, and only then is the resume text formatted at its final size.
            Format_ZhiWuResize(richTextBox_XianRenZhiWu);
            Format_ZhiWuResize(richTextBox_NiRenZhiWu);
            Format_ZhiWuResize(richTextBox_NiMianZhiWu);

            Format_ZhiWu_SetPosition();

            Format_JianLi(richTextBox_JianLi);
        }

        /// <summary>
        /// Lets FormManager resize the resume font, with the second argument set to true, and then
        /// puts the caret back at its old position, since resizing can move the selection.
        /// </summary>
        public static void Format_JianLi(RichTextBox obj)
        {
            int selectionStart = obj.SelectionStart;//保存缩放前光标位置

            FormManager.FormatRichText_FontSize(obj, true);

            //复位光标
            obj.Select(selectionStart, 0);
        }

        /// <summary>
        /// Sizes a duty box by its wrapped line count at 12 pt: one or two lines keep height 33,
        /// three lines get 48. Beyond three lines the font drops to 10.5, then 9, then 7.5 pt,
        /// stopping at the first size whose measured line height fits in 48, and the box takes that
        /// measured height. If even 7.5 pt does not fit, the box grows to the measured height but
        /// not above 98; e.g. 60 gives 60, 120 gives 98.
        /// </summary>
        private void Format_ZhiWuResize(RichTextBox obj)
        {
            //初装值，一行时的值
            int iValue1 = 33;
            int iValue2 = 48;
            //容纳4行的iValue2
            int iValue3 = 98;
            int iValue;

            Size objSize_W = obj.Size;

            // The height is reset to the one-line value before counting lines, so a box enlarged
            // by an earlier pass is measured from the same starting size.
            FormManager.SetRichText_FontSize(obj, 12);
            objSize_W.Height = iValue1;
            obj.Size = objSize_W;

            //计算富文本的真实行数
            int lineCount = FormManager.GetLineCount(obj);

            // A count of 1 or 2 matches neither branch and keeps the 33-pixel height at 12 pt.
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

        /// <summary>
        /// Stacks the three duty boxes and stretches the resume to the bottom limit 860. Each box
        /// starts at the previous box's bottom plus iGap minus addLine, i.e. 3 pixels lower; each
        /// label and picture frame starts iGap/2 = 2 above its box and is iGap = 4 taller. Returns
        /// true only when the resume height changes, so callers know to re-lay out the resume text.
        /// </summary>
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



            // Example: a current-duty box at Y 300 with height 48 puts the next box at 300 + 48 +
            // 4 - 1 = 351.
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
            // The test uses the same expression as the new height below, so changed is true only
            // when the resume is actually resized.
            if (jianLiSize.Height != iMaxHeight - (objPoint.Y + objSize.Height + iGap / 2 + iGap - addLine))
            {
                changed = true;
            }

            // Example: a last duty box at Y 500 with height 33 puts the resume at 500 + 33 + 2 + 4
            // - 1 = 538 with height 860 - 538 = 322.
            jianLiPoint.Y = (objPoint.Y + objSize.Height) + iGap / 2 + iGap - addLine;
            jianLiSize.Height = iMaxHeight - (objPoint.Y + objSize.Height + iGap / 2 + iGap - addLine);
            richTextBox_JianLi.Location = jianLiPoint;
            richTextBox_JianLi.Size = jianLiSize;

            objPoint = richTextBox_JianLi.Location;
            objSize = richTextBox_JianLi.Size;

            //控制label值
            labelPoint = label_JianLi.Location;
            labelSize = label_JianLi.Size;
            // The resume label and frame extend iGap = 4 above and below the box, twice the margin
            // used for the duty rows.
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
            // Checkout_Logic_FirstPage clears str_ErrorMessage before checking, so any incoming
            // text is dropped; the second-page check then appends its own messages after the first
            // page's.
            if (tempRes != 0)
                res = -1;

            //Person_InputCheck_SecondPage，逻辑检查，如果检查不合格则返回参数-2
            tempRes = Checkout_Logic_SecondPage(ref str_ErrorMessage);
            // A second-page failure overwrites -1, so -2 is returned whenever the second page
            // fails, whatever the first page's result was.
            if (tempRes != 0)
                res = -2;

            return res;
        }

        public string GetPersonNameFromForm()
        {
            // Removes every space, undoing the padding that LoadFormData and the name check on
            // Leave add to two-character names.
            return richTextBox_XingMing.Text.Replace(" ", "");
        }

        /// <summary>
        /// 检查人员的填报信息。
        /// </summary>
        /// <param name="errorMessage">
        /// 传入参数
        /// 返回参数 错误信息串
        /// </param>
        /// <returns>
        /// 返回0表示没有异常，非0表示有逻辑错误，
        /// errorMessage在有错误的时候会记录下内容
        /// </returns>
        public int Checkout_Logic_FirstPage(ref string errorMessage) 
        {
            errorMessage = "";

            int res = 0;
            // Each flag starts true and is cleared when its box is empty or cannot be read, so the
            // later checks only run on dates that could be interpreted.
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
                // The party date is passed through TimeRule.GetRuDangShiJianStr, and an empty
                // result counts as having no usable date; the extracted string is used again for
                // the age-at-joining check.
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
            // The comparison date defaults to today and is replaced by the age-calculation date
            // whenever that box holds text.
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
                    int Age = Calculator.GetAge(richTextBox_ChuShengNianYue.Text, rtb_jisuannianlingshijian.Text);

                    // Valid ages are 18 through 100 inclusive, so 17 or 101 adds the message and
                    // sets the result to -1.
                    if (Age > 100 || Age < 18)
                    {
                        if (errorMessage == "")
                        {
                            errorMessage = "实际年龄应该年满18周岁，且小于100周岁！";
                        }
                        else
                        {
                            errorMessage = errorMessage + "\r\n实际年龄应该年满18周岁，且小于100周岁！";
                        }
                        res = -1;
                    }
                }
                catch (Exception)//没有输入出生年月信息
                {
                    // A throw here clears hasRightValue_Birthday, which also skips the
                    // age-at-joining check below.
                    hasRightValue_Birthday = false;
                }
            }

            if (hasRightValue_JoinParty)
            {
                try
                {

                    DateTime ruDangShiJian = Calculator.GetDate(richTextBox_RuDangShiJian.Text);
                    // Only a date later than the comparison date fails; the same day passes
                    // because Compare returns 0 for equal dates.
                    if (DateTime.Compare(ruDangShiJian, jisuanTime) > 0)
                    {
                        if (errorMessage == "")
                        {
                            errorMessage = "参加组织日期应早于当前日期(计算年龄时间)！";
                        }
                        else
                        {
                            errorMessage = errorMessage + "\r\n参加组织日期应早于当前日期(计算年龄时间)！";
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
                    // Uses the party date extracted by TimeRule rather than the raw text, so extra
                    // words in the box do not reach Calculator.GetAge.
                    int age = Calculator.GetAge(richTextBox_ChuShengNianYue.Text, str_RuDangShiJian);

                    if (age < 18)
                    {
                        if (errorMessage == "")
                        {
                            errorMessage = "人员入党时年龄应年满18周岁！";
                        }
                        else
                        {
                            errorMessage = errorMessage + "\r\n人员入党时年龄应年满18周岁！";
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

                    // The work date is trimmed before parsing, while the party date is not.
                    DateTime canJiaGongZuoShiJian = Calculator.GetDate(richTextBox_CanJiaGongZuoShiJian.Text.Trim());
                    if (DateTime.Compare(canJiaGongZuoShiJian, jisuanTime) > 0)
                    {
                        if (errorMessage == "")
                        {
                            errorMessage = "参加工作日期应早于当前日期(计算年龄时间)！";
                        }
                        else
                        {
                            errorMessage = errorMessage + "\r\n参加工作日期应早于当前日期(计算年龄时间)！";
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
            // res keeps the largest code returned by the helpers (21 child age, 22 league member,
            // 31 ID card), so a failing row keeps the result non-zero even when later rows pass.
            int res = 0;
            string temp = "";
            string errorMessage_ChildAge = "";//子女年龄问题
            string errorMessage_JiaTingChengYuan_ZhengZhiMianMao = "";//家庭成员政治面貌问题


            string currentRichboxName_ChengWei = "";
            string currentRichboxName_ChuShengRiQi = "";
            string currentRichboxName_ZhengZhiMianMao = "";

            // All ten rows are checked even when blank; both helpers return 0 for rows whose boxes
            // are empty or do not match their rules.
            for (int i = 1; i <= 10; ++i)
            {
                currentRichboxName_ChengWei = "rtb_jiatingchengyuan_" + i + "_1";
                currentRichboxName_ChuShengRiQi = "rtb_jiatingchengyuan_" + i + "_3";//家庭成员出生日期
                currentRichboxName_ZhengZhiMianMao = "rtb_jiatingchengyuan_" + i + "_4";//家庭成员正政治面貌

                //检查子女出生年月和填报人出生年月
                res = Math.Max(res, CheckChildAge(GetTextBox(currentRichboxName_ChengWei), GetTextBox(currentRichboxName_ChuShengRiQi), ref errorMessage_ChildAge));

                //检查共青团员年龄小于28岁
                res = Math.Max(res, CheckTuanYuan(GetTextBox(currentRichboxName_ZhengZhiMianMao), GetTextBox(currentRichboxName_ChuShengRiQi), ref errorMessage_JiaTingChengYuan_ZhengZhiMianMao));

                //错误信息串

                //子女年龄信息串处理
                temp = "";
                // Both helpers clear their message on every call, so these strings describe row i
                // only; a row with both problems becomes one line with the row number and both
                // messages joined by a full-width semicolon.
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
            // The ID card message is appended straight to errorMessage, and its code 31 exceeds
            // the family codes, so any ID failure decides the returned value.
            res = Math.Max(res, CheckIDCard(strIDCardNum, ref errorMessage));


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
            // Only the listed son and daughter titles are checked, and only when both birth dates
            // are filled in; any other title or an empty date returns 0.
            errorMessage = "";
            int res = 0;

            //填报人出生年月
            string strChuShengNianYue = richTextBox_ChuShengNianYue.Text;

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
                strChuShengNianYue != "")
            {
                try
                {
                    DateTime Person_ChuShengNianYue = Calculator.GetDate(strChuShengNianYue);
                    DateTime Child_ChuShengNianYue = Calculator.GetDate(ChuShengRiQi.Text);

                    //子女的出生日期一定要大于本人的出生日期
                    if (DateTime.Compare(Person_ChuShengNianYue, Child_ChuShengNianYue) >= 0)
                    {
                        // Equal birth dates also fail because Compare returns 0 and the test is >=
                        // 0.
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
                    // A parse failure of either date gives the same format message and code 21.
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

        /// <summary>
        /// Flags a family member whose trimmed political status equals 共青团员 and whose age at the
        /// age-calculation date is over 28, returning 22; an age of exactly 28 passes.
        /// </summary>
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
            // Empty input passes with 0. A length other than 18 or 15 returns 31 at once, and a
            // number failing the structural check also returns 31 without the birth and sex
            // comparisons; only a valid number runs both comparisons, each adding its own message,
            // so both can be reported together.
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
            // The sex digit is at index 14 for 15 digits and index 16 for 18 digits; an odd digit
            // must go with 男 and an even one with 女, e.g. 3 with 女 returns false. Any other
            // entered sex, any other length, or a non-digit that makes int.Parse throw returns
            // true.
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
            string strBirth_IDCard = idNumber.Substring(6, 8);
            // For 15 digits the yyMMdd at index 6 gets a 19 prefix, e.g. 800512 becomes 19800512;
            // the earlier 8-character Substring still fits within 15 characters.
            if (idNumber.Length == 15)
            {
                strBirth_IDCard = "19" + idNumber.Substring(6, 6);
            }

            //录入出生日期
            string strChuShengNianYue = richTextBox_ChuShengNianYue.Text;

            //比较，注意理想的状态下，长度是一致的
            if ((strChuShengNianYue.Length == 4) && (strBirth_IDCard.Substring(0, 4) != strChuShengNianYue))
            {
                return false;
            }
            else if ((strChuShengNianYue.Length == 6) && (strBirth_IDCard.Substring(0, 6) != strChuShengNianYue))
            {
                return false;
            }
            else if ((strChuShengNianYue.Length == 8) && (strBirth_IDCard != strChuShengNianYue))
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
            // The first 17 characters must parse as a number of at least 10^16, which rules out a
            // leading zero, and the whole string must parse once x or X is read as 0, so a letter
            // is only accepted in the last place.
            if (long.TryParse(idNumber.Remove(17), out n) == false
                || n < Math.Pow(10, 16) || long.TryParse(idNumber.Replace('x', '0').Replace('X', '0'), out n) == false)
            {//数字验证
                return false;
            }
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            // The first two digits must occur in the code string; the x separators keep a
            // two-digit search from matching across neighbouring codes.
            if (address.IndexOf(idNumber.Remove(2)) == -1)
            {//省份验证
                return false;
            }
            // yyyyMMdd becomes yyyy-MM-dd by inserting at 6 and then at 4, e.g. 19800512 ->
            // 198005-12 -> 1980-05-12; TryParse rejects impossible dates such as a 13th month.
            string birth = idNumber.Substring(6, 8).Insert(6, "-").Insert(4, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParse(birth, out time) == false)
            {//生日验证
                return false;
            }
            string[] arrVerifyCode = ("1,0,x,9,8,7,6,5,4,3,2").Split(',');
            string[] Wi = ("7,9,10,5,8,4,2,1,6,3,7,9,10,5,8,4,2").Split(',');
            // Each of the first 17 digits is multiplied by its weight in Wi, and the sum's
            // remainder modulo 11 (0 to 10) indexes arrVerifyCode, e.g. remainder 2 selects x. The
            // last character is lower-cased before comparison, so X is accepted too.
            char[] Ai = idNumber.Remove(17).ToCharArray();
            int sum = 0;
            for (int i = 0; i < 17; i++)
            {
                sum += int.Parse(Wi[i]) * int.Parse(Ai[i].ToString());
            }
            int y = -1;
            Math.DivRem(sum, 11, out y);
            System.Console.WriteLine("Y的理论值: " + y);
            if (arrVerifyCode[y] != idNumber.Substring(17, 1).ToLower())
            {//校验码验证
                return false;
            }
            return true;//符合GB11643-1999标准
        }

        /// <summary>
        /// 检查15位身份证号是否合规。
        /// 1）15位的身份证号 2）地区码符合
        /// 3）出生年月的格式符合，且是一个合理的值(yyMMdd)
        /// 出生年份为19yy，补全为四位再解析（两位的年份能否解析取决于区域设置）
        /// </summary>
        private bool CheckIDCard15(string idNumber)
        {
            
            long n = 0;
            // All 15 characters must be digits forming a number of at least 10^14, which rules out
            // a leading zero.
            if (long.TryParse(idNumber, out n) == false || n < Math.Pow(10, 14))
            {
                return false;//数字验证
            }
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            if (address.IndexOf(idNumber.Remove(2)) == -1)
            {
                return false;//省份验证
            }
            // yyMMdd becomes 19yy-MM-dd, e.g. 800512 -> 8005-12 -> 80-05-12 -> 1980-05-12; a
            // 15-digit number has no check digit to verify.
            string birth = "19" + idNumber.Substring(6, 6).Insert(4, "-").Insert(2, "-");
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
            // Searches child controls recursively by name and casts the first match. When nothing
            // is found, a new empty box that belongs to no form is returned, so callers can read
            // Text without a null check.
            Control[] findControls = Controls.Find(name, true);

            if (findControls.Length > 0)
            {
                return (RichTextBox)findControls[0];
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

        #region 窗体数据

        /// <summary>
        /// 将窗体中的信息读入obj_Person（LoadFormData的逆过程），并生成打印所需的输出格式。
        /// </summary>
        /// <param name="obj_Person">人员信息（新建的对象）</param>
        /// <param name="isForSaving">true：用于保存文件，同时写入照片数据（ZhaoPian）和版本号（Version）</param>
        public void GetFormData(Person obj_Person, bool isForSaving)
        {
            #region 第一部分人员信息

            // Spaces are removed from the name, reversing the two-character padding used for
            // display.
            obj_Person.XingMing = richTextBox_XingMing.Text.Replace(" ", "");
            obj_Person.XingBie = richTextBox_XingBie.Text;
            obj_Person.ChuShengNianYue = richTextBox_ChuShengNianYue.Text;
            obj_Person.MinZu = richTextBox_MinZu.Text;
            obj_Person.JiGuan = richTextBox_JiGuan.Text;
            obj_Person.ChuShengDi = richTextBox_ChuShengDi.Text;
            // Half-width semicolons in the party date become full-width, the same change
            // Checkout_RichTextBox makes on Leave.
            obj_Person.RuDangShiJian = richTextBox_RuDangShiJian.Text.Replace(";", "；");
            obj_Person.CanJiaGongZuoShiJian = richTextBox_CanJiaGongZuoShiJian.Text;
            obj_Person.JianKangZhuangKuang = richTextBox_JianKangZhuangKuang.Text;
            obj_Person.ZhuanYeJiShuZhiWu = richTextBox_ZhuanYeJiShuZhiWu.Text;
            obj_Person.ShuXiZhuanYeYouHeZhuanChang = richTextBox_ShuXiZhuanYeYouHeZhuanChang.Text;
            obj_Person.QuanRiZhiJiaoYu_XueLi = richTextBox_QuanRiZhiJiaoYu_XueLi.Text;
            obj_Person.QuanRiZhiJiaoYu_XueWei = richTextBox_QuanRiZhiJiaoYu_XueWei.Text;
            obj_Person.QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi = richTextBox_QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.Text;
            obj_Person.QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi = richTextBox_QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.Text;
            obj_Person.ZaiZhiJiaoYu_XueLi = richTextBox_ZaiZhiJiaoYu_XueLi.Text;
            obj_Person.ZaiZhiJiaoYu_XueWei = richTextBox_ZaiZhiJiaoYu_XueWei.Text;
            obj_Person.ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi = richTextBox_ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.Text;
            obj_Person.ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi = richTextBox_ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.Text;
            obj_Person.XianRenZhiWu = richTextBox_XianRenZhiWu.Text;
            obj_Person.NiRenZhiWu = richTextBox_NiRenZhiWu.Text;
            obj_Person.NiMianZhiWu = richTextBox_NiMianZhiWu.Text;
            // CRLF pairs in the resume are turned into LF before FormManager converts the text
            // into the file format.
            obj_Person.JianLi = FormManager.strFormat_FormToFile_JianLi(richTextBox_JianLi.Text.Replace("\r\n", "\n"));

            #endregion

            #region 第二部分至第四部分

            obj_Person.JiangChengQingKuang = rtb_jiangchengqingkuang.Text;
            obj_Person.NianDuKaoHeJieGuo = rtb_niandukaohe.Text;
            obj_Person.RenMianLiYou = rtb_renmianliyou.Text;

            #endregion

            #region 第五部分家庭成员情况（空行不计）

            // The list is cleared and refilled from all ten rows, dropping rows for which IsNULL
            // is true, so blank rows between members close up; e.g. members in rows 1 and 3 become
            // the list's first and second entries.
            obj_Person.List_JiaTingChengYuan.Clear();
            for (int i = 1; i <= 10; ++i)
            {
                Person_FamilyMember member = new Person_FamilyMember();
                member.ChengWei = GetFamilyRichTextBox(i, 1).Text;
                member.XingMing = GetFamilyRichTextBox(i, 2).Text.Replace(" ", "");
                member.ChuShengRiQi = GetFamilyRichTextBox(i, 3).Text;
                member.ZhengZhiMianMao = GetFamilyRichTextBox(i, 4).Text;
                member.GongZuoDanWeiJiZhiWu = GetFamilyRichTextBox(i, 5).Text;
                if (!member.IsNULL())
                {
                    obj_Person.List_JiaTingChengYuan.Add(member);
                }
            }

            #endregion

            #region 第六部分统计数据

            obj_Person.ChengBaoDanWei = rtb_chengbaodanwei.Text;
            obj_Person.JiSuanNianLingShiJian = rtb_jisuannianlingshijian.Text;
            obj_Person.TianBiaoShiJian = rtb_tianbiaoshijian.Text;
            obj_Person.TianBiaoRen = rtb_tianbiaoren.Text;
            obj_Person.ShenFenZheng = rtb_shenfenzheng.Text;

            #endregion

            #region 照片

            // ZhaoPianLuJing is set in both modes; only when saving is the photo file read and
            // embedded as Base64, and ZhaoPian stays empty when there is no current photo or it
            // was deleted.
            string strFilePath_Photo = GetFilePath_PhotoForOutput();
            obj_Person.ZhaoPianLuJing = strFilePath_Photo;
            if (isForSaving)
            {
                obj_Person.ZhaoPian = "";
                if (strFilePath_Photo != "")
                {
                    obj_Person.ZhaoPian = Convert.ToBase64String(FileManager.ReadFileToBytes(strFilePath_Photo));
                }
                obj_Person.Version = RMB.newForm_Main.m_ClientVersion;
            }

            #endregion

            #region 打印输出格式

            //简历：与转换程序（SolbeZo）相同的排版与输出
            Format_JianLi(richTextBox_JianLi);
            // Format_JianLi runs first so that the output text and indent count reflect the
            // resume's final font size.
            obj_Person.JianLi_Output = FormManager.strFormat_FormToOutput_JianLi(richTextBox_JianLi);
            obj_Person.JianLi_IndentCharCount = FormManager.GetIndentCharCount(richTextBox_JianLi);

            //计算年龄时间、填表时间为空时，输出按当天计算（同转换程序），录入的值不变
            string strJiSuanNianLingShiJian = obj_Person.JiSuanNianLingShiJian;
            string strTianBiaoShiJian = obj_Person.TianBiaoShiJian;
            string strNow = TimeRule.GetFormattedTimeStr(DateTime.Now, 3);
            // For output, empty age-calculation and fill-in dates are temporarily set to today so
            // that StandardToFull and the age have a date to work with; the entered values are
            // restored afterwards, so an empty box still saves as empty.
            if ("" == strJiSuanNianLingShiJian)
            {
                obj_Person.JiSuanNianLingShiJian = strNow;
            }
            if ("" == strTianBiaoShiJian)
            {
                obj_Person.TianBiaoShiJian = strNow;
            }

            obj_Person.StandardToFull();
            obj_Person.NianLing = Calculator.GetAgeStr_Output(obj_Person.ChuShengNianYue, obj_Person.JiSuanNianLingShiJian);

            obj_Person.JiSuanNianLingShiJian = strJiSuanNianLingShiJian;
            obj_Person.TianBiaoShiJian = strTianBiaoShiJian;

            #endregion
        }

        /// <summary>
        /// 保存任免表文件：.lrmx为XML，.lrm为GBK文本（照片另存为同名的.pic）。
        /// 只写文件，保存后的路径、状态由调用者设置。
        /// </summary>
        /// <param name="strFilePath">文件全路径</param>
        /// <returns>0：成功；-1：路径为空；-2：保存出错</returns>
        public int SavePerson(string strFilePath)
        {
            if (strFilePath == null || "" == strFilePath)
            {
                return -1;
            }
            // The extension is lower-cased, so .LRMX also saves as XML; every other extension,
            // .lrm included, takes the text branch.
            string strExtension = FileManager.GetExtensionByFileName(FileManager.GetFileNameByFilePath(strFilePath)).ToLower();

            try
            {
                Person obj_Person = new Person();
                // Built with isForSaving true, so the photo is embedded; the text format also
                // copies it to the .pic file below.
                GetFormData(obj_Person, true);

                if (File.Exists(strFilePath))
                {
                    // FileManager.ReSetReadOnly is called on an existing target before it is
                    // overwritten.
                    FileManager.ReSetReadOnly(strFilePath);
                }

                if (".lrmx" == strExtension)
                {
                    XmlDocument xmlDoc = obj_Person.ObjectToXML();
                    xmlDoc.Save(strFilePath);
                }
                else
                {
                    File.WriteAllText(strFilePath, obj_Person.ObjectToString(), Encoding.GetEncoding(936));

                    //照片保存为同名的.pic
                    string strFilePath_Pic = FileManager.GetDefaultPhotoPath(strFilePath);
                    // The current photo is copied to the .pic beside the new file unless it
                    // already is that file, compared by full path. With no current photo, the old
                    // .pic is deleted only after an explicit delete (ActionType_Photo 2), so a
                    // form that never had a photo leaves an existing .pic alone.
                    if (strFilePath_Pic != "")
                    {
                        string strFilePath_Photo = GetFilePath_PhotoForOutput();
                        if (strFilePath_Photo != "")
                        {
                            if (Path.GetFullPath(strFilePath_Photo) != Path.GetFullPath(strFilePath_Pic))
                            {
                                if (File.Exists(strFilePath_Pic))
                                {
                                    FileManager.ReSetReadOnly(strFilePath_Pic);
                                }
                                File.Copy(strFilePath_Photo, strFilePath_Pic, true);
                            }
                        }
                        else if (2 == _ActionType_Photo && File.Exists(strFilePath_Pic))
                        {
                            FileManager.ReSetReadOnly(strFilePath_Pic);
                            File.Delete(strFilePath_Pic);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one while building the Person, is logged and reported as
                // -2.
                ConfigInfo.log.Error("保存文件【" + strFilePath + "】出错：" + ex);
                return -2;
            }
            return 0;
        }

        /// <summary>
        /// 保存后更新文件路径（照片路径随之改为新文件的默认照片路径）。
        /// </summary>
        /// <param name="strFilePath">文件全路径</param>
        public void SetFilePath(string strFilePath)
        {
            // The temporary photo path is left unchanged, so pending photo edits stay in the same
            // temp file after saving.
            _FilePath_Main = strFilePath;
            _FilePath_Photo = FileManager.GetDefaultPhotoPath(strFilePath);
        }

        /// <summary>
        /// 当前照片文件：有临时照片时为临时照片，否则为原始照片；没有照片或照片已删除时为""。
        /// </summary>
        private string GetFilePath_PhotoForOutput()
        {
            // A pending delete wins over any photo file still on disk.
            if (2 == _ActionType_Photo)
            {
                return "";
            }
            if (_FilePath_Photo_Temp != "" && File.Exists(_FilePath_Photo_Temp))
            {
                return _FilePath_Photo_Temp;
            }
            if (_FilePath_Photo != "" && File.Exists(_FilePath_Photo))
            {
                return _FilePath_Photo;
            }
            return "";
        }

        /// <summary>
        /// 加载数据后处理照片：释放被替换的图片；照片已删除（ActionType_Photo为2）时不显示照片。
        /// </summary>
        private void ResetPhotoImage(Image img_Old)
        {
            // A pending delete removes whatever image is shown and disposes it unless it is the
            // old image; afterwards the old image is disposed if it is no longer shown. Example:
            // old A, LoadFormData showed B, action 2: B is disposed, the box is cleared, then A is
            // disposed. If LoadFormData left A in place without a delete, A is kept.
            if (2 == _ActionType_Photo && pictureBox_ZhaoPian.Image != null)
            {
                Image img = pictureBox_ZhaoPian.Image;
                pictureBox_ZhaoPian.Image = null;
                if (img != img_Old)
                {
                    img.Dispose();
                }
            }
            if (img_Old != null && img_Old != pictureBox_ZhaoPian.Image)
            {
                img_Old.Dispose();
            }
        }

        /// <summary>
        /// 录入框中的换行统一为"\n"（Windows的RichTextBox自动转换；其他平台上"\r\n"中的"\r"会留在文字中）。
        /// </summary>
        private void NormalizeLineBreaks()
        {
            foreach (Control rtb in list_Controls_RichTextBox)
            {
                string strText = rtb.Text;
                // Boxes without any '\r' are not reassigned; e.g. "a\r\nb\rc" becomes "a\nb\nc",
                // with the lone '\r' also turned into '\n'.
                if (strText.IndexOf('\r') >= 0)
                {
                    rtb.Text = strText.Replace("\r\n", "\n").Replace('\r', '\n');
                }
            }
        }

        /// <summary>
        /// 计算年龄，显示在出生年月下方。
        /// </summary>
        public void Calculate_Age()
        {
            // An empty birth date clears the age label; an empty age-calculation date falls back
            // to today's date in style 3, as GetFormData does when computing the output age.
            string strChuShengNianYue = richTextBox_ChuShengNianYue.Text.Trim();
            if ("" == strChuShengNianYue)
            {
                label_NianLing.Text = "";
                return;
            }
            string strJiSuanNianLingShiJian = rtb_jisuannianlingshijian.Text.Trim();
            if ("" == strJiSuanNianLingShiJian)
            {
                strJiSuanNianLingShiJian = TimeRule.GetFormattedTimeStr(DateTime.Now, 3);
            }
            label_NianLing.Text = Calculator.GetAgeStr(strChuShengNianYue, strJiSuanNianLingShiJian);
        }

        #endregion

        #region 排版与显示

        /// <summary>
        /// 全部录入框的排版：字体、字号、职务与简历、对齐，并计算年龄。
        /// </summary>
        private void FormatAll()
        {
            // Font option first, then sizes and positions, then horizontal and vertical alignment,
            // which work on text already sized; the age label is updated last.
            SetFont();
            FormatForm();
            SetTextAlign();
            try
            {
                SetVerticalAlign();
            }
            catch (Exception) { }//垂直对齐依赖Windows的EM_SETRECT，不可用时保持顶端对齐
            Calculate();
        }

        /// <summary>
        /// 录入框创建窗口句柄后，按实际宽度重新折行（Mono中句柄创建前加载的文字按初始宽度折行）。
        /// </summary>
        private void richTextBox_Commons_HandleCreated(object sender, EventArgs e)
        {
            RichTextBox rtb = (RichTextBox)sender;
            // Empty boxes have no wrapping to correct.
            if (rtb.TextLength == 0) return;

            // GetLineFromCharIndex at TextLength gives the zero-based index of the last line, so
            // comparing it before and after ResetFormattingRect shows whether the wrapping
            // changed.
            int iLineCount = rtb.GetLineFromCharIndex(rtb.TextLength);
            ResetFormattingRect(rtb);

            //折行改变时重新排版（字号、职务高度、简历）
            if (rtb.GetLineFromCharIndex(rtb.TextLength) != iLineCount)
            {
                // The selection is saved because re-formatting can move it.
                int iSelectionStart = rtb.SelectionStart;
                int iSelectionLength = rtb.SelectionLength;
                FormatRichTextBox(rtb);
                rtb.Select(iSelectionStart, iSelectionLength);
            }
        }

        /// <summary>
        /// 改变一次大小，使录入框的文字区域恢复为整个录入框（取消垂直对齐设置的区域），并按实际宽度折行。
        /// </summary>
        private static void ResetFormattingRect(Control rtb)
        {
            // Two width changes are needed because assigning the same width again would not
            // trigger a resize.
            int iWidth = rtb.Width;
            rtb.Width = iWidth - 1;
            rtb.Width = iWidth;
        }

        /// <summary>
        /// 单个录入框的垂直对齐（EM_SETRECT不可用时忽略）。
        /// </summary>
        private static void SetVerticalAlign_Safe(RichTextBox rtb, string strVerticalAlignType)
        {
            try
            {
                FormManager.SetVerticalAlign(rtb, strVerticalAlignType);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 单个录入框的排版：字号、对齐；职务调整高度和位置，简历排版。
        /// </summary>
        private void FormatRichTextBox(RichTextBox rtb)
        {
            // The branch is chosen by Tag: JL is the resume, XRZW, NRZW and NMZW are the three
            // duty boxes, and every other box gets generic sizing. A duty box change re-stacks the
            // rows and re-formats the resume only when its height actually changed.
            string strTag = GetTag(rtb);
            if ("JL" == strTag)
            {
                Format_JianLi(rtb);
            }
            else if ("XRZW" == strTag || "NRZW" == strTag || "NMZW" == strTag)
            {
                Format_ZhiWuResize(rtb);
                if (Format_ZhiWu_SetPosition())
                {
                    Format_JianLi(richTextBox_JianLi);
                }
                FormManager.SetTextAlign(rtb);
                SetVerticalAlign_Safe(rtb, "Middle");
            }
            else
            {
                FormManager.FormatRichText_FontSize(rtb);
                FormManager.SetTextAlign(rtb);
                SetVerticalAlign_Safe(rtb, "Middle");
            }
        }

        /// <summary>
        /// 根据全局的显示样式（Form_Main.m_UserSetting.FormShowStyle，1单页、2双页）设置窗体的显示样式。
        /// </summary>
        public void SetFormStyle()
        {
            // Style 2 shows both pages side by side: first page at 0, a 12-pixel separator at 560
            // and the second page at 572, for a total of 1132 x 865, and PageNo resets to 1. Any
            // other value docks the panels left and shows one page, the second at 561 x 658 or the
            // first at 560 x 865.
            switch (GetFormShowStyle())
            {
                case 2:
                    panel_FirstPage.Visible = true;
                    panel_Separator.Visible = true;
                    panel_SecondPage.Visible = true;

                    // Docking is turned off so that the explicit Left values and bounds are not
                    // overridden by the layout engine.
                    panel_FirstPage.Dock = DockStyle.None;
                    panel_Separator.Dock = DockStyle.None;
                    panel_SecondPage.Dock = DockStyle.None;
                    panel_FirstPage.Left = 0;
                    panel_Separator.Left = 560;
                    panel_SecondPage.Left = 572;
                    // The hidden tab-stop box that jumps to page two is only visible in
                    // single-page mode.
                    textBox_LastTabIndex_FP.Visible = false;
                    this.Width = 560 + 12 + 560;
                    this.Height = 865;
                    Page2ResizeTo2();

                    _PageNo = 1;
                    break;
                default:
                    panel_Separator.Visible = false;
                    panel_FirstPage.Dock = DockStyle.Left;
                    panel_Separator.Dock = DockStyle.Left;
                    panel_SecondPage.Dock = DockStyle.Left;
                    textBox_LastTabIndex_FP.Visible = true;
                    Page2ResizeTo1();

                    // Only PageNo 2 shows the second page; any other value is normalized to 1.
                    if (2 == _PageNo)
                    {
                        panel_FirstPage.Visible = false;
                        panel_SecondPage.Visible = true;
                        this.Width = 561;
                        this.Height = 658;
                    }
                    else
                    {
                        _PageNo = 1;
                        panel_FirstPage.Visible = true;
                        panel_SecondPage.Visible = false;
                        this.Width = 560;
                        this.Height = 865;
                    }
                    break;
            }
        }

        /// <summary>
        /// 第二页调整为单页显示的大小。
        /// </summary>
        public void Page2ResizeTo1()
        {
            panel_SecondPage.Size = new Size(561, 658);
        }

        /// <summary>
        /// 第二页调整为双页显示的大小和位置（第一页、分隔条之后）。
        /// </summary>
        public void Page2ResizeTo2()
        {
            SetDoublePageBounds();
        }

        /// <summary>
        /// 双页显示时面板的位置或大小被改变（Mono中刚由停靠改为不停靠、由隐藏改为显示的面板，
        /// 其位置可能被稍后到达的窗口消息还原），恢复为双页的位置和大小。
        /// </summary>
        private void panel_Pages_BoundsChanged(object sender, EventArgs e)
        {
            // _IsSettingBounds stops the handler from reacting to the changes SetDoublePageBounds
            // makes itself, which would otherwise re-enter through LocationChanged and
            // SizeChanged.
            if (_IsSettingBounds) return;
            // Double-page mode is recognized by a visible separator together with all three panels
            // undocked.
            if (!panel_Separator.Visible) return;
            if (panel_FirstPage.Dock != DockStyle.None || panel_Separator.Dock != DockStyle.None || panel_SecondPage.Dock != DockStyle.None) return;
            // Bounds already at their targets return early, so a change that leaves them correct
            // triggers no further setting.
            if (panel_FirstPage.Bounds == new Rectangle(0, 0, 560, 865)
                && panel_Separator.Bounds == new Rectangle(560, 0, 12, 865)
                && panel_SecondPage.Bounds == new Rectangle(572, 0, 560, 865)) return;

            SetDoublePageBounds();
        }

        /// <summary>
        /// 双页显示时三个面板的位置和大小：第一页、分隔条、第二页。
        /// </summary>
        private void SetDoublePageBounds()
        {
            // finally clears the flag even if setting bounds throws; a flag left set would make
            // panel_Pages_BoundsChanged ignore every later correction.
            _IsSettingBounds = true;
            try
            {
                panel_FirstPage.Bounds = new Rectangle(0, 0, 560, 865);
                panel_Separator.Bounds = new Rectangle(560, 0, 12, 865);
                panel_SecondPage.Bounds = new Rectangle(572, 0, 560, 865);
            }
            finally
            {
                _IsSettingBounds = false;
            }
        }

        /// <summary>
        /// 全局的显示样式：1单页，2双页。
        /// </summary>
        private int GetFormShowStyle()
        {
            return RMB.newForm_Main.m_UserSetting.FormShowStyle;
        }

        #endregion

        #region 释放

        /// <summary>
        /// 窗体丢弃前的清理（可重复调用）：删除临时照片（程序替换释放时除外）、释放照片、隐藏代码选择窗体。
        /// </summary>
        public void FormBeforeDisposed()
        {
            // Set first, so a Leave fired while controls are torn down skips validation through
            // IsSkipChecking.
            _IsFormBeforeDisposed = true;

            // Any other dispose deletes the temporary photo, discarding photo edits that were
            // never saved.
            if (!_IsDisposeByCode)
            {
                try
                {
                    if (_FilePath_Photo_Temp != "" && File.Exists(_FilePath_Photo_Temp))
                    {
                        FileManager.ReSetReadOnly(_FilePath_Photo_Temp);
                        File.Delete(_FilePath_Photo_Temp);
                    }
                }
                catch (Exception) { }
            }

            try
            {
                // The image is detached before disposal so the picture box never paints a disposed
                // image; a repeated call finds Image null and does nothing.
                if (pictureBox_ZhaoPian.Image != null)
                {
                    Image img = pictureBox_ZhaoPian.Image;
                    pictureBox_ZhaoPian.Image = null;
                    img.Dispose();
                }
            }
            catch (Exception) { }

            try { Form_DmGrp.HideForm(); }
            catch (Exception) { }
            try { Form_DmGrp_tree.HideForm(); }
            catch (Exception) { }

            // The main form's sender reference is cleared only when it points at one of this
            // form's boxes, so a box belonging to another form is kept.
            Control control_Sender = Form_Main.senderForm_Main as Control;
            if (control_Sender != null && list_Controls_RichTextBox.Contains(control_Sender))
            {
                Form_Main.senderForm_Main = null;
            }
            _RichTextBox_Entered = null;
        }

        private void Form_PersonInfo_FirstPage_Disposed(object sender, EventArgs e)
        {
            // Runs the cleanup on Dispose as well; FormBeforeDisposed tolerates repeated calls.
            FormBeforeDisposed();
        }

        #endregion

        #region 录入框事件

        /// <summary>
        /// 为录入框设置长度限制并绑定事件。
        /// </summary>
        private void SetComponent()
        {
            // Handlers are bound once, from the constructor; calling SetComponent a second time
            // would add every handler twice.
            foreach (Control ctrl in list_Controls_RichTextBox)
            {
                FormManager.SetMaxLength(ctrl);

                ctrl.Enter += new EventHandler(richTextBox_Commons_Enter);
                ctrl.Leave += new EventHandler(richTextBox_Commons_Leave);
                ctrl.TextChanged += new EventHandler(richTextBox_Commons_TextChanged);
                ctrl.KeyDown += new KeyEventHandler(richTextBox_Commons_KeyDown);
                ctrl.KeyUp += new KeyEventHandler(richTextBox_Commons_KeyUp);
                ctrl.MouseDoubleClick += new MouseEventHandler(richTextBox_Commons_MouseDoubleClick);
                ctrl.HandleCreated += new EventHandler(richTextBox_Commons_HandleCreated);
            }

            // Location and size changes of all three panels go to panel_Pages_BoundsChanged.
            panel_FirstPage.LocationChanged += new EventHandler(panel_Pages_BoundsChanged);
            panel_FirstPage.SizeChanged += new EventHandler(panel_Pages_BoundsChanged);
            panel_Separator.LocationChanged += new EventHandler(panel_Pages_BoundsChanged);
            panel_Separator.SizeChanged += new EventHandler(panel_Pages_BoundsChanged);
            panel_SecondPage.LocationChanged += new EventHandler(panel_Pages_BoundsChanged);
            panel_SecondPage.SizeChanged += new EventHandler(panel_Pages_BoundsChanged);
        }

        private void richTextBox_Commons_Enter(object sender, EventArgs e)
        {
            // The guard stops focus changes made during another handler, such as an alert from
            // Leave, from re-running this one.
            if (_IsResponsing == true) return;
            _IsResponsing = true;
            try
            {
                RichTextBox rtb = (RichTextBox)sender;

                Form_DmGrp.HidePrevForm(rtb);
                Form_Main.senderForm_Main = rtb;
                _RichTextBox_Entered = rtb;
                // The text at entry is recorded so that Leave can detect changes that never went
                // through KeyDown.
                _Text_Entered = rtb.Text;

                //编辑时使用整个录入框（离开时恢复垂直居中）
                if ("JL" != GetTag(rtb))
                {
                    // Every box except the resume is reset to the full text area while edited;
                    // FormatRichTextBox restores vertical centring when the box is left.
                    ResetFormattingRect(rtb);
                }

                //在主窗体显示该信息项的填写规则
                try
                {
                    Verifier.ShowRuleInfo(GetTag(rtb));
                }
                catch (Exception) { }
            }
            finally
            {
                _IsResponsing = false;
            }
        }

        private void richTextBox_Commons_Leave(object sender, EventArgs e)
        {
            RichTextBox rtb = (RichTextBox)sender;
            // Cleared here as well in case KeyUp never arrives, e.g. when focus moves away while a
            // key is still held.
            _IsEditing = false;

            //代码选择、输入法、拖放等不经过KeyDown的修改
            if (rtb == _RichTextBox_Entered && rtb.Text != _Text_Entered)
            {
                _IsEdited = true;
            }

            if (IsSkipChecking()) return;
            if (_IsResponsing == true) return;
            _IsResponsing = true;
            try
            {
                // On failure _RichTextBox_Entered stays set and FocusLater brings focus back, so
                // the next Leave still compares against the text from the original entry.
                if (Checkout_RichTextBox(rtb) >= 0)
                {
                    _RichTextBox_Entered = null;
                }
            }
            finally
            {
                _IsResponsing = false;
            }
        }

        /// <summary>
        /// 录入框离开时的校验与排版（与Form_Main关闭人员时的处理相同）。
        /// </summary>
        /// <returns>0：通过；-1：格式错误，已提示并返回该录入框</returns>
        private int Checkout_RichTextBox(RichTextBox rtb)
        {
            string strTag = GetTag(rtb);

            if ("JL" != strTag)
            {
                if ("RDSJ" == strTag)
                {
                    // Half-width semicolons in the party date are replaced before validation, so
                    // they are not reported as format errors.
                    rtb.Text = rtb.Text.Replace(";", "；");
                }

                string strError = "";
                // A negative result shows the message, aligns the box to the top for editing and
                // queues a focus return; returning -1 skips all later formatting.
                int iRet = Verifier.Checkout_Format(strTag, rtb.Text, ref strError);
                if (iRet < 0)
                {
                    UserInterface.Alert(strError);
                    SetVerticalAlign_Safe(rtb, "Top");
                    FocusLater(rtb);
                    return -1;
                }

                // A change to the birth date or the age-calculation date recomputes the age label.
                if ("CSNY" == strTag || "JSNLSJ" == strTag)
                {
                    Calculate_Age();
                }
                if ("XM" == strTag)
                {
                    // Two-character names are padded as in LoadFormData, e.g. "AB" becomes "A  B".
                    if (rtb.Text.Length == 2)
                    {
                        rtb.Text = rtb.Text.Substring(0, 1) + "  " + rtb.Text.Substring(1, 1);
                    }
                    string strName = rtb.Text.Replace(" ", "");
                    try
                    {
                        Form_Main form_Main = RMB.newForm_Main;
                        // The main form's current name is updated only when this form is the one
                        // it shows.
                        if (form_Main != null && form_Main.GetCurrentForm_FirstPage() == this)
                        {
                            form_Main.SetCurrentPersonName(strName);
                        }
                    }
                    catch (Exception) { }
                    // Entering a name into a form with an empty age-calculation date fills in
                    // today's date, re-formats that box and recomputes the age.
                    if ("" == rtb_jisuannianlingshijian.Text && rtb.Text != "")
                    {
                        rtb_jisuannianlingshijian.Text = TimeRule.GetFormattedTimeStr(DateTime.Now, 3);
                        FormatRichTextBox(rtb_jisuannianlingshijian);
                        Calculate_Age();
                    }
                }
                if ("FXM" == strTag)
                {
                    // FXM boxes get the same padding for two-character text.
                    if (rtb.Text.Length == 2)
                    {
                        rtb.Text = rtb.Text.Substring(0, 1) + "  " + rtb.Text.Substring(1, 1);
                    }
                }

                FormatRichTextBox(rtb);
            }
            else
            {
                string strError = "";
                int iRet = Verifier.Checkout_Format(strTag, rtb.Text, ref strError);
                if (iRet < 0)
                {
                    UserInterface.Alert(strError);
                    FocusLater(rtb);
                    return -1;
                }

                // The resume is formatted first and its text height measured afterwards; at 5.5 pt
                // or smaller with text taller than the box, a message asks to merge entries, but
                // the method still returns 0.
                Format_JianLi(rtb);

                //简历逻辑校核
                int iTextHeight = FormManager.GetRichText_TextHeight(rtb);
                if (rtb.Font.Size <= 5.5 && iTextHeight > rtb.Size.Height)
                {
                    MessageBox.Show("字体过小，请合并简历。");
                }
            }
            return 0;
        }

        private void richTextBox_Commons_TextChanged(object sender, EventArgs e)
        {
            //只处理键盘录入引起的变化，加载数据不算修改
            if (_IsEditing == false) return;
            if (_IsResponsing == true) return;
            _IsResponsing = true;
            try
            {
                RichTextBox rtb = (RichTextBox)sender;
                string strTag = GetTag(rtb);

                _IsEdited = true;

                //代码选择
                if (Configger.IsHaveCode(strTag))
                {
                    // Typing in a box whose tag has codes opens the code list with true; a
                    // double-click opens it with false.
                    Form_DmGrp.GetInstance(rtb, true);
                }

                //时间转为半角
                if (IsTimeTag(strTag))
                {
                    // Reassigning Text re-enters this handler, which the _IsResponsing guard
                    // ignores; the caret is moved to the end because reassigning Text resets it.
                    string strText = TimeRule.ToDBC(rtb.Text);
                    if (strText != rtb.Text)
                    {
                        rtb.Text = strText;
                        rtb.SelectionStart = rtb.Text.Length;
                    }
                }

                Verifier.Checkout_Length(rtb);
            }
            finally
            {
                _IsResponsing = false;
            }
        }

        private void richTextBox_Commons_KeyDown(object sender, KeyEventArgs e)
        {
            RichTextBox rtb = (RichTextBox)sender;

            if (e.KeyCode == Keys.Escape)
            {
                Form_DmGrp.HideForm();
            }

            // Down moves focus into the visible code list instead of moving the caret in the box.
            if (e.KeyCode == Keys.Down && Form_DmGrp.IsVisible())
            {
                Form_DmGrp.SetFocus();
                e.Handled = true;
            }

            //不允许回车换行的信息项
            if (e.KeyCode == Keys.Enter && "0" == Configger.GetAllowEnter(GetTag(rtb)))
            {
                // SuppressKeyPress also stops the newline character from being inserted.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            //Tab切换到下一个录入框（Windows由对话框键处理，不会到达这里；Mono中多行的RichTextBox自己处理Tab）
            if (e.KeyCode == Keys.Tab && !rtb.AcceptsTab && !e.Control && !e.Alt)
            {
                // Focus moves through SelectNextControl in tab order, backwards with Shift; the
                // return skips setting _IsEditing, so this focus change is not counted as typing.
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.SelectNextControl(rtb, !e.Shift, true, true, true);
                return;
            }

            //Mono 的 MaxLength 把自动折行也算作一个字符（.NET 只计文字）：按已有的折行数放宽，使录入能到规定长度
            int iMaxLength = Configger.GetMaxLength(GetTag(rtb));
            // The Mono check looks for the Mono.Runtime type. Example: a limit of 20 with text
            // wrapped over 3 lines (last line index 2) gives MaxLength 22; elsewhere the limit set
            // by SetComponent stays.
            if (Type.GetType("Mono.Runtime") != null && iMaxLength > 0)
            {
                rtb.MaxLength = iMaxLength + rtb.GetLineFromCharIndex(rtb.TextLength);
            }

            // Set after the key checks, so the TextChanged that this key press causes counts as a
            // user edit.
            _IsEditing = true;
        }

        private void richTextBox_Commons_KeyUp(object sender, KeyEventArgs e)
        {
            _IsEditing = false;
        }

        private void richTextBox_Commons_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (_IsResponsing == true) return;
            _IsResponsing = true;
            try
            {
                RichTextBox rtb = (RichTextBox)sender;
                // Opens the code list for tags that have codes, passing false, whereas typing
                // passes true.
                if (Configger.IsHaveCode(GetTag(rtb)))
                {
                    Form_DmGrp.GetInstance(rtb, false);
                }
            }
            finally
            {
                _IsResponsing = false;
            }
        }

        /// <summary>
        /// 第一页最后的Tab位置：单页显示时转到第二页。
        /// </summary>
        private void textBox_LastTabIndex_FP_Enter(object sender, EventArgs e)
        {
            // Acts only in single-page mode and only when this form is the one the main form
            // shows; the page switch is posted so it runs after the Enter event has finished.
            if (GetFormShowStyle() != 1) return;
            Form_Main form_Main = RMB.newForm_Main;
            if (form_Main == null || form_Main.GetCurrentForm_FirstPage() != this) return;
            BeginInvokeSafe(delegate { form_Main.setPage(2); });
        }

        /// <summary>
        /// 第二页最后的Tab位置：回到第一页的姓名。
        /// </summary>
        private void textBox_LastTabIndex_SP_Enter(object sender, EventArgs e)
        {
            Form_Main form_Main = RMB.newForm_Main;
            // In double-page mode, or when this form is not the current one, focus wraps back to
            // the name box on the same form.
            if (GetFormShowStyle() == 1 && form_Main != null && form_Main.GetCurrentForm_FirstPage() == this)
            {
                BeginInvokeSafe(delegate { form_Main.setPage(1); });
            }
            else
            {
                FocusLater(richTextBox_XingMing);
            }
        }

        /// <summary>
        /// 单击照片：打开照片窗体。
        /// </summary>
        private void pictureBox_ZhaoPian_Click(object sender, EventArgs e)
        {
            #region 照片窗体（Form_Photo）挂钩

            //与Form_Main切换人员时相同：照片在临时文件上修改，没有临时照片时从原始照片复制
            try
            {
                // A temporary copy is created only when none exists yet and an original path is
                // set; if the original file is missing, the temp path is assigned but no file is
                // made.
                if ("" == _FilePath_Photo_Temp)
                {
                    if (_FilePath_Photo != "")
                    {
                        _FilePath_Photo_Temp = FileManager.GetTempPhotoPath(_FilePath_Main);
                        if (File.Exists(_FilePath_Photo))
                        {
                            File.Copy(_FilePath_Photo, _FilePath_Photo_Temp, true);
                            FileInfo fi = new FileInfo(_FilePath_Photo_Temp);
                            // The read-only test looks for ReadOnly in the attribute string and
                            // resets all attributes to Normal when found, so the copy can later be
                            // overwritten or deleted.
                            if (fi.Attributes.ToString().IndexOf("ReadOnly") >= 0)
                            {
                                fi.Attributes = FileAttributes.Normal;
                            }
                        }
                    }
                }

                //Form_Photo更换或删除照片后，设置本窗体的照片、ActionType_Photo（1更换，2删除）和IsEdited
                Form_Photo form_Photo = Form_Photo.GetInstance();
                // The temp path stays empty when there was neither an earlier temp file nor an
                // original photo path.
                form_Photo.InitForm(_FilePath_Photo_Temp);
            }
            catch (Exception ex)
            {
                try { ConfigInfo.log.Error("打开照片窗体出错：" + ex); }
                catch (Exception) { }
            }

            #endregion
        }

        #endregion

        #region 右键菜单

        private RichTextBox GetContextMenuRichTextBox()
        {
            // SourceControl is the control the menu was opened on; anything that is not a rich
            // text box gives null.
            return contextMenuStripForRichTextBox.SourceControl as RichTextBox;
        }

        private void contextMenuStripForRichTextBox_Opening(object sender, CancelEventArgs e)
        {
            RichTextBox rtb = GetContextMenuRichTextBox();
            if (rtb == null)
            {
                // Opening on anything other than a rich text box is cancelled, so every item
                // handler below can rely on a box or return early.
                e.Cancel = true;
                return;
            }

            // Copy needs a selection, cut and delete also need a writable box, paste only a
            // writable box, select-all and clear need text.
            bool hasSelection = rtb.SelectionLength > 0;
            CopyToolStripMenuItem.Enabled = hasSelection;
            CutToolStripMenuItem.Enabled = hasSelection && !rtb.ReadOnly;
            DeleteToolStripMenuItem.Enabled = hasSelection && !rtb.ReadOnly;
            PasteToolStripMenuItem.Enabled = !rtb.ReadOnly;
            SelectAllToolStripMenuItem.Enabled = rtb.TextLength > 0;
            ClearToolStripMenuItem.Enabled = rtb.TextLength > 0 && !rtb.ReadOnly;

            //行操作只用于家庭成员
            int iRow = GetFamilyRowNo(rtb);
            MoveUpToolStripMenuItem.Enabled = iRow > 1;
            MoveDownToolStripMenuItem.Enabled = iRow > 0 && iRow < 10;
            InsertRowToolStripMenuItem.Enabled = iRow > 0 && IsFamilyRowEmpty(10);
            DeleteRowToolStripMenuItem.Enabled = iRow > 0;
        }

        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBox rtb = GetContextMenuRichTextBox();
            if (rtb == null || rtb.SelectionLength == 0) return;
            try
            {
                // Clipboard errors are swallowed, so a failed copy changes nothing.
                Clipboard.SetText(rtb.SelectedText);
            }
            catch (Exception) { }
        }

        private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBox rtb = GetContextMenuRichTextBox();
            if (rtb == null) return;
            string strText = "";
            try
            {
                strText = Clipboard.GetText();
            }
            catch (Exception) { }
            if (strText == null || "" == strText) return;

            //只粘贴文字（不带格式）
            strText = strText.Replace("\r\n", "\n");
            string strTag = GetTag(rtb);
            if ("0" == Configger.GetAllowEnter(strTag))
            {
                strText = strText.Replace("\r", "").Replace("\n", "");
            }
            if (IsTimeTag(strTag))
            {
                // Time fields get half-width characters, the same as when typing.
                strText = TimeRule.ToDBC(strText);
            }
            rtb.Focus();
            // ChangeText marks the form edited only if the text really changed; the length check
            // follows as in TextChanged.
            ChangeText(rtb, delegate { rtb.SelectedText = strText; });
            Verifier.Checkout_Length(rtb);
        }

        private void CutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBox rtb = GetContextMenuRichTextBox();
            if (rtb == null || rtb.SelectionLength == 0) return;
            try
            {
                Clipboard.SetText(rtb.SelectedText);
            }
            catch (Exception) { return; }
            rtb.Focus();
            ChangeText(rtb, delegate { rtb.SelectedText = ""; });
        }

        private void DeleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBox rtb = GetContextMenuRichTextBox();
            if (rtb == null || rtb.SelectionLength == 0) return;
            rtb.Focus();
            // Removes the selection without touching the clipboard.
            ChangeText(rtb, delegate { rtb.SelectedText = ""; });
        }

        private void SelectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBox rtb = GetContextMenuRichTextBox();
            if (rtb == null) return;
            rtb.Focus();
            rtb.SelectAll();
        }

        private void ClearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBox rtb = GetContextMenuRichTextBox();
            if (rtb == null) return;
            rtb.Focus();
            // Clearing an already empty box leaves IsEdited unchanged, because ChangeText compares
            // the text before and after.
            ChangeText(rtb, delegate { rtb.Clear(); });
        }

        private void MoveUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBox rtb = GetContextMenuRichTextBox();
            int iRow = GetFamilyRowNo(rtb);
            if (iRow <= 1) return;

            SwapFamilyRows(iRow, iRow - 1);
            // Focus follows the moved row, staying in the column of the box the menu was opened
            // on.
            FocusLater(GetFamilyRichTextBox(iRow - 1, GetFamilyColumnNo(rtb)));
        }

        private void MoveDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBox rtb = GetContextMenuRichTextBox();
            int iRow = GetFamilyRowNo(rtb);
            if (iRow <= 0 || iRow >= 10) return;

            SwapFamilyRows(iRow, iRow + 1);
            // Same as move up, one row down; row 10 is excluded because there is no row 11.
            FocusLater(GetFamilyRichTextBox(iRow + 1, GetFamilyColumnNo(rtb)));
        }

        private void InsertRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBox rtb = GetContextMenuRichTextBox();
            int iRow = GetFamilyRowNo(rtb);
            if (iRow <= 0) return;
            if (!IsFamilyRowEmpty(10))
            {
                UserInterface.Alert("家庭成员最多10行，最后一行不是空行，不能插入行。");
                return;
            }

            // Rows shift from the bottom up so that no row is overwritten before it has been
            // copied; e.g. inserting at row 3 copies 9 to 10, 8 to 9, down to 3 to 4, then clears
            // row 3.
            for (int i = 10; i > iRow; i--)
            {
                CopyFamilyRow(i - 1, i);
            }
            ClearFamilyRow(iRow);
            _IsEdited = true;
            FocusLater(GetFamilyRichTextBox(iRow, GetFamilyColumnNo(rtb)));
        }

        private void DeleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBox rtb = GetContextMenuRichTextBox();
            int iRow = GetFamilyRowNo(rtb);
            if (iRow <= 0) return;

            // Rows shift from the top down; e.g. deleting row 3 copies 4 to 3 up to 10 to 9, then
            // clears row 10.
            for (int i = iRow; i < 10; i++)
            {
                CopyFamilyRow(i + 1, i);
            }
            ClearFamilyRow(10);
            _IsEdited = true;
            FocusLater(GetFamilyRichTextBox(iRow, GetFamilyColumnNo(rtb)));
        }

        #endregion

        #region 家庭成员行

        /// <summary>
        /// 家庭成员录入框（第iRow行、第iColumn列，均从1开始）。
        /// </summary>
        private RichTextBox GetFamilyRichTextBox(int iRow, int iColumn)
        {
            // The indexer returns null for a name it cannot find, so a row outside 1 to 10 or a
            // column outside 1 to 5 yields null.
            return (RichTextBox)panel_SecondPage.Controls["rtb_jiatingchengyuan_" + iRow + "_" + iColumn];
        }

        /// <summary>
        /// 家庭成员录入框的行号（由控件名rtb_jiatingchengyuan_行_列得到），不是家庭成员录入框时为0。
        /// </summary>
        private static int GetFamilyRowNo(Control ctrl)
        {
            int[] arrRowColumn = GetFamilyRowColumn(ctrl);
            return arrRowColumn[0];
        }

        private static int GetFamilyColumnNo(Control ctrl)
        {
            int[] arrRowColumn = GetFamilyRowColumn(ctrl);
            // Falls back to column 1 when the control is not a family box.
            return arrRowColumn[1] > 0 ? arrRowColumn[1] : 1;
        }

        private static int[] GetFamilyRowColumn(Control ctrl)
        {
            int[] arrRet = new int[] { 0, 0 };
            const string strPrefix = "rtb_jiatingchengyuan_";
            if (ctrl == null || ctrl.Name == null || !ctrl.Name.StartsWith(strPrefix))
            {
                return arrRet;
            }
            // Example: rtb_jiatingchengyuan_3_2 gives {3, 2}; rtb_jiatingchengyuan_11_2, a
            // non-number or a name with extra parts gives {0, 0}.
            string[] arrPart = ctrl.Name.Substring(strPrefix.Length).Split('_');
            int iRow, iColumn;
            if (arrPart.Length == 2 && int.TryParse(arrPart[0], out iRow) && int.TryParse(arrPart[1], out iColumn)
                && iRow >= 1 && iRow <= 10 && iColumn >= 1 && iColumn <= 5)
            {
                arrRet[0] = iRow;
                arrRet[1] = iColumn;
            }
            return arrRet;
        }

        private bool IsFamilyRowEmpty(int iRow)
        {
            for (int j = 1; j <= 5; j++)
            {
                // Text made only of whitespace counts as empty.
                if (GetFamilyRichTextBox(iRow, j).Text.Trim() != "")
                {
                    return false;
                }
            }
            return true;
        }

        private void SwapFamilyRows(int iRow1, int iRow2)
        {
            for (int j = 1; j <= 5; j++)
            {
                RichTextBox rtb1 = GetFamilyRichTextBox(iRow1, j);
                RichTextBox rtb2 = GetFamilyRichTextBox(iRow2, j);
                string strText = rtb1.Text;
                rtb1.Text = rtb2.Text;
                rtb2.Text = strText;
                // Both boxes are re-formatted because font size and alignment depend on the new
                // text.
                FormatRichTextBox(rtb1);
                FormatRichTextBox(rtb2);
            }
            _IsEdited = true;
        }

        private void CopyFamilyRow(int iRow_From, int iRow_To)
        {
            for (int j = 1; j <= 5; j++)
            {
                // Does not set IsEdited itself; the insert and delete handlers set it after the
                // whole shift.
                RichTextBox rtb = GetFamilyRichTextBox(iRow_To, j);
                rtb.Text = GetFamilyRichTextBox(iRow_From, j).Text;
                FormatRichTextBox(rtb);
            }
        }

        private void ClearFamilyRow(int iRow)
        {
            for (int j = 1; j <= 5; j++)
            {
                // Each cleared box is re-formatted so it returns to the default size and
                // alignment.
                RichTextBox rtb = GetFamilyRichTextBox(iRow, j);
                rtb.Text = "";
                FormatRichTextBox(rtb);
            }
        }

        #endregion

        #region 工具

        private static string GetTag(Control ctrl)
        {
            // Missing controls and untagged controls both map to "", which no tag comparison in
            // this class matches.
            if (ctrl == null || ctrl.Tag == null)
            {
                return "";
            }
            return ctrl.Tag.ToString();
        }

        /// <summary>
        /// 时间类信息项（录入时转为半角）。
        /// </summary>
        private static bool IsTimeTag(string strTag)
        {
            return strTag == "CSNY"
                || strTag == "RDSJ"
                || strTag == "CJGZSJ"
                || strTag == "FCSRQ"
                || strTag == "JSNLSJ"
                || strTag == "TBSJ";
        }

        /// <summary>
        /// 是否跳过离开录入框时的校验：主窗体退出、窗体正在释放或已移出主窗体。
        /// </summary>
        private bool IsSkipChecking()
        {
            // Validation on Leave is skipped while the main form is exiting, while this form is
            // being released, and when it is disabled or no longer has a parent.
            if (Form_Main.isBtnExitClick || Form_Main.isForm_MainClosing) return true;
            if (_IsDisposeByCode || _IsFormBeforeDisposed) return true;
            if (this.IsDisposed || this.Disposing) return true;
            if (!this.Enabled || this.Parent == null) return true;
            return false;
        }

        /// <summary>
        /// 由菜单等修改录入框的内容：内容变化时标记为已修改。
        /// </summary>
        private void ChangeText(RichTextBox rtb, MethodInvoker change)
        {
            // Compares the text before and after the action, so an action that changes nothing
            // does not mark the form edited.
            string strText = rtb.Text;
            change();
            if (rtb.Text != strText)
            {
                _IsEdited = true;
            }
        }

        /// <summary>
        /// 事件处理结束后再设置焦点（不在Enter/Leave中直接设置焦点）。
        /// </summary>
        private void FocusLater(Control ctrl)
        {
            BeginInvokeSafe(delegate
            {
                // The control is re-checked when the posted call runs, because it may have been
                // disposed or made unfocusable in the meantime.
                if (ctrl != null && !ctrl.IsDisposed && ctrl.CanFocus)
                {
                    ctrl.Focus();
                }
            });
        }

        private void BeginInvokeSafe(MethodInvoker method)
        {
            try
            {
                // Without a handle, or after disposal, BeginInvoke cannot post, so the method runs
                // at once instead; exceptions thrown while posting or during a direct run are
                // swallowed.
                if (this.IsHandleCreated && !this.IsDisposed)
                {
                    this.BeginInvoke(method);
                }
                else
                {
                    method();
                }
            }
            catch (Exception) { }
        }

        #endregion
    }
}

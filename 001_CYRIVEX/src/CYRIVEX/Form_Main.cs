/*
 * Main window of the appointment-form editor. Each open person lives in its own
 * Form_PersonInfo_FirstPage, hosted inside a tab of tabControl_PersonInfo. The same position is
 * used in three places: m_List_Form_PersonInfo_FirstPage, the tab pages and the
 * comboBox_Personlist items. Every add, replace and close updates all three together so the
 * indexes stay aligned. Files come in through the open dialog, drag and drop, the startup path or
 * a WM_COPYDATA message, and all of them go through AddPersons and AddPerson, which reuse the
 * first still-blank tab or append a new one. Saving goes through SaveCurrentPerson and
 * CallSaveFileDialog, but the file is actually written in saveFileDialog_Main_FileOk. Printing
 * gathers a Person from every tab and renders one report in which each person takes two pages,
 * while the shortcut table loaded from config/ShortcutKey.xml drives both the key handling and the
 * button tooltips.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using SolraDex.Report.WordReport;


namespace CYRIVEX
{
    public partial class Form_Main : Form
    {
        /// <summary>
        /// Windows message id handled in DefWndProc. Another process can send a file path with this
        /// message, and the path is then opened in this window instead of starting a second
        /// instance.
        /// </summary>
        private const int WM_COPYDATA = 0x004A;
        /// <summary>
        /// Managed copy of the native COPYDATASTRUCT that m.GetLParam fills from the message's
        /// lParam. The field order and types must match the native layout or the marshalled fields
        /// are read from the wrong offsets.
        /// </summary>
        public struct COPYDATASTRUCT
        {
            /// <summary>
            /// Carried along with the message, but DefWndProc never reads it.
            /// </summary>
            public IntPtr dwData;
            /// <summary>
            /// Byte count set by the sender. It is not read here, because lpData is marshalled as a
            /// terminated string rather than by length.
            /// </summary>
            public int cbData;
            /// <summary>
            /// LPStr marshals lpData as a null-terminated ANSI string. A sender therefore has to
            /// write the path in the system ANSI code page for it to arrive intact here.
            /// </summary>
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpData;
        }

        /// <summary>
        /// Set to true at the start of Form_Main_Closing, and set back to false on the validation,
        /// save and cancel paths of CloseCurrentTab. It is static so that other forms can read it
        /// without a reference to this window.
        /// </summary>
        public static bool isForm_MainClosing = false;
        /// <summary>
        /// Goes true when the pointer enters the Exit button and when that button is clicked, and
        /// false when the pointer leaves it. Its value at any moment therefore follows the pointer
        /// position over the Exit button.
        /// </summary>
        public static bool isBtnExitClick = false;
        /// <summary>
        /// When non-null, CloseCurrentTab casts this to a RichTextBox and re-validates that box by
        /// its Tag before saving. The value is assigned outside this file.
        /// </summary>
        public static Object senderForm_Main = null;//裁剪
        /// <summary>
        /// 专门被裁剪的QJ的TabControl索引
        /// </summary>
        public List<int> m_List_CutTabIndex = new List<int>();
        /// <summary>
        /// 记录被编辑过的QJ内容
        /// </summary>
        public List<int> m_List_EditedTabIndex = new List<int>();
        /// <summary>
        /// Read once in Form_Main_Shown. When empty, a blank form is created. Otherwise this single
        /// path is opened through AddPersons, so it must be set before the window is shown.
        /// </summary>
        public string rmbpath = "";//输入的文件的路径
        /// <summary>
        /// Form_PersonInfo_FirstPage对象列表
        /// </summary>
        public List<Form_PersonInfo_FirstPage> m_List_Form_PersonInfo_FirstPage = new List<Form_PersonInfo_FirstPage>();
        /// <summary>
        /// 用户配置类
        /// </summary>
        public UserSetting m_UserSetting = null;

        /// <summary>
        /// 单页模式窗口宽度
        /// </summary>
        private int m_Width_SinglePage = 790;
        /// <summary>
        /// 单页模式窗口高度
        /// </summary>
        private int m_Height_SinglePage = 730;

        /// <summary>
        /// 双页模式窗口宽度
        /// </summary>
        private int m_Width_DoublePage = 1365;
        /// <summary>
        /// 双页模式窗口高度
        /// </summary>
        private int m_Height_DoublePage = 938;
        /// <summary>
        /// Index of the tab that is being left. It is recorded in tabControl_PersonInfo_Deselecting
        /// and AddPersonAtNew, and consumed by InitCutFrom. CloseCurrentTab sets it to -1 so that
        /// the selection change caused by removing a tab records nothing.
        /// </summary>
        public int My_Cut_Num = 0;
        /// <summary>
        /// TABCONTROL切换引起裁剪窗体index保存
        /// </summary>
        public int My_Person_TabNum = 0;
        /// <summary>
        /// TABCONTROL切换引起裁剪窗体上一个index保存
        /// </summary>
        public int My_Person_TabNum_last = 0;
        /// <summary>
        /// 快捷键
        /// </summary>
        public DataSet ds_shortcutkey = new DataSet();
        /// <summary>
        /// 程序版本信息
        /// </summary>
        public string m_ClientVersion = "";
        /// <summary>
        /// 打印文件路径
        /// </summary>
        public string printDocPath;
        /// <summary>
        /// 打印的人员对象列表
        /// </summary>
        public ArrayList pls;

        /// <summary>
        /// Designer controls are created first, then default user settings are loaded, then the
        /// saved display mode is applied. No tab exists yet, so InitFormShowStyle only sizes the
        /// window and the right-hand panel.
        /// </summary>
        public Form_Main()
        {
            ConfigInfo.log.Debug("Form_Main主窗口初始化（系统）开始");
            InitializeComponent();
            ConfigInfo.log.Debug("Form_Main主窗口初始化（系统）完毕");

            ConfigInfo.log.Debug("Form_Main主窗口初始化（自定义）开始");

            m_UserSetting = new UserSetting();
            // Must run before InitFormShowStyle, because that method reads FormShowStyle from
            // these settings.
            m_UserSetting.GetDefaultSetting();//获取UserSetting默认配置
            InitFormShowStyle();//初始化显示样式（单页:宽屏;双页:标准屏）

            ConfigInfo.log.Debug("Form_Main主窗口初始化（自定义）完毕");
        }

        /// <summary>
        /// 窗口加载完毕
        /// 流程：textbox.text（degXingzhi）->textbox.tag（DegXingzhi,xx_DegXingzhi=DegXingzhi）->combobox.text（degXingzhi）
        /// </summary>
        private void Form_Main_Shown(object sender, EventArgs e)
        {
            // With no startup file, a blank person tab is created by clicking New. On the empty
            // tab list IsNewFile returns false and FindNewPerson returns -1, so
            // button_NewFile_Click goes straight to AddPersonAtNew.
            if (rmbpath == "")
            {
                button_NewFile.PerformClick();//新建文件
                Form_PersonInfo_FirstPage currentForm_First = GetCurrentForm_FirstPage();
                // Applied after the tab exists, so that the new form matches the current single or
                // double page mode.
                currentForm_First.SetFormStyle();//根据全局的显示样式设置窗体的显示样式
            }
            else
            {
                string[] file = { rmbpath };
                // Wrapping the single path in an array sends it through the same sort, limit,
                // duplicate and history handling as dropped files.
                AddPersons(file);//打开输入文件
            }

            /*启动异步*/
            ConfigInfo.log.Debug("缓存wordLicense及打印模板启动");
            // Both caches are started only after the first tab is on screen. The log lines around
            // them record the start of the work, not its completion.
            Common.SetPrintDirectoryAttributesAsync();
            Common.LoadDocTemplateIntoCacheAsync();
            ConfigInfo.log.Debug("缓存wordLicense及打印模板完毕");


            // When the automatic updater reports that it can take over, the application exits at
            // once. Otherwise the downloader is started in manual mode and the window stays open.
            bool blCanExit = VersionManager.TryToUpdateNewVersion();//首先尝试启动更新程序，自动更新模式
            if (blCanExit)
            {
                Application.Exit();
            }
            else
            {
                VersionManager.StartDownLoader();//启动更新程序，手动更新模式
            }
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        private void Form_Main_Load(object sender, EventArgs e)
        {
            ConfigInfo.log.Debug("Form_Main加载完毕");

            // Opening accepts both extensions. For saving, FilterIndex 1 and 2 map to ".lrmx" and
            // ".lrm" in saveFileDialog_Main_FileOk, so the order of these filters must stay the
            // same.
            openFileDialog_Main.Filter = "任免表编辑器文件(*.lrmx;*.lrm)|*.lrmx;*.lrm";
            saveFileDialog_Main.Filter = "任免表编辑器V3.0文件(*.lrmx)|*.lrmx|任免表编辑器V2.0文件(*.lrm)|*.lrm";
            // The built-in overwrite prompt is turned off because saveFileDialog_Main_FileOk first
            // appends the extension and then asks about replacing the file itself.
            saveFileDialog_Main.OverwritePrompt = false;
            // GetShortcutKey returns null when the XML cannot be read or yields no table. Tooltips
            // are then skipped, and the lookup in Form_Main_KeyDown ends in its catch, which only
            // logs.
            ds_shortcutkey = Form_Main.GetShortcutKey();
            if (ds_shortcutkey != null)//快捷键配置读取失败时不设置
            {
                SetBtnToolTip();//设置按钮的ToolTip
            }
            //设置文件拖放到主窗体
            this.AllowDrop = true;
            //richTextBox_InfoItemRuleDesc控件属性设置
            richTextBox_InfoItemRuleDesc.ReadOnly = true;
            // The info box is a child control that would take the drag itself. It gets its own
            // handlers so that dropping files on it opens them the same way as dropping on the
            // form.
            richTextBox_InfoItemRuleDesc.AllowDrop = true;
            richTextBox_InfoItemRuleDesc.DragEnter += new DragEventHandler(richTextBox_InfoItemRuleDesc_DragEnter);
            richTextBox_InfoItemRuleDesc.DragDrop += new DragEventHandler(richTextBox_InfoItemRuleDesc_DragDrop);

            // Each tab's ToolTipText holds the file path (set in AddPersonAtNew, AddPersonAt and
            // SavePerson), and this setting makes that path appear on hover.
            tabControl_PersonInfo.ShowToolTips = true; ;

            comboBox_Personlist.DropDownStyle = ComboBoxStyle.DropDownList;

            ShowSupportInfo();

            // Read a second time here and kept in a field; ShowSupportInfo fetches its own copy
            // for display.
            m_ClientVersion = VersionManager.GetClientVersion();
        }

        /// <summary>
        ///当Form_pre窗体关闭的后 弹出提示框 
        /// </summary>
        private void Form_Main_Closing(object sender, FormClosingEventArgs e)
        {
            // Raised for every close request, including the Exit button, which sets isBtnExitClick
            // before calling Close.
            isForm_MainClosing = true;
            if (isBtnExitClick)
            {
                isBtnExitClick = true;
            }
            // Rebuilt on each close attempt, so indexes from an earlier cancelled attempt do not
            // carry over.
            m_List_EditedTabIndex.Clear();
            foreach (Form_PersonInfo_FirstPage page in m_List_Form_PersonInfo_FirstPage)
            {
                if (page.IsEdited)
                {
                    //找出编辑的情况下，当前编辑项Index值
                    int i = m_List_Form_PersonInfo_FirstPage.IndexOf(page);
                    m_List_EditedTabIndex.Add(i);
                }
            }

            // In practice SaveCurrentPerson only returns 0 or -1, and the Cancel branch sets 3.
            // The loop stops on 3 or -1, so every remaining edited tab is skipped once the user
            // cancels or a save does not finish.
            int iRet1 = 0;//0：继续校核后面内容；1：保存当前工作表；2：不保存当前工作表；3：取消
            //循环次数＝被编辑过的任免表的个数
            for (int i = 0; i <= m_List_EditedTabIndex.Count - 1; i++)
            {
                if (iRet1 == 3 || iRet1 == -1)
                {
                    break;
                }
                // Selecting the tab makes GetCurrentForm_FirstPage and SaveCurrentPerson act on
                // that person. Changing the selection also raises
                // tabControl_PersonInfo_Deselecting for the tab being left, and that handler runs
                // its own save prompt when that form is new and edited.
                tabControl_PersonInfo.SelectedIndex = m_List_EditedTabIndex[i];
                string strName = GetCurrentForm_FirstPage().GetPersonNameFromForm();
                string strMsg = "是否保存【" + strName + "】的任免审批表？";
                // Yes saves this person. No leaves this person unsaved and moves on. Cancel stops
                // the close entirely. Example: with three edited tabs, cancelling at the second
                // means the third is never asked about and the window stays open.
                switch (UserInterface.Confirm(strMsg))
                {
                    case DialogResult.Yes://保存并退出
                        // SaveCurrentPerson returns -1 when the logic check or the save dialog is
                        // cancelled, or when no name is filled in. That cancels the close and,
                        // through the check at the top of the loop, ends the loop.
                        iRet1 = SaveCurrentPerson();
                        if (iRet1 < 0)
                        {
                            e.Cancel = true;
                        }
                        break;
                    case DialogResult.No://直接退出
                        break;
                    case DialogResult.Cancel://退出操作
                        e.Cancel = true;
                        iRet1 = 3;
                        break;
                }
            }
        }

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        private void Form_Main_Closed(object sender, FormClosedEventArgs e)
        {
            // Runs only after closing was not cancelled. Temporary files are removed and the
            // settings are written out, including the display mode and the last used directory.
            FileManager.DeleteTemporary();
            m_UserSetting.SaveSetting();//保存UserSetting配置
        }

        /// <summary>
        /// 窗口当键盘被按下时触发（如Ctrl+Enter切换标准屏和宽屏）
        /// </summary>
        private void Form_Main_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape hides both code-selection popups. Any exception from them is swallowed so
                // that the shortcut lookup below still runs.
                if (e.KeyCode == Keys.Escape)
                {
                    Form_DmGrp.HideForm();
                }

                if (e.KeyCode == Keys.Escape)
                {
                    Form_DmGrp_tree.HideForm();
                }
            }
            catch (Exception ex)
            { }

            try
            {
                // The shortcut table stores "1" for a required modifier and an empty value
                // otherwise. These strings are built to match those column values exactly.
                string strControl = "";
                string strAlt = "";

                if (e.Control)
                {
                    strControl = "1";
                }
                if (e.Alt)
                {
                    strAlt = "1";
                }
                // Example: Ctrl+O gives char='O' and control='1' and alt=''. e.KeyCode is written
                // by its Keys enum name, so the XML char column has to use names such as O or F1.
                string strWhere = "char='" + e.KeyCode + "' and control='" + strControl + "'   and alt='" + strAlt + "'";  //限制  
                // Only the first matching row is used when the XML defines the same key
                // combination more than once.
                DataRow[] dr = ds_shortcutkey.Tables[0].Select(strWhere);//提取数据
                if (dr.Length > 0)//有结果
                {
                    // Keys are dispatched by the row's name and trigger the matching button, so a
                    // shortcut runs exactly the same handler as a mouse click.
                    string strKeyName = dr[0]["name"].ToString();
                    switch (strKeyName)
                    {
                        case "打开":
                            button_OpenFile.PerformClick();
                            break;
                        case "新建":
                            button_NewFile.PerformClick();
                            break;
                        case "保存":
                            button_Save.PerformClick();
                            break;
                        case "另存为":
                            button_SaveAs.PerformClick();
                            break;
                        case "关闭":
                            // Closing has no button, so the shortcut calls CloseCurrentTab
                            // directly and ignores its result code.
                            CloseCurrentTab();
                            break;
                        case "打印预览":
                            button_PrintPreview.PerformClick();
                            break;
                        case "打印全部":
                            button_PrintAll.PerformClick();
                            break;
                        case "打印当前页":
                            button_PrintThisPage.PerformClick();
                            break;
                        case "打印当前表":
                            button_PrintThisPerson.PerformClick();
                            break;
                        case "浏览记录":
                            button_HistoryFiles.PerformClick();
                            break;
                        case "批量修改":
                            button_BatchUpdate.PerformClick();
                            break;
                        case "帮助":
                            button_Help.PerformClick();
                            break;
                        case "退出":
                            button_Exit.PerformClick();
                            break;
                        case "首页":
                            // Only one set of navigation buttons is visible at a time (person
                            // steps in double mode, page steps in single mode), so each navigation
                            // shortcut follows the set that is currently shown.
                            if (button_FirstPerson.Visible == true)
                            {
                                button_FirstPerson.PerformClick();
                            }
                            else
                            {
                                button_FirstPage.PerformClick();
                            }
                            break;
                        case "末页":
                            if (button_EndPerson.Visible == true)
                            {
                                button_EndPerson.PerformClick();
                            }
                            else
                            {
                                button_EndPage.PerformClick();
                            }
                            break;
                        case "上一页":
                            if (button_LastPerson.Visible == true)
                            {
                                button_LastPerson.PerformClick();
                            }
                            else
                            {
                                button_LastPage.PerformClick();
                            }
                            break;
                        case "下一页":
                            if (button_NextPerson.Visible == true)
                            {
                                button_NextPerson.PerformClick();
                            }
                            else
                            {
                                button_NextPage.PerformClick();
                            }
                            break;
                        default:
                            break;

                    }
                }
            }
            catch (Exception f)
            {
                ConfigInfo.log.Error(f.Message);
            }
        }

        /// <summary>
        /// 窗口发生拖进操作
        /// </summary>
        private void Form_Main_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                //判断拖进的内容是否是文件类型
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    // Link is allowed only for a file list. Returning None blocks the drop, so
                    // Form_Main_DragDrop only ever receives file drops.
                    e.Effect = DragDropEffects.Link;//是文件
                }
                else
                {
                    e.Effect = DragDropEffects.None;//不是文件
                }
            }
            catch (Exception ex)
            {
                ConfigInfo.log.Error(ex.Message);
            }
        }

        /// <summary>
        /// 窗口发生放下操作
        /// </summary>
        private void Form_Main_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // Holds one or more full paths in the order the shell supplies them. AddPersons
                // sorts them before opening.
                string[] file = (string[])e.Data.GetData(DataFormats.FileDrop);//单个或多个文件存入数组
                AddPersons(file);
            }
            catch (Exception ex)
            {
                ConfigInfo.log.Error(ex.Message);
            }
        }

        /// <summary>
        /// richTextBox_InfoItemRuleDesc区域拖进
        /// </summary>
        private void richTextBox_InfoItemRuleDesc_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                //判断拖进的内容是否是文件类型
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    // Same file-only rule as the form's DragEnter, applied to the info box.
                    e.Effect = DragDropEffects.Link;//是文件
                }
                else
                {
                    e.Effect = DragDropEffects.None;//不是文件
                }
            }
            catch (Exception ex)
            {
                ConfigInfo.log.Error(ex.Message);
            }
        }

        /// <summary>
        /// richTextBox_InfoItemRuleDesc区域放下
        /// </summary>
        private void richTextBox_InfoItemRuleDesc_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                string[] file = (string[])e.Data.GetData(DataFormats.FileDrop);//数组
                // Dropping on the info box behaves exactly like dropping on the form.
                AddPersons(file);//传到AddPersons()里面
            }
            catch (Exception ex)
            {
                ConfigInfo.log.Error(ex.Message);
            }
        }

        /// <summary>
        /// 引导界面的提示中 网站是可以打开的
        /// </summary>
        private void richTextBox_InfoItemRuleDesc_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // The link text is handed to the shell, which opens it with the default handler for
            // its scheme.
            Process.Start(e.LinkText);
        }

        /// <summary>
        /// 双击打开Form_RuleDesc窗体
        /// </summary>
        private void richTextBox_InfoItemRuleDesc_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Form_RuleDesc receives the info box through InitForm. This handler neither shows nor
            // disposes the new form itself.
            Form_RuleDesc FormRuleDesc = new Form_RuleDesc();
            FormRuleDesc.InitForm(this.richTextBox_InfoItemRuleDesc);
        }
        #region 设置单双页样式
        /// <summary>
        /// 初始化窗口显示模式(单双页)
        /// </summary>
        private void InitFormShowStyle()
        {
            // The saved value is normally 1 or 2. Any other value matches neither case of
            // setFormShowStyle, which then only recentres the window and stores the value.
            int i_FormShowStyle = m_UserSetting.FormShowStyle;
            setFormShowStyle(i_FormShowStyle);
        }
        /// <summary>
        /// 检查当前显示模式是否适合当前屏幕
        /// </summary>
        /// <returns></returns>
        private int Check_Screen()
        {
            // Returns -1 when the primary screen's working area is smaller than the double-page
            // size of 1365 by 938 in either direction, and 0 otherwise. For example, a 1366 by 728
            // working area gives -1 because of its height.
            int iRet = 0;

            int iWidth = Screen.PrimaryScreen.WorkingArea.Width;
            int iHeight = Screen.PrimaryScreen.WorkingArea.Height;
            int iWidth_Base = m_Width_DoublePage;
            int iHeight_Base = m_Height_DoublePage;
            if (iWidth < iWidth_Base || iHeight < iHeight_Base)
            {
                return -1;
            }

            return iRet;
        }
        //显示引导界面的提示
       public void ShowSupportInfo()
        {
            string phoneNum = ConfigInfo.SupportInfo_PhoneNum;
            // The configured text holds literal backslash-r-backslash-n sequences. The replacement
            // turns them into real line breaks in the box.
            richTextBox_InfoItemRuleDesc.Text = phoneNum.Replace("\\r\\n", "\r\n");
            string strVersion = "";
            try
            {
                // A failure to read the version is swallowed, and the version line is then left
                // out.
                strVersion = VersionManager.GetClientVersion();
            }
            catch (Exception ex) { }
            if (strVersion != "")
            {
                // Appended after the support text, so calling this again rebuilds the whole box
                // rather than adding another line.
                richTextBox_InfoItemRuleDesc.Text += "\r\n版本:V" + strVersion;
            }
        }
        #endregion

        #region

        /// <summary>
        /// 新建按钮
        /// </summary>
        private void button_NewFile_Click(object sender, EventArgs e)
        {
            // Created before the checks. On any early return it is simply never attached to a tab.
            Form_PersonInfo_FirstPage frm_PersonInfo_FirstPage = new Form_PersonInfo_FirstPage();

            // IsNewFile is true only when a tab is selected and its form reports a new, unsaved
            // file. An unedited blank form just gets focus on its name box, so pressing New there
            // never adds a second blank tab.
            if (IsNewFile())//窗体对应的文件为空
            {
                if (IsEdited())//当前为新建并做了修改 弹出"是否保存"SaveFile对话框
                {
                    string strName = GetCurrentForm_FirstPage().GetPersonNameFromForm();
                    string strMsg = "是否保存【" + strName + "】的任免审批表？";
                    switch (UserInterface.Confirm(strMsg))
                    {
                        case DialogResult.Yes://保存并退出
                            // Returns -1 when the name is empty or the dialog is cancelled. The
                            // file itself is written in saveFileDialog_Main_FileOk, which runs
                            // inside ShowDialog.
                            int iRet = CallSaveFileDialog();
                            if (iRet < 0)
                            {
                                return;
                            }
                            break;
                        case DialogResult.No://直接新建
                            break;
                        case DialogResult.Cancel://退出操作
                            return;
                    }
                    // Cleared on both Yes and No. After No the form still has IsNewPerson set, so
                    // FindNewPerson below picks this same tab and AddPersonAt replaces its form,
                    // discarding the edits.
                    GetCurrentForm_FirstPage().IsEdited = false;
                }
                else
                {
                    GetCurrentForm_FirstPage().richTextBox_XingMing.Focus();
                    return;
                }
            }

            // Reuses the lowest-index tab whose form is still new instead of adding a tab.
            // Example: tabs [saved A, blank B] give index 1, so B's form is replaced and the tab
            // count stays at two.
            int i_Index = FindNewPerson();
            if (i_Index >= 0)
            {
                AddPersonAt(frm_PersonInfo_FirstPage, "", "", i_Index);
            }
            else
            {
                AddPersonAtNew(frm_PersonInfo_FirstPage, "", "");
            }

        }

        /// <summary>
        /// 打开按钮
        /// </summary>
        private void button_OpenFile_Click(object sender, EventArgs e)
        {
            // Same save prompt as New, but an unedited blank tab is left alone, because AddPerson
            // reuses it for the first opened file.
            if (IsNewFile() && IsEdited())
            {
                string strName = GetCurrentForm_FirstPage().GetPersonNameFromForm();
                string strMsg = "是否保存【" + strName + "】的任免审批表？";
                switch (UserInterface.Confirm(strMsg))
                {
                    case DialogResult.Yes://保存并退出
                        int iRet = CallSaveFileDialog();//点击SaveFile对话框
                        if (iRet < 0)
                        {
                            return;
                        }
                        break;
                    case DialogResult.No://直接退出
                        break;
                    case DialogResult.Cancel://退出操作
                        return;
                }
                GetCurrentForm_FirstPage().IsEdited = false;
            }
            #region FileDialog设置
            string initialDirectory = m_UserSetting.Directory;
            openFileDialog_Main.InitialDirectory = initialDirectory;
            // The dialog result is ignored. Files are loaded in openFileDialog_Main_FileOk, which
            // the dialog raises before it closes on OK.
            openFileDialog_Main.ShowDialog();
            #endregion

        }

        /// <summary>
        /// 点击打开文件对话框
        /// </summary>
        private void openFileDialog_Main_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // FileNames holds every selection because Multiselect is enabled on this dialog.
            string[] filePath_Array = ((FileDialog)sender).FileNames;//将所有选中的文件名来生成一个字符串数组
            try
            {
                AddPersons(filePath_Array);
                // The remembered directory is taken from the first selected file. In this dialog
                // all selected files come from the folder being browsed.
                if (filePath_Array.Length > 0)
                {
                    string filePath = filePath_Array[0];
                    string directory = "";
                    string fileName = "";
                    FileManager.AnalysisFilePath(filePath, ref directory, ref fileName);
                    m_UserSetting.Directory = directory;

                }
            }
            catch (Exception ex)
            {
                ConfigInfo.log.Error(ex.Message);
            }
        }


        /// <summary>
        /// 批量添加Person
        /// </summary>
        /// <param name="arr_FliePath">文件路径</param>
        public void AddPersons(string[] arr_FliePath)
        {
            // Copied into a list so that the list overload can sort it in place without touching
            // the caller's array.
            List<string> list_FilePath = new List<string>();
            foreach (string file in arr_FliePath)
            {
                list_FilePath.Add(file);
            }

            AddPersons(list_FilePath);
        }
        /// <summary>
        /// 批量添加Person
        /// </summary>
        /// <param name="list_FilePath">文件路径链表</param>
        public void AddPersons(List<string> list_FilePath)
        {
            // Sorted with the default string comparer, so files open in path order whatever the
            // drop or selection order was. The sort changes the caller's list.
            list_FilePath.Sort();//根据升序排列

            List<string> list_SuccessFiles = new List<string>();
            List<string> list_FailedFiles = new List<string>();
            foreach (string filePath in list_FilePath)
            {
                try
                {
                    // Result 0 is recorded as a success, -2 as an already-open file, and -1 stops
                    // the whole loop, so the remaining files are skipped without being listed.
                    // Result -3 (unreadable file) is only logged by AddPerson and lands in neither
                    // list.
                    int iRet = AddPerson(filePath);//添加任免表人员
                    if (iRet == -1)//已经达到添加的最大数量
                    {
                        break;
                    }
                    else if (iRet == -2)//相同文件已经打开
                    {
                        list_FailedFiles.Add(filePath);
                    }
                    else if (iRet == 0)
                    {
                        list_SuccessFiles.Add(filePath);
                    }
                }
                catch (Exception ex)
                {
                    // An exception from one file is logged and the loop moves on to the next file.
                    ConfigInfo.log.Error(ex);
                }
            }

            //此为打开多个lrmx的OBJ，默认选择最后那个
            tabControl_PersonInfo.SelectTab(tabControl_PersonInfo.TabCount - 1);
            m_List_Form_PersonInfo_FirstPage[m_List_Form_PersonInfo_FirstPage.Count - 1].SetFormStyle();

            //将成功的文件缓存
            FileManager.SaveHistory(list_SuccessFiles);

            if (list_FailedFiles.Count > 0)
            {
                string sameFileNames = "";
                foreach (string fileName in list_FailedFiles)
                {
                    if (sameFileNames != "")
                    {
                        sameFileNames += "\r\n";
                    }
                    sameFileNames += "【" + fileName + "】";
                }
                // All already-open paths are shown in one alert, each in brackets on its own line.
                string strMsg = "任免表\r\n" + sameFileNames + "\r\n已经打开！";
                UserInterface.Alert(strMsg);
            }
        }

        /// <summary>
        /// 添加Person
        /// </summary>
        /// <param name="strFilePath">文件路径</param>
        /// <returns>0:成功；-1：已经达到添加的最大数量；-2：相同文件已经打开</returns>
        private int AddPerson(string strFilePath)
        {
            // The limit is checked before the duplicate check, so once the limit is reached a
            // duplicate is reported as the limit rather than as already open.
            if (Check_FileCount() < 0)
            {
                return -1;
            }
            // Check_SameFile also selects the tab that already holds this path, so the user ends
            // up on it.
            if (Check_SameFile(strFilePath) < 0)
            {
                return -2;
            }

            #region 获取人员信息对象
            Person person = new Person();
            // Fills the empty Person from the file. A negative result is logged and returned as -3
            // without showing the user any message.
            int iRet = FileManager.GetPerson(person, strFilePath);
            if (iRet < 0)
            {
                string strMsg = "读取文件【" + strFilePath + "】出错"; ;
                ConfigInfo.log.Error(strMsg);
                return -3;
            }
            #endregion

            #region 初始化窗体
            Form_PersonInfo_FirstPage obj_Form_PersonInfo = new Form_PersonInfo_FirstPage();
            // The data is loaded into the form before the form is attached to a tab.
            obj_Form_PersonInfo.InitForm(person, strFilePath);
            // Same reuse rule as New. The first opened file takes over a blank new tab if there is
            // one.
            int i_Index = FindNewPerson();
            if (i_Index >= 0)
            {
                AddPersonAt(obj_Form_PersonInfo, person.XingMing, strFilePath, i_Index);
            }
            else
            {
                AddPersonAtNew(obj_Form_PersonInfo, person.XingMing, strFilePath);
            }
            #endregion

            return 0;
        }

        /// <summary>
        /// 当前类别，判断添加任免表数量
        /// </summary>
        /// <returns>0:可以添加；-1：已经达到添加的最大数量</returns>
        private int Check_FileCount()
        {
            int iRet = 0;
            // A configured limit of 0 means no limit.
            int iMax = ConfigInfo.iViewCount;
            if (iMax == 0)
            {
                return iRet;
            }
            // Counts every tab, including a blank one that AddPerson could reuse. Example: with a
            // limit of 10 and 10 tabs, one of them blank, the next file is still refused.
            int iCount = tabControl_PersonInfo.TabCount;

            if (iCount >= iMax)
            {
                string strMsg = "系统最多支持同时打开" + iMax.ToString() + "个任免表文件.";
                UserInterface.Alert(strMsg);
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// 判断相同文件是否已经打开
        /// 
        /// </summary>
        /// <param name="strFilePath">文件路径</param>
        /// <returns>-1：已经打开；0：新文件</returns>
        private int Check_SameFile(string strFilePath)
        {
            // The path must match FilePath_Main exactly as a string, so the same file reached
            // through a differently written path counts as a new file.
            int iRet = FindIndex(strFilePath);
            if (iRet >= 0)
            {
                // Guards the selection against an index beyond the tabs, because FindIndex
                // searches the form list rather than the tab control.
                if (iRet <= tabControl_PersonInfo.TabCount - 1)
                {
                    tabControl_PersonInfo.SelectedIndex = iRet;
                }
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// 根据文件路径查找TabControlPage的索引
        /// </summary>
        /// <param name="strFilePath">文件路径</param>
        /// <returns>Form_Main.tabControl_PersonInfo.TabPages的索引</returns>
        public int FindIndex(string strFilePath)
        {
            int iRet = -1;
            // The first match wins. The position in the form list equals the tab index because
            // both are always changed together.
            for (int i = 0; i <= m_List_Form_PersonInfo_FirstPage.Count - 1; i++)
            {
                Form_PersonInfo_FirstPage obj_Form_PersonInfo = m_List_Form_PersonInfo_FirstPage[i];
                if (obj_Form_PersonInfo.FilePath_Main == strFilePath)
                {
                    iRet = i;
                    return iRet;
                }
            }
            return iRet;
        }

        /// <summary>
        /// 添加新的Person对象
        /// </summary>
        /// <param name="strName">姓名</param>
        /// <param name="strPath">文件路径</param>
        private void AddPersonAtNew(Form_PersonInfo_FirstPage obj_Form_PersonInfo_FirstPage, string strName, string strPath)
        {
            #region Create
            // The tab page, the form list entry and the combo item are all appended, so the new
            // person gets the same index in all three.
            string strTabName = GetFormattedTabName(strName);
            TabPage obj_TabPage = new TabPage(strTabName);
            obj_TabPage.ToolTipText = strPath;
            tabControl_PersonInfo.TabPages.Add(obj_TabPage);
            m_List_Form_PersonInfo_FirstPage.Add(obj_Form_PersonInfo_FirstPage);
            #endregion

            int i_Index = tabControl_PersonInfo.TabPages.Count - 1;
            // Shows the form and places it inside the tab page with the same index. It must run
            // after both Add calls so that the index exists in both collections.
            InitPage(i_Index);

            comboBox_Personlist.Items.Add(strName);
            tabControl_PersonInfo.TabPages[i_Index].AutoScroll = true;
            // Selecting the new tab raises Deselecting for the previous tab, which may prompt to
            // save it, and then Selected and SelectedIndexChanged for this tab.
            tabControl_PersonInfo.SelectedIndex = i_Index;
            // Recorded as the current tab so that the next switch treats this tab as the one being
            // left.
            My_Cut_Num = GetCurrentIndex();

        }

        /// <summary>
        /// 添加Person对象
        /// </summary>
        /// <param name="objPerson">Person对象</param>
        /// <param name="strName">姓名</param>
        /// <param name="i_Index">索引</param>
        private void AddPersonAt(Form_PersonInfo_FirstPage obj_Form_PersonInfo_FirstPage, string strName, string strPath, int i_Index)
        {

            // The existing tab page object is kept and only its caption and tooltip change. The
            // form inside it is swapped.
            string strTabName = GetFormattedTabName(strName);
            tabControl_PersonInfo.TabPages[i_Index].Text = strTabName;
            tabControl_PersonInfo.TabPages[i_Index].ToolTipText = strPath;

            // The old form is detached, disabled, given its FormBeforeDisposed call and then
            // disposed, before the new form takes its slot at the same index.
            m_List_Form_PersonInfo_FirstPage[i_Index].Parent = null;
            m_List_Form_PersonInfo_FirstPage[i_Index].Enabled = false;
            m_List_Form_PersonInfo_FirstPage[i_Index].FormBeforeDisposed();
            m_List_Form_PersonInfo_FirstPage[i_Index].Dispose();

            m_List_Form_PersonInfo_FirstPage[i_Index] = obj_Form_PersonInfo_FirstPage;
            InitPage(i_Index);
            tabControl_PersonInfo.SelectedIndex = i_Index;

            // The combo keeps the raw name, while the tab caption gets the padded form from
            // GetFormattedTabName.
            comboBox_Personlist.Items[i_Index] = strName;

        }

        /// <summary>
        /// Puts a form into the list slot and parents it into the matching tab page. Unlike
        /// AddPersonAt, it does not dispose the previous form and does not call Show.
        /// </summary>
        private void AddPersonzh(Form_PersonInfo_FirstPage obj_Form_PersonInfo_FirstPage, string strName, string strPath, int i_Index)
        {
            m_List_Form_PersonInfo_FirstPage[i_Index] = obj_Form_PersonInfo_FirstPage;
            m_List_Form_PersonInfo_FirstPage[i_Index].Parent = tabControl_PersonInfo.TabPages[i_Index];
        }

        #endregion

        #region 显示设置
        /// <summary>
        /// Page 1 sizes the form to 560 by 865 and page 2 to 561 by 658, then records PageNo, which
        /// printing and the navigation buttons read. Any pageNo other than 1 or 2 changes nothing.
        /// </summary>
        private void setPage(int pageNo, int formIndex, bool setDefaultFocus = true)
        {
            switch (pageNo)
            {
                case 1:
                    // Only one page panel is visible, which makes this the single-page view.
                    // setFormShowStyle(2) later makes both visible again.
                    m_List_Form_PersonInfo_FirstPage[formIndex].panel_FirstPage.Visible = true;
                    m_List_Form_PersonInfo_FirstPage[formIndex].panel_SecondPage.Visible = false;
                    m_List_Form_PersonInfo_FirstPage[formIndex].Width = 560;
                    m_List_Form_PersonInfo_FirstPage[formIndex].Height = 865;

                    m_List_Form_PersonInfo_FirstPage[formIndex].PageNo = 1;
                    if (setDefaultFocus == true)
                    {
                        m_List_Form_PersonInfo_FirstPage[formIndex].richTextBox_XingMing.Focus();
                    }
                    break;
                case 2:
                    m_List_Form_PersonInfo_FirstPage[formIndex].panel_FirstPage.Visible = false;
                    m_List_Form_PersonInfo_FirstPage[formIndex].panel_SecondPage.Visible = true;
                    m_List_Form_PersonInfo_FirstPage[formIndex].Width = 561;
                    m_List_Form_PersonInfo_FirstPage[formIndex].Height = 658;

                    m_List_Form_PersonInfo_FirstPage[formIndex].PageNo = 2;
                    if (setDefaultFocus == true)
                    {
                        m_List_Form_PersonInfo_FirstPage[formIndex].rtb_jiangchengqingkuang.Focus();
                    }
                    break;
            }
        }

        /// <summary>
        /// Public overload for other forms; it always acts on the selected tab.
        /// </summary>
        public void setPage(int pageNo, bool setDefaultFocus = true)
        {
            //当前的
            int formIndex = GetCurrentIndex();
            setPage(pageNo, formIndex, setDefaultFocus);
        }

        private void InitPage(int formIndex)
        {
            // Uses the same index for the list and the tab pages, so callers must have updated
            // both collections before calling.
            m_List_Form_PersonInfo_FirstPage[formIndex].Show();
            m_List_Form_PersonInfo_FirstPage[formIndex].Parent = tabControl_PersonInfo.TabPages[formIndex];
        }

        /// <summary>
        /// 设置窗体现实格式
        /// </summary>
        /// <param name="i_Type">1：单页；2：多页</param>
        private void setFormShowStyle(int i_Type)
        {
            // Applies the display mode to every open form and then resizes this window. Type 1
            // shows only page 1 of each person, and type 2 shows both pages side by side.
            switch (i_Type)
            {
                case 1:
                    int formIndex = 0;
                    foreach (Form_PersonInfo_FirstPage obj_Form_PersonInfo_FirstPage in m_List_Form_PersonInfo_FirstPage)
                    {
                        obj_Form_PersonInfo_FirstPage.panel_FirstPage.Visible = true;
                        obj_Form_PersonInfo_FirstPage.panel_Separator.Visible = false;
                        obj_Form_PersonInfo_FirstPage.panel_SecondPage.Visible = false;

                        // Docking all three panels to the left stacks them, and only the first one
                        // is visible.
                        obj_Form_PersonInfo_FirstPage.panel_FirstPage.Dock = DockStyle.Left;
                        obj_Form_PersonInfo_FirstPage.panel_Separator.Dock = DockStyle.Left;
                        obj_Form_PersonInfo_FirstPage.panel_SecondPage.Dock = DockStyle.Left;
                        obj_Form_PersonInfo_FirstPage.textBox_LastTabIndex_FP.Visible = true;
                        obj_Form_PersonInfo_FirstPage.Width = 560;
                        obj_Form_PersonInfo_FirstPage.Height = 865;
                        obj_Form_PersonInfo_FirstPage.Page2ResizeTo1();
                   

                        // The counter follows the foreach position, which relies on the list order
                        // matching the tab order. Each call moves focus to that form's name box,
                        // so the last form's box ends up focused.
                        setPage(1, formIndex);
                        formIndex++;
                    }

                    this.Width = m_Width_SinglePage;
                    this.Height = m_Height_SinglePage;
                    tabControl_PersonInfo.Width = 585;
                    tabControl_PersonInfo.Height = 692;

                    panel_FunctionArea.Height = tabControl_PersonInfo.Height;
                    // With the tab control at left 3 and width 585, the function area starts at x
                    // 591.
                    panel_FunctionArea.Left = tabControl_PersonInfo.Left + tabControl_PersonInfo.Width + 3;

                    richTextBox_InfoItemRuleDesc.Height = 180;
                    // The right column is stacked with 3-pixel gaps. With the info box at top 26
                    // and height 180, the function view starts at 209, and with its height of 397
                    // the page controller starts at 609.
                    panel_FunctionView.Top = richTextBox_InfoItemRuleDesc.Height + richTextBox_InfoItemRuleDesc.Top + 3;
                    panel_PageController.Top = panel_FunctionView.Top + panel_FunctionView.Height + 3;


                    // The mode button shows the other mode. Page-step navigation is shown because
                    // only one page of a person is visible at a time.
                    button_SinglePage.Visible = false;
                    button_DoublePage.Visible = true;

                    button_FirstPerson.Visible = false;
                    button_LastPerson.Visible = false;
                    button_NextPerson.Visible = false;
                    button_EndPerson.Visible = false;

                    button_FirstPage.Visible = true;
                    button_LastPage.Visible = true;
                    button_NextPage.Visible = true;
                    button_EndPage.Visible = true;


                    break;

                case 2:
                    int formIndex_ = 0;
                    int iWidth_ = 0;
                    // The double-page size is limited to the working area. Example: a 1280 by 1000
                    // working area gives 1280 by 938, so add_Width is 490 and add_Height is 208.
                    if (Screen.PrimaryScreen.WorkingArea.Width < m_Width_DoublePage)
                    {
                        iWidth_ = Screen.PrimaryScreen.WorkingArea.Width;
                    }
                    else
                    {
                        iWidth_ = m_Width_DoublePage;
                    }
                    int iHeight_ = 0;
                    if (Screen.PrimaryScreen.WorkingArea.Height < m_Height_DoublePage)
                    {
                        iHeight_ = Screen.PrimaryScreen.WorkingArea.Height;
                    }
                    else
                    {
                        iHeight_ = m_Height_DoublePage;
                    }
                    int add_Width = iWidth_ - m_Width_SinglePage;
                    int add_Height = iHeight_ - m_Height_SinglePage;

                    foreach (Form_PersonInfo_FirstPage obj_Form_PersonInfo_FirstPage in m_List_Form_PersonInfo_FirstPage)
                    {
                        obj_Form_PersonInfo_FirstPage.panel_FirstPage.Visible = true;
                        obj_Form_PersonInfo_FirstPage.panel_Separator.Visible = true;
                        obj_Form_PersonInfo_FirstPage.panel_SecondPage.Visible = true;

                        obj_Form_PersonInfo_FirstPage.panel_FirstPage.Dock = DockStyle.None;
                        obj_Form_PersonInfo_FirstPage.panel_Separator.Dock = DockStyle.None;
                        obj_Form_PersonInfo_FirstPage.panel_SecondPage.Dock = DockStyle.None;
                        // Positioned by hand instead of docked: page 1 at x 0, the separator at
                        // 560, page 2 at 572, for a total form width of 1132.
                        obj_Form_PersonInfo_FirstPage.panel_FirstPage.Left = 0;
                        obj_Form_PersonInfo_FirstPage.panel_Separator.Left = 560;
                        obj_Form_PersonInfo_FirstPage.panel_SecondPage.Left = 572;
                        obj_Form_PersonInfo_FirstPage.textBox_LastTabIndex_FP.Visible = false;
                        obj_Form_PersonInfo_FirstPage.Width = 560 + 12 + 560;
                        obj_Form_PersonInfo_FirstPage.Height = 865;
                        obj_Form_PersonInfo_FirstPage.Page2ResizeTo2();

                        // Both pages are visible in this mode, so PageNo stays at 1. Page-based
                        // print ranges therefore start at the person's first page.
                        obj_Form_PersonInfo_FirstPage.PageNo = 1;
                    }

                    this.Width = iWidth_;
                    this.Height = iHeight_;
                    // Continuing the example: the tab control becomes 585 + 490 + 7 = 1082 wide
                    // and 692 + 208 = 900 high, and the info box grows to 388 high.
                    tabControl_PersonInfo.Width = 585 + add_Width + 7;
                    tabControl_PersonInfo.Height = 692 + add_Height;

                    panel_FunctionArea.Height = tabControl_PersonInfo.Height;
                    panel_FunctionArea.Left = tabControl_PersonInfo.Left + tabControl_PersonInfo.Width + 3;

                    richTextBox_InfoItemRuleDesc.Height = 180 + add_Height;
                    panel_FunctionView.Top = richTextBox_InfoItemRuleDesc.Height + richTextBox_InfoItemRuleDesc.Top + 3;
                    panel_PageController.Top = panel_FunctionView.Top + panel_FunctionView.Height + 3;

                    button_SinglePage.Visible = true;
                    button_DoublePage.Visible = false;

                    button_FirstPage.Visible = false;
                    button_LastPage.Visible = false;
                    button_NextPage.Visible = false;
                    button_EndPage.Visible = false;

                    // Person-step navigation replaces page steps, because each step already shows
                    // both pages of a person.
                    button_FirstPerson.Visible = true;
                    button_LastPerson.Visible = true;
                    button_NextPerson.Visible = true;
                    button_EndPerson.Visible = true;


                    break;
            }

            // Centres the window on the primary working area. Example: a 1920 by 1040 area with
            // the 790 by 730 single-page window places it at (565, 155).
            int x = (Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2;
            int y = (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2;
            this.Location = new Point(x, y);

            // Written into the settings object here and persisted when the window closes.
            m_UserSetting.FormShowStyle = i_Type;//保存当前显示样式
        }
        private void button_SinglePage_Click(object sender, EventArgs e)
        {

            setFormShowStyle(1);//点击按钮调用setFormShowStyle方法
        }

        private void button_DoublePage_Click(object sender, EventArgs e)
        {
            setFormShowStyle(2);
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        private void button_PrintPreview_Click(object sender, EventArgs e)
        {
            try
            {
                int iIndex = GetCurrentIndex();
                int iCurrentPage = GetCurrentPage();
                // The report gives every person two pages in tab order, so the 1-based page number
                // is index * 2 + page. Example: third tab (index 2) on page 2 gives 6.
                int p = (iIndex * 2) + iCurrentPage;

                ConfigInfo.log.Debug("From中得到person对象启动");
                ArrayList pl = new ArrayList();
                int iTabCount = tabControl_PersonInfo.TabPages.Count;
                for (int i = 0; i < iTabCount; i++)
                {
                    Person person = new Person();
                    // Every tab's current screen content is read, including unsaved edits, so the
                    // preview shows what is on screen rather than what is in the files.
                    m_List_Form_PersonInfo_FirstPage[i].GetFormData(person, false);
                    pl.Add(person);
                }
                // Kept in a public field so that other code can reach the people being printed.
                pls = pl;
                ConfigInfo.log.Debug("From中得到person对象结束");
                ConfigInfo.log.Debug("生成worddocument启动");
                ReportRmb reportRmb = new ReportRmb(pl);
                PrintUserConfig printUserConfig = new PrintUserConfig();
                // The static template type is set from the user's print settings before the
                // document is rendered with it.
                PrintRmb.type = printUserConfig.RMBClass;
                Aspose.Words.Document doc= reportRmb.CreatRmbOfWordDocument(PrintRmb.type);
                ConfigInfo.log.Debug("生成worddocument完毕");
                ConfigInfo.log.Debug("UpdatePageLayout启动");
                // Page layout is computed before the document goes to the preview, which uses p to
                // pick the starting page.
                doc.UpdatePageLayout();
                ConfigInfo.log.Debug("UpdatePageLayout完毕"); 
                ConfigInfo.log.Debug(" print.ShowDialog()开始");
                PrintRmb print = new PrintRmb(doc,p);
                // The main window is hidden while the preview is modal. Nothing in this method
                // shows it again.
                this.Visible = false;
                print.ShowDialog();
                ConfigInfo.log.Debug(" print.ShowDialog()结束"); 
            }
            catch (Exception ex)
            {
                // Every failure, not only a missing printer, produces this printer message. The
                // actual exception text is only logged.
                UserInterface.Alert("系统未能检测到打印设备，请检查打印设备是否正常！");
                ConfigInfo.log.Error(ex.Message);
            }
        }

        /// <summary>
        /// 选择Tab前事件处理
        /// 切换Tab前，提示是否保存，选否则不允许切换
        /// </summary>
        private void tabControl_PersonInfo_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // No tab is selected, for example while tabs are being rebuilt, so there is nothing to
            // check.
            if (GetCurrentIndex() < 0)
            {
                return;
            }

            // Only new, never-saved forms are checked. A form already tied to a file keeps its
            // unsaved edits across tab switches.
            if (IsNewFile() && IsEdited())
            {
                string strName = GetCurrentForm_FirstPage().GetPersonNameFromForm();
                string strMsg = "是否保存【" + strName + "】的任免审批表？";
                switch (UserInterface.Confirm(strMsg))
                {
                    case DialogResult.Yes://保存并退出
                        int iRet = CallSaveFileDialog();
                        if (iRet < 0)
                        {
                            // A cancelled or failed save dialog cancels the switch, so the user
                            // stays on the unsaved tab.
                            e.Cancel = true;
                            return;
                        }
                        break;
                    case DialogResult.No://直接退出
                        break;
                    case DialogResult.Cancel://退出操作
                        e.Cancel = true;
                        return;
                }
                GetCurrentForm_FirstPage().IsEdited = false;
            }

            // Recorded only when the switch goes ahead, so Selected and InitCutFrom see the tab
            // that was actually left.
            My_Cut_Num = GetCurrentIndex();//把原来的保存到临时变量
        }

        /// <summary>
        /// 选择Tab后设置分割窗口编辑点
        /// </summary>
        private void tabControl_PersonInfo_Selected(object sender, TabControlEventArgs e)
        {

            // Receives the index of the tab that was left, captured during Deselecting.
            InitCutFrom(My_Cut_Num);//记录切换前窗口的索引

        }
        /// <summary>
        /// 寄存器和释放线程的调用
        /// </summary>
        private void InitCutFrom(int i_Index)
        {
            // Skips recording when CloseCurrentTab has just removed a tab and set the marker to
            // -1.
            if (My_Cut_Num == -1)
            {
                return;
            }

            // Each tab index is recorded only once, however often it is visited.
            int iExists = 0;
            foreach (int i_n in m_List_CutTabIndex)
            {
                if (i_n == i_Index)
                {
                    iExists = 1;
                }

            }
            if (iExists == 0)
            {
                m_List_CutTabIndex.Add(i_Index);
            }
            // Once 40 distinct tabs have been left, every recorded form is rebuilt. Its current
            // data is read into a Person, a fresh form is given the same state and data, the fresh
            // form takes the same list slot and tab page, and the old form is disposed. The list
            // is then cleared and counting starts again.
            if (m_List_CutTabIndex.Count >= 40)
            {
                foreach (int i2_n in m_List_CutTabIndex)
                {
                    Form_PersonInfo_FirstPage obj_Form_PersonInfo_FirstPage = m_List_Form_PersonInfo_FirstPage[i2_n];
                    string filePath_Main = obj_Form_PersonInfo_FirstPage.FilePath_Main;

                    Person person = new Person();
                    obj_Form_PersonInfo_FirstPage.GetFormData(person, false);

                    Form_PersonInfo_FirstPage obj_Form_PersonInfo_FirstPage_New = new Form_PersonInfo_FirstPage();
                    //把之前窗体的相关参数赋值给新窗体
                    obj_Form_PersonInfo_FirstPage_New.FilePath_Photo = obj_Form_PersonInfo_FirstPage.FilePath_Photo;
                    obj_Form_PersonInfo_FirstPage_New.FilePath_Photo_Temp = obj_Form_PersonInfo_FirstPage.FilePath_Photo_Temp;
                    // These state values are copied from the old form so that the rebuilt form
                    // keeps its new-file, edited, page and photo status.
                    obj_Form_PersonInfo_FirstPage_New.IsNewPerson = obj_Form_PersonInfo_FirstPage.IsNewPerson;
                    obj_Form_PersonInfo_FirstPage_New.FilePath_Main = obj_Form_PersonInfo_FirstPage.FilePath_Main;
                    obj_Form_PersonInfo_FirstPage_New.PageNo = obj_Form_PersonInfo_FirstPage.PageNo;
                    obj_Form_PersonInfo_FirstPage_New.ActionType_Photo = obj_Form_PersonInfo_FirstPage.ActionType_Photo;
                    obj_Form_PersonInfo_FirstPage_New.PersonName = obj_Form_PersonInfo_FirstPage.PersonName;
                    obj_Form_PersonInfo_FirstPage_New.IsEdited = obj_Form_PersonInfo_FirstPage.IsEdited;

                    obj_Form_PersonInfo_FirstPage_New.InitForm(person, filePath_Main);
                    // Removing by reference and then inserting at i2_n keeps the form at the same
                    // position, so the tab and combo alignment holds.
                    m_List_Form_PersonInfo_FirstPage.Remove(obj_Form_PersonInfo_FirstPage);
                    m_List_Form_PersonInfo_FirstPage.Insert(i2_n, obj_Form_PersonInfo_FirstPage_New);//刷新
                    tabControl_PersonInfo.TabPages[i2_n].Text = tabControl_PersonInfo.TabPages[i2_n].Text;

                    m_List_Form_PersonInfo_FirstPage[i2_n].Parent = tabControl_PersonInfo.TabPages[i2_n];
                    // The old form is flagged as disposed by code before Dispose is called. The
                    // Person used for the transfer is cleared only after the new form has been
                    // initialised from it.
                    obj_Form_PersonInfo_FirstPage.IsDisposeByCode = true;
                    obj_Form_PersonInfo_FirstPage.Dispose();
                    person.ClearObject();
                }
                m_List_CutTabIndex.Clear();
            }
        }


        /// <summary>
        /// tabControl Index发生改变时，重新适配窗口显示格式
        /// </summary>
        private void tabControl_PersonInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every tab change reapplies the display mode to the newly selected form.
            Form_PersonInfo_FirstPage currentForm_First = GetCurrentForm_FirstPage();
            currentForm_First.SetFormStyle();

            // The photo window is refreshed only if it already exists. Before loading, the form
            // gets a temporary photo copy if it has a photo but no copy yet.
            if (Form_Photo.IsInstanced())
            {
                if ("" == currentForm_First.FilePath_Photo_Temp)
                {
                    if (currentForm_First.FilePath_Photo != "")
                    {
                        currentForm_First.FilePath_Photo_Temp = FileManager.GetTempPhotoPath(currentForm_First.FilePath_Main);
                        if (System.IO.File.Exists(currentForm_First.FilePath_Photo))
                        {
                            // Overwrites any earlier copy. If the copy comes out read-only, its
                            // attributes are reset to Normal so that later writes to the temporary
                            // file succeed.
                            System.IO.File.Copy(currentForm_First.FilePath_Photo, currentForm_First.FilePath_Photo_Temp, true);
                            System.IO.FileInfo fi = new System.IO.FileInfo(currentForm_First.FilePath_Photo_Temp);
                            if (fi.Attributes.ToString().IndexOf("ReadOnly") >= 0)
                            {
                                fi.Attributes = System.IO.FileAttributes.Normal;
                            }
                        }

                    }

                }
                Form_Photo FormPhoto = Form_Photo.GetInstance();
                FormPhoto.InitForm(currentForm_First.FilePath_Photo_Temp);
            }
            int index = GetCurrentIndex();
            // Keeps the combo selection in step with the tab. Setting the combo raises its own
            // handler, which sets the same tab index and so causes no further switch.
            if (index <= comboBox_Personlist.Items.Count)
            {
                comboBox_Personlist.SelectedIndex = index;
            }
        }

        /// <summary>
        /// 点击保存按钮
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SaveCurrentPerson();
        }

        /// <summary>
        /// 保存当前窗体中填的表格到.lrm文件中
        /// </summary>
        /// <returns>-1：取消；0：其他</returns>
        private int SaveCurrentPerson()
        {
            // Result -1 means the user cancelled the logic check or the save dialog, or no name
            // was filled in. Result 0 means anything else. Form_Main_Closing and CloseCurrentTab
            // use this to decide whether to carry on.
            int iRet = 0;
            Form_PersonInfo_FirstPage page = GetCurrentForm_FirstPage();
            string sMsg = "";
            // A non-zero result means the logic check found problems. The user can still continue
            // with OK.
            int i2 = page.Checkout_Logic(ref sMsg);
            if (i2 != 0)
            {
                string strMsg1 = sMsg + "\r\n确定继续保存吗？";
                DialogResult result = MessageBox.Show(strMsg1, "逻辑校核", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel)
                {
                    return -1;
                }
            }


            // A new file needs a path, so the save dialog is shown and writes the file through
            // saveFileDialog_Main_FileOk.
            if (IsNewFile())//新文件，点击SaveFile对话框
            {
                iRet = CallSaveFileDialog();
                if (iRet < 0)
                {
                    return iRet;
                }
            }
            else
            {
                string strFilePath = GetCurrentFilePath();
                // A read-only existing file opens the dialog at its own folder and name so it can
                // be saved elsewhere. The method then returns 0 even if that dialog is cancelled.
                if (FileManager.IsReadOnly(strFilePath))
                {
                    CallSaveFileDialog(strFilePath);
                }
                else
                {
                    // A writable existing file is saved in place without a dialog.
                    SavePerson(page, strFilePath);
                }

            }
            return iRet;//0：其他
        }

        /// <summary>
        /// 点击另存为按钮
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            // Runs the same logic check as Save, but always asks for a path, even for a file that
            // is already saved.
            string message = "";
            Form_PersonInfo_FirstPage panel = GetCurrentForm_FirstPage();
            int i = panel.Checkout_Logic(ref message);
            if (i != 0)
            {
                string strMsg = message + "\r\n确定继续保存吗？";
                DialogResult result = MessageBox.Show(strMsg, "逻辑校核", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            CallSaveFileDialog();
            //调用"另存为"对话框
        }

        /// <summary>
        /// "另存为"对话框调用
        /// </summary>
        /// <returns>-1：取消；0：成功</returns>
        private int CallSaveFileDialog()
        {
            // The person's name is proposed as the file name, and saving is refused while the name
            // is empty.
            string fileName = GetCurrentForm_FirstPage().GetPersonNameFromForm();//获取姓名
            if ("" == fileName)//文本框为空
            {
                UserInterface.Error("请填写姓名,否则无法保存任免表!");
                return -1;
            }
            #region FileDialog设置
            string initialDirectory = m_UserSetting.Directory;
            saveFileDialog_Main.InitialDirectory = initialDirectory;//默认路径
            saveFileDialog_Main.FileName = fileName;//设置默认文件名
            // The file is written inside ShowDialog, in saveFileDialog_Main_FileOk. Only a Cancel
            // result is reported as -1.
            DialogResult result = saveFileDialog_Main.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return -1;
            }
            #endregion
            return 0;
        }

        /// <summary>
        /// "另存为"对话框调用
        /// </summary>
        private void CallSaveFileDialog(string strFilePath)
        {
            // Starts the dialog at the file's own folder and name rather than the remembered
            // directory. FileOk updates the remembered directory after a save.
            string directory = "";
            string fileName = "";
            FileManager.AnalysisFilePath(strFilePath, ref directory, ref fileName);
            #region FileDialog设置
            saveFileDialog_Main.InitialDirectory = directory;//默认路径
            saveFileDialog_Main.FileName = fileName;//设置默认文件名
            saveFileDialog_Main.ShowDialog();
            #endregion
        }

        /// <summary>
        /// 点击另存为对话框
        /// </summary>
        private void saveFileDialog_Main_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string filePath = ((FileDialog)sender).FileName;//文件名（包含拓展名和文件全路径）
            // FilterIndex is 1-based and follows the order of the Filter string set in
            // Form_Main_Load.
            int filterIndex = ((FileDialog)sender).FilterIndex;//第几个protocol list
            string strTypeName = "";

            //进行保存文件类型选择
            switch (filterIndex)
            {
                case 1:
                    strTypeName = ".lrmx";
                    break;
                case 2:
                    strTypeName = ".lrm";
                    break;
            }
            // Example: "abc" with filter 1 becomes "abc.lrmx", and "abc.lrm" with filter 1 becomes
            // "abc.lrm.lrmx", because the extension must match the chosen filter.
            string extension = FileManager.GetExtensionByFileName(FileManager.GetFileNameByFilePath(filePath));//求文件扩展名（文件名由全名（含扩展名）获得）
            if (extension != strTypeName)//文件扩展名不匹配，则命名为“名字.扩展名”
            {
                filePath += strTypeName;
            }

            ///当所保存的文件已存在时发出提示
            DialogResult dr;
            if (System.IO.File.Exists(filePath))
            {
                // Replaces the dialog's own overwrite prompt, which is turned off. Answering No
                // sets e.Cancel, which keeps the dialog open so the user can pick another name.
                dr = UserInterface.Confirm(filePath + " 已存在，是否替换？", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }

            Form_PersonInfo_FirstPage page = GetCurrentForm_FirstPage();
            // The stored name is refreshed from the form before saving, so the saved data and the
            // tab use the current name.
            page.PersonName = page.GetPersonNameFromForm();
            SavePerson(page, filePath);
            string directory = "";
            string fileName = "";
            FileManager.AnalysisFilePath(filePath, ref directory, ref fileName);
            // The folder of the saved file becomes the start folder for later open and save
            // dialogs.
            m_UserSetting.Directory = directory;//将文件所对应路径存入m_userSetting.diractory
        }

        /// <summary>
        /// 保存当前Person信息到strFilePath路径的lrm文件中
        /// </summary>
        /// <param name="obj_Form_PersonInfo_FirstPage">Form_PersonInfo_FirstPage对象</param>
        /// <param name="strFilePath">保存文件全路径</param>
        private void SavePerson(Form_PersonInfo_FirstPage obj_Form_PersonInfo_FirstPage, string strFilePath)
        {
            // The form writes its own file. On failure only an alert is shown, and the form stays
            // new and edited.
            int iRet = obj_Form_PersonInfo_FirstPage.SavePerson(strFilePath);

            if (iRet < 0)
            {
                UserInterface.Alert("保存出错.");
            }
            else
            {
                List<string> List_FilePaths = new List<string>();
                List_FilePaths.Add(strFilePath);
                FileManager.SaveHistory(List_FilePaths);//将保存过的文件记录缓存

                // After a successful save the form is tied to the path. The tooltip is set on the
                // selected tab, which holds the saved form on every path that reaches here.
                obj_Form_PersonInfo_FirstPage.SetFilePath(strFilePath);//更新主窗体路径
                tabControl_PersonInfo.SelectedTab.ToolTipText = strFilePath;
                // Clearing IsNewPerson stops FindNewPerson from reusing this tab, and clearing
                // IsEdited stops close and switch prompts until the next edit.
                obj_Form_PersonInfo_FirstPage.IsNewPerson = false;//窗体属性设置为非新窗体
                obj_Form_PersonInfo_FirstPage.PersonName = obj_Form_PersonInfo_FirstPage.GetPersonNameFromForm();
                obj_Form_PersonInfo_FirstPage.IsEdited = false;
            }
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// 设置需要被打印的文件路径
        /// </summary>
        private void SetPrintDocPath()
        {
            try
            {
                #region 获得所有的人员对象
                // Same collection as the preview: one Person per tab, in tab order, from the
                // on-screen data.
                ArrayList pl = new ArrayList();
                int iTabCount = tabControl_PersonInfo.TabPages.Count;
                for (int i = 0; i < iTabCount; i++)
                {
                    Person person = new Person();
                    m_List_Form_PersonInfo_FirstPage[i].GetFormData(person, false);
                    pl.Add(person);
                }
                pls = pl;
                #endregion
                #region 生成缓存文件
                ReportRmb reportRmb = new ReportRmb(pl);
                PrintUserConfig printUserConfig = new PrintUserConfig();
                PrintRmb.type = printUserConfig.RMBClass;
                // Unlike the preview, the report is written to a file, and its path is kept in
                // printDocPath for Printer.Print.
                printDocPath = reportRmb.CreatRmBofWord(PrintRmb.type);
                ConfigInfo.log.Debug("预览文件创建成功");
                #endregion
            }
            catch (Exception ex)
            {
                // Passes the failure to the print handlers, whose catch blocks show its message.
                throw ex;
            }
        }

        /// <summary>
        /// 获取当前的Index
        /// </summary>
        /// <returns>索引</returns>
        private int GetCurrentIndex()
        {
            int iRet = 0;
            // Returns -1 when no tab is selected, which callers must treat as no current person.
            iRet = this.tabControl_PersonInfo.SelectedIndex;
            return iRet;
        }

        /// <summary>
        /// 获取当前选中Tab对应的Person对象
        /// </summary>
        /// <returns>Person对象</returns>
        public Person GetCurrentPerson()
        {
            Person person = new Person();
            try
            {
                int iIndex = GetCurrentIndex();
                // Reads the selected form's data into a new Person. With no selection the list
                // indexer throws and the exception is rethrown.
                m_List_Form_PersonInfo_FirstPage[iIndex].GetFormData(person, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return person;
        }
        /// <summary>
        /// 获取当前选中Tab对应的文件路径
        /// </summary>
        /// <returns>文件路径</returns>
        public string GetCurrentFilePath()
        {
            string strFilePath = "";
            try
            {
                int iIndex = GetCurrentIndex();
                // A form that has never been saved may have no path.
                strFilePath = m_List_Form_PersonInfo_FirstPage[iIndex].FilePath_Main;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return strFilePath;

        }

        /// <summary>
        /// 获取当前选中Tab对应的界面对象
        /// </summary>
        /// <returns>Form_PersonInfo对象</returns>
        public Form_PersonInfo_FirstPage GetCurrentForm_FirstPage()
        {
            Form_PersonInfo_FirstPage obj_Form_PersonInfo = null;
            try
            {
                int iIndex = GetCurrentIndex();

                // Returns null instead of throwing when there is no selection. IsNewFile checks
                // for this, while most other callers use the result directly.
                if (iIndex == -1)
                {
                    return obj_Form_PersonInfo;
                }
                obj_Form_PersonInfo = m_List_Form_PersonInfo_FirstPage[iIndex];
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return obj_Form_PersonInfo;
        }

        /// <summary>
        /// 判断当前任免表窗口是否是新建的
        /// </summary>
        /// <returns></returns>
        private bool IsNewFile()
        {
            if (GetCurrentForm_FirstPage() == null)
            {
                return false;
            }
            // Calls the getter twice; both calls return the form for the same selected index.
            return GetCurrentForm_FirstPage().IsNewFile();
        }

        /// <summary>
        /// 查找不对应任免人员的窗口
        /// 根据IsNewPerson属性查找
        /// </summary>
        /// <returns>小于0，未找到；>=0 找到</returns>
        private int FindNewPerson()
        {
            int iRet = -1;
            for (int i = 0; i <= m_List_Form_PersonInfo_FirstPage.Count - 1; i++)
            {
                Form_PersonInfo_FirstPage obj_Form_PersonInfo_FirstPage = m_List_Form_PersonInfo_FirstPage[i];
                // The lowest index wins, so with several blank tabs the first one is always
                // reused.
                if (obj_Form_PersonInfo_FirstPage.IsNewPerson == true)
                {
                    iRet = i;
                    return iRet;
                }
            }
            return iRet;
        }

        /// <summary>
        /// 判断当前任免表信息是否被修改过
        /// </summary>
        /// <returns></returns>
        private bool IsEdited()
        {
            // Reads the selected form without a null check, so it must only run while a tab is
            // selected.
            return GetCurrentForm_FirstPage().IsEdited;
        }

        /// <summary>
        /// 判断iIndex索引对应的任免表窗口是否被修改过
        /// </summary>
        /// <returns></returns>
        private bool IsEdited(int i_Index)
        {
            return m_List_Form_PersonInfo_FirstPage[i_Index].IsEdited;
        }

        /// <summary>
        /// 获取任免表窗口当前显示的page号
        /// </summary>
        public int GetCurrentPage()
        {
            int iRet = 0;
            int iIndex = GetCurrentIndex();
            // 1 or 2, as set by setPage. In double-page mode it is always 1.
            iRet = m_List_Form_PersonInfo_FirstPage[iIndex].PageNo;
            return iRet;
        }

        #endregion

        #region 菜单


        /// <summary>
        /// 点击打印...菜单
        /// </summary>
        private void button_PrintThisPage_Click(object sender, EventArgs e)
        {
            try
            {
                int iIndex = GetCurrentIndex();
                int iCurrentPage = GetCurrentPage();
                // Same page formula as the preview. Example: second tab (index 1) on page 2 gives
                // printed page 4.
                int p = iIndex * 2 + iCurrentPage;  
                Printer printer = new Printer();
                PrintUserConfig printUserConfig = new PrintUserConfig();
                // The checks run in order: a printer configured, the print service reachable, at
                // least one printer installed, and the configured printer among them. Each failure
                // throws a message that the catch shows to the user.
                if (printUserConfig.PrintName == "")
                {
                    throw new Exception("请在打印预览功能设置打印机！");
                }
               
                List<string> plist = new List<string>();
                int count = 0;
                try
                {
                    // Reading the installed printers can throw when the print service is not
                    // running, and that case gets its own message.
                    count = System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count;
                }            
                catch (Exception aex)
                {
                    throw new Exception("打印服务不可用，请启动打印服务！");
                }
                if (count > 0)
                {
                    foreach (var print in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                    {
                        plist.Add(print.ToString());
                    }
                }
                else
                {
                    throw new Exception("请检查是否安装打印机！");
                }
                if (plist.Contains(printUserConfig.PrintName))
                {
                    printer.printerName = printUserConfig.PrintName;
                }
                else
                {
                    throw new Exception("“"+printUserConfig.PrintName+"”打印设备不可用，请在打印预览功能设置打印机！");
                }

              
                // A setting of "2" selects vertical duplex. Any other value, including an empty
                // one, prints one-sided.
                if (printUserConfig.SingleOrDouble == "2")
                {
                    printer.Duplex = System.Drawing.Printing.Duplex.Vertical;
                }
                else
                {
                    printer.Duplex = System.Drawing.Printing.Duplex.Simplex;
                }
                // Restricts printing to the single computed page.
                printer.PrintRange = System.Drawing.Printing.PrintRange.SomePages;
                printer.FromPage = p;
                printer.ToPage = p;
                //生成打印文件
                SetPrintDocPath();

                printer.Print(printDocPath);
            }
            catch (Exception ex)
            {
               
                UserInterface.Alert(ex.Message); 
            }
        }
        /// <summary>
        /// 点击打印当前表菜单
        /// </summary>
        private void button_PrintThisPerson_Click(object sender, EventArgs e)
        {
            try
            {
                int iIndex = GetCurrentIndex();
                int iCurrentPage = GetCurrentPage();
                int p = iIndex * 2 + iCurrentPage;  
                // Moves back to the person's first page so that both pages print. Example: index 1
                // on page 2 gives p = 4, which becomes 3, and pages 3 to 4 are printed.
                if (iCurrentPage == 2)
                {
                    p = p - 1;
                }
                Printer printer = new Printer();
                PrintUserConfig printUserConfig = new PrintUserConfig();
                if (printUserConfig.PrintName == "")
                {
                    throw new Exception("请在打印预览功能设置打印机！");
                }
                List<string> plist = new List<string>();
                int count = 0;
                try
                {
                    count = System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count;
                }
                catch (Exception aex)
                {
                    throw new Exception("打印服务不可用，请启动打印服务！");
                }
                if (count > 0)
                {
                    foreach (var print in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                    {
                        plist.Add(print.ToString());
                    }
                }
                else
                {
                    throw new Exception("请检查是否安装打印机！");
                }
                if (plist.Contains(printUserConfig.PrintName))
                {
                    printer.printerName = printUserConfig.PrintName;
                }
                else
                {
                    throw new Exception("“" + printUserConfig.PrintName + "”打印设备不可用，请在打印预览功能设置打印机！");
                }

                if (printUserConfig.SingleOrDouble == "2")
                {
                    printer.Duplex = System.Drawing.Printing.Duplex.Vertical;
                }
                else
                {
                    printer.Duplex = System.Drawing.Printing.Duplex.Simplex;
                }
                SetPrintDocPath();
                printer.PrintRange = System.Drawing.Printing.PrintRange.SomePages;
                printer.FromPage = p;
                printer.ToPage = p + 1;
                printer.Print(printDocPath);
            }
            catch (Exception ex)
            {
                UserInterface.Alert(ex.Message); 
            }
        }
        /// <summary>
        /// 点击打印全部菜单
        /// </summary>
        private void button_PrintAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Asks for confirmation first, because this prints every open person.
                DialogResult result = UserInterface.Confirm("确认要打印全部任免表吗？",MessageBoxButtons.YesNo);
                if (DialogResult.No == result)
                {
                    return; 
                }
                Printer printer = new Printer();
                PrintUserConfig printUserConfig = new PrintUserConfig();
                if (printUserConfig.PrintName == "")
                {
                    throw new Exception("请在打印预览功能设置打印机！");
                }
                List<string> plist = new List<string>();
                int count = 0;
                try
                {
                    count =  System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count;
                }
                catch (Exception aex)
                {
                    throw new Exception("打印服务不可用，请启动打印服务！");
                }
                if (count > 0)
                {
                    foreach (var print in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                    {
                        plist.Add(print.ToString());
                    }
                }
                else
                {
                    throw new Exception("请检查是否安装打印机！");
                }
                if (plist.Contains(printUserConfig.PrintName))
                {
                    printer.printerName = printUserConfig.PrintName;
                }
                else
                {
                    throw new Exception("“"+printUserConfig.PrintName+"”打印设备不可用，请在打印预览功能设置打印机！");
                }
                if (printUserConfig.SingleOrDouble == "2")
                {
                    printer.Duplex = System.Drawing.Printing.Duplex.Vertical;
                   //设置为垂直双面打印
                }
                else
                {
                    printer.Duplex = System.Drawing.Printing.Duplex.Simplex;
                    // 非双面
                }
                // No page range is set, so the whole generated document is printed.
                SetPrintDocPath();
                printer.Print(printDocPath);

            }
            catch (Exception ex)
            {
                UserInterface.Alert(ex.Message); 
            }
        }

        /// <summary>
        /// 读取ShortcutKey.xml  file下的所有ShortcutKey
        /// 取得ShortcutKey所有信息
        /// </summary>
        public static DataSet GetShortcutKey()
        {
            try
            {
                DataSet ds = new DataSet();
                XmlDocument xdoc = new XmlDocument();
                // A null XmlResolver stops the loader from fetching external DTDs or entities
                // referenced in the file.
                xdoc.XmlResolver = null;
                string file = FileManager.GetAbsolutePath("config/ShortcutKey.xml");
                xdoc.Load(file);//传入xml
                XmlNodeList nodelist;
                // The query is relative to the document node, so it matches only a root element
                // named keys.
                nodelist = xdoc.SelectNodes("keys");//查找<keys></keys>下的节点
                if (nodelist.Count > 0)
                {
                    XmlNode _Node = nodelist[0];
                    String xmlData = _Node.OuterXml;
                    System.IO.TextReader tr = new System.IO.StringReader(xmlData);
                    // Reading the keys element into a DataSet turns each child element into a row
                    // of Tables[0]. The columns used here are name, char, control, alt, tooltip
                    // and desc.
                    ds.ReadXml(tr);//把xml文件写到数据ds集下
                }
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception ex)
            {
                ConfigInfo.log.Error(ex.Message);
            }
            // Null is returned both on failure and when the XML gave no table. Form_Main_Load
            // checks for null before setting tooltips.
            return null;
        }
        #endregion

        #region 页码切换

        /// <summary>
        /// 首页按钮
        /// </summary>
        private void button_FirstPage_Click(object sender, EventArgs e)
        {
            int formIndex = 0;
            // Goes to page 1 of the first person, whatever tab was selected.
            tabControl_PersonInfo.SelectedIndex = formIndex;//打开文件为首页时，确保人员换为第一个人
            setPage(1, formIndex, true);
        }

        /// <summary>
        /// 尾页按钮
        /// </summary>
        private void button_EndPage_Click(object sender, EventArgs e)
        {
            // Goes to page 2 of the last person.
            int formIndex = tabControl_PersonInfo.TabCount - 1;
            tabControl_PersonInfo.SelectedIndex = formIndex;
            setPage(2, formIndex, true);
        }

        /// <summary>
        /// 上一页按钮
        /// </summary>
        private void button_LastPage_Click(object sender, EventArgs e)
        {
            int formIndex;
            // Steps one page back through the sequence tab0 page1, tab0 page2, tab1 page1 and so
            // on. From page 1 it goes to page 2 of the previous tab, and it stops at the very
            // first page.
            switch (GetCurrentPage())
            {
                case 1:
                    if (tabControl_PersonInfo.SelectedIndex == 0)
                    {
                        return;
                    }
                    else
                    {
                        tabControl_PersonInfo.SelectedIndex = tabControl_PersonInfo.SelectedIndex - 1;
                        formIndex = GetCurrentIndex();
                        setPage(2, formIndex, true);
                    }
                    break;
                case 2:
                    formIndex = GetCurrentIndex();
                    setPage(1, formIndex, true);
                    break;
            }
        }

        /// <summary>
        /// 下一页按钮
        /// </summary>
        private void button_NextPage_Click(object sender, EventArgs e)
        {
            int formIndex;
            // Steps one page forward. From page 2 it goes to page 1 of the next tab, and it stops
            // at the last page of the last tab.
            switch (GetCurrentPage())
            {
                case 1:
                    formIndex = GetCurrentIndex();
                    setPage(2, formIndex, true);
                    break;
                case 2:
                    if (tabControl_PersonInfo.SelectedIndex == tabControl_PersonInfo.TabCount - 1)
                    {
                        return;
                    }
                    else
                    {
                        tabControl_PersonInfo.SelectedIndex = tabControl_PersonInfo.SelectedIndex + 1;
                        formIndex = GetCurrentIndex();
                        setPage(1, formIndex, true);
                    }
                    break;
            }
        }
        #endregion

        #region 人员切换



        /// <summary>
        /// 选择首个人员
        /// </summary>
        private void button_FirstPerson_Click(object sender, EventArgs e)
        {
            int formIndex = 0;
            // Person buttons change only the tab. Both pages are already visible in the
            // double-page mode where these buttons are shown.
            tabControl_PersonInfo.SelectedIndex = formIndex;
        }

        /// <summary>
        /// 选择尾个人员
        /// </summary>
        private void button_EndPerson_Click(object sender, EventArgs e)
        {
            int formIndex = tabControl_PersonInfo.TabCount - 1;
            tabControl_PersonInfo.SelectedIndex = formIndex;
        }

        /// <summary>
        /// 选择上一个人员
        /// </summary>
        private void button_LastPerson_Click(object sender, EventArgs e)
        {
            // Does nothing on the first tab instead of wrapping around.
            if (tabControl_PersonInfo.SelectedIndex == 0)
            {
                return;
            }
            else
            {
                tabControl_PersonInfo.SelectedIndex = tabControl_PersonInfo.SelectedIndex - 1;
            }
        }

        /// <summary>
        /// 选择下一个人员
        /// </summary>
        private void button_NextPerson_Click(object sender, EventArgs e)
        {

            // Does nothing on the last tab instead of wrapping around.
            if (tabControl_PersonInfo.SelectedIndex == tabControl_PersonInfo.TabCount - 1)
            {
                return;
            }
            else
            {
                tabControl_PersonInfo.SelectedIndex = tabControl_PersonInfo.SelectedIndex + 1;
            }
        }

        /// <summary>
        /// 切换人员下拉列表
        /// </summary>
        private void comboBox_Personlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = comboBox_Personlist.SelectedIndex;
            //Mono 删除选中项时引发本事件且索引为 -1（.NET 不引发）
            if (index < 0) return;

            // The target form's textBox_LastTabIndex_FP is disabled only while the tab changes,
            // then enabled again.
            m_List_Form_PersonInfo_FirstPage[index].textBox_LastTabIndex_FP.Enabled = false;
            tabControl_PersonInfo.SelectedIndex = index;
            m_List_Form_PersonInfo_FirstPage[index].textBox_LastTabIndex_FP.Enabled = true;
        }

        /// <summary>
        /// 获取格式化后的Tab名字
        /// </summary>
        /// <param name="str_TabName"></param>
        /// <returns></returns>
        private static string GetFormattedTabName(string str_TabName)
        {
            string strRet = "";

            #region 加空格
            // Example: "abc" becomes "abc    ". The combo items keep the unpadded name.
            strRet = str_TabName + "    ";
            #endregion
            return strRet;
        }


        #endregion

        #region 关闭窗口
        /// <summary>
        /// 关闭窗口事件处理
        /// </summary>
        private void tabControl_PersonInfo_MouseClick(object sender, MouseEventArgs e)
        {
            // Only clicks for which the tab control's IsClose reports true close anything, and it
            // is always the selected tab that is closed.
            MyTabControl myTcBase = (MyTabControl)sender;
            if (myTcBase.IsClose(e))
            {
                CloseCurrentTab();
            }
        }

        /// <summary>
        /// 得到焦点
        /// </summary>
        private void tabControl_PersonInfo_GotFocus(object sender, EventArgs e)
        {
            // Each time the tab control gets focus, the info box is rewritten with the support
            // text, replacing whatever it showed.
            ShowSupportInfo(); 
        }

        /// <summary>
        /// 关闭当前TAB
        /// </summary>
        /// <returns></returns>
        private int CloseCurrentTab()
        {
            // Returns 0 when an unedited tab was closed, 1 when it was saved and closed, and 2
            // when edits were discarded. It returns 3 on cancel and a negative value when
            // validation or saving stops the close; in those two cases the tab stays.
            int iRet = GetCurrentIndex();
            int iResult = 0;

            #region 有修改 是否保存
            if (IsEdited())
            {
                string strName = GetCurrentForm_FirstPage().GetPersonNameFromForm();
                string strMsg = "是否保存【" + strName + "】的任免审批表？";
                switch (UserInterface.Confirm(strMsg))
                {
                    case DialogResult.Yes://保存并退出
                        // The text box recorded in senderForm_Main is validated again by its Tag
                        // before saving, so a value still being typed is checked and formatted
                        // first.
                        System.Windows.Forms.RichTextBox rtb = (System.Windows.Forms.RichTextBox)(Form_Main.senderForm_Main);
                        if (rtb != null)
                        {

                            if (rtb.Tag.ToString() != "JL")
                            {
                                string tag = "";
                                try
                                {
                                    tag = rtb.Tag.ToString();
                                }
                                catch (Exception ex)
                                {
                                }
                                if ("RDSJ" == tag)
                                {
                                    // For this tag, ASCII semicolons are replaced with full-width
                                    // ones before the format check.
                                    rtb.Text = rtb.Text.Replace(";", "；");
                                }
                                string strError3 = "";
                                // A negative result stops the close and returns -1 with focus back
                                // on the offending box, and the close flags are reset so that a
                                // later close attempt starts fresh.
                                int iRet3 = Verifier.Checkout_Format(tag, rtb.Text, ref strError3);

                                #region 逻辑校核

                                if (iRet3 < 0)
                                {
                                    UserInterface.Alert(strError3);
                                    rtb.Focus();
                                    Form_Main.isForm_MainClosing = false;
                                    if (Form_Main.isBtnExitClick == false)
                                    {
                                        Form_Main.isBtnExitClick = false;
                                    }
                                    FormManager.SetVerticalAlign(rtb, "Top");
                                    return -1;
                                }
                                #endregion
                                Form_Main.isForm_MainClosing = false;
                                if (Form_Main.isBtnExitClick == false)
                                {
                                    Form_Main.isBtnExitClick = false;
                                }

                                #region
                                // For these tags the form's age is recalculated after the value
                                // changes.
                                if ("CSNY" == tag)
                                {
                                    GetCurrentForm_FirstPage().Calculate_Age();
                                }
                                if ("XM" == tag)
                                {
                                    if (rtb.Text.Length == 2)
                                    {
                                        // A two-character name is spaced out, so "ab" becomes "a
                                        // b". The spaces are removed again for the tab and combo
                                        // name.
                                        rtb.Text = rtb.Text.Substring(0, 1) + "  " + rtb.Text.Substring(1, 1);
                                    }
                                    string strName2 = rtb.Text.Replace(" ", "");
                                    RMB.newForm_Main.SetCurrentPersonName(strName2);
                                    // An empty age-reference time box is filled with the current
                                    // time, formatted by TimeRule style 3, once a name is present.
                                    if ("" == GetCurrentForm_FirstPage().rtb_jisuannianlingshijian.Text && rtb.Text != "")
                                    {
                                        DateTime dt = DateTime.Now;
                                        GetCurrentForm_FirstPage().rtb_jisuannianlingshijian.Text = TimeRule.GetFormattedTimeStr(dt, 3);
                                    }
                                }
                                if ("FXM" == tag)
                                {
                                    if (rtb.Text.Length == 2)
                                    {
                                        rtb.Text = rtb.Text.Substring(0, 1) + "  " + rtb.Text.Substring(1, 1);
                                    }
                                }
                                if ("JSNLSJ" == tag)
                                {
                                    GetCurrentForm_FirstPage().Calculate_Age();
                                }
                                #endregion
                                // The box's font size and alignment are reapplied after
                                // validation.
                                FormManager.FormatRichText_FontSize(rtb);
                                FormManager.SetTextAlign(rtb);
                                FormManager.SetVerticalAlign(rtb);
                            }
                            else
                            {
                                #region 逻辑论证
                                string strError3 = "";
                                // The JL-tagged box gets the same format check, followed by its
                                // own formatting.
                                int iRet3 = Verifier.Checkout_Format(rtb.Tag.ToString(), rtb.Text, ref strError3);

                                if (iRet3 < 0)
                                {
                                    UserInterface.Alert(strError3);
                                    rtb.Focus();
                                    Form_Main.isForm_MainClosing = false;
                                    if (Form_Main.isBtnExitClick == false)
                                    {
                                        Form_Main.isBtnExitClick = false;
                                    }
                                    return -1;
                                }
                                #endregion
                                Form_Main.isForm_MainClosing = false;
                                if (Form_Main.isBtnExitClick == false)
                                {
                                    Form_Main.isBtnExitClick = false;
                                }
                                Form_PersonInfo_FirstPage.Format_JianLi(rtb);
                                int iTextHeight = FormManager.GetRichText_TextHeight(rtb);

                                #region 简历逻辑校核
                                float fontSize = rtb.Font.Size;
                                // A font of 5.5 or smaller that still overflows the box only
                                // produces a warning; saving goes on.
                                if (fontSize <= 5.5 && iTextHeight > rtb.Size.Height)
                                {
                                    MessageBox.Show("字体过小，请合并简历。");
                                }

                                #endregion


                            }

                        }

                        // A negative result keeps the tab open. A successful save is reported as
                        // 1.
                        iResult = SaveCurrentPerson();

                        if (iResult < 0)
                        {
                            return iResult;
                        }
                        else
                        {
                            iResult = 1;
                        }
                       
                        break;
                    case DialogResult.No:
                        iResult = 2;
                        break;
                    case DialogResult.Cancel:
                        // Cancel returns focus to the recorded text box, if there is one, and
                        // leaves the tab open.
                        System.Windows.Forms.RichTextBox rtb2 = (System.Windows.Forms.RichTextBox)Form_Main.senderForm_Main;
                       
                        Form_Main.isForm_MainClosing = false;
                        if (Form_Main.isBtnExitClick == false)
                        {
                            Form_Main.isBtnExitClick = false;
                        }
                        if (rtb2 != null)
                        {
                            rtb2.Focus();
                        }
                        return 3;
                }
            }

            #endregion

            int index = -1;
            ///删除前要先删除缓冲数组中的所有储存信息
            #region  清除缓冲数组的数据
            //不论是否修改过，都在确定关闭之后调整（取消或保存失败时不变）
            for (int i = 0; i <= m_List_CutTabIndex.Count - 1; i++)
            {
                // Indexes above the closed tab move down by one and the closed tab's own entry is
                // removed. Example: [1, 3, 5] after closing tab 3 becomes [1, 4].
                if (m_List_CutTabIndex[i] > iRet)
                {
                    m_List_CutTabIndex[i] -= 1;
                }
                else if (m_List_CutTabIndex[i] == iRet)
                {
                    index = i;
                }
            }
            if (index != -1)
            {
                m_List_CutTabIndex.RemoveAt(index);
            }
            #endregion

            #region 释放Person对象,从TabControl中移除选中的TabPage，将其他的重新初始化
            /* Person对象
             * 删除Person对象
             * 只剩最后一个时，重新初始化Person对象
             * 
             * TabPage
             * 只剩最后一个时，重新初始化TabPage
             * 
             * NumComboBox
             * 删除NumComboBox
             * 只剩最后一个时，重新初始化NumComboBox
             */
            if (tabControl_PersonInfo.TabCount > 1)
            {
                // Marks that no tab is being left, so the Selected event caused by the removal
                // records nothing in m_List_CutTabIndex.
                My_Cut_Num = -1;
                int i = tabControl_PersonInfo.SelectedIndex;
                // The form is disabled and disposed first. The list entry, tab page and combo item
                // are then removed at the same index to keep them aligned.
                m_List_Form_PersonInfo_FirstPage[i].Enabled = false;
                m_List_Form_PersonInfo_FirstPage[i].FormBeforeDisposed();
                m_List_Form_PersonInfo_FirstPage[i].Dispose();


                m_List_Form_PersonInfo_FirstPage.RemoveAt(i);
                tabControl_PersonInfo.TabPages.RemoveAt(i);
                comboBox_Personlist.Items.RemoveAt(i);

                // The tab that moved into the closed position is selected, or the previous one
                // when the last tab was closed. Example: closing index 2 of three tabs selects
                // index 1.
                if (i >= 0 && i <= tabControl_PersonInfo.TabCount - 1)
                {
                    tabControl_PersonInfo.SelectedIndex = i; ;
                }
                else if (i - 1 >= 0 && i - 1 <= tabControl_PersonInfo.TabCount - 1)
                {
                    tabControl_PersonInfo.SelectedIndex = i-1;
                }
                else
                {
                    tabControl_PersonInfo.SelectedIndex = 0; 
                }
            }
            else
            {
                // The last remaining tab is never removed. Its form is replaced by a blank one and
                // the captions are cleared, so at least one tab always exists.
                m_List_Form_PersonInfo_FirstPage[0].Parent = null;
                m_List_Form_PersonInfo_FirstPage[0].Enabled = false;
                m_List_Form_PersonInfo_FirstPage[0].FormBeforeDisposed();
                m_List_Form_PersonInfo_FirstPage[0].Dispose();
                Form_PersonInfo_FirstPage obj_Form_PersonInfo_FirstPage = new Form_PersonInfo_FirstPage();
                m_List_Form_PersonInfo_FirstPage[0] = obj_Form_PersonInfo_FirstPage;
                comboBox_Personlist.Items[0] = "";
                InitPage(0);
                tabControl_PersonInfo.TabPages[0].Text = "";
            }
            #endregion

            return iResult;
        }
        #endregion

        #region 窗体标题
        /// <summary>
        /// 设置当前选中Tab对应的人员名字
        /// </summary>
        /// <param name="strName">人员名</param>
        public void SetCurrentPersonName(string strName)
        {
            // The tab gets the padded caption and the combo gets the raw name. Other forms call
            // this when the name field changes.
            string str_TabName = GetFormattedTabName(strName);
            tabControl_PersonInfo.SelectedTab.Text = str_TabName;
            int iIndex = tabControl_PersonInfo.SelectedIndex;
            if (iIndex <= comboBox_Personlist.Items.Count - 1)
            {
                comboBox_Personlist.Items[iIndex] = strName;
            }

        }

        #endregion

        #region 小工具
        /// <summary>
        /// 设置按钮对应的ToolTip
        /// </summary>
        public void SetBtnToolTip()
        {
            string str_Text = "";
            // Each tooltip is set only when the text is non-empty. Otherwise the designer's
            // tooltip, such as Ctrl+N or Ctrl+O, stays in place.
            str_Text = this.GetShortcutKey("打开");
            if(str_Text!="")
            {
                toolTip_Btn.SetToolTip(this.button_OpenFile, str_Text);//button_OpenFile 按钮对象的按键名称
            }
   
            str_Text = this.GetShortcutKey("新建");
            if (str_Text != "")
            {
                toolTip_Btn.SetToolTip(this.button_NewFile, str_Text);
            }
            str_Text = this.GetShortcutKey("保存");
            if (str_Text != "")
            {
                toolTip_Btn.SetToolTip(this.button_Save, str_Text);
            }
            str_Text = this.GetShortcutKey("另存为");
            if (str_Text != "")
            {
                toolTip_Btn.SetToolTip(this.button_SaveAs, str_Text);
            }
            str_Text = this.GetShortcutKey("打印预览");
            if (str_Text != "")
            {
                toolTip_Btn.SetToolTip(this.button_PrintPreview, str_Text);
            }
            str_Text = this.GetShortcutKey("打印全部");
            if (str_Text != "")
            {
                toolTip_Btn.SetToolTip(this.button_PrintAll, str_Text);
            }
            str_Text = this.GetShortcutKey("打印当前页");
            if (str_Text != "")
            {
                toolTip_Btn.SetToolTip(this.button_PrintThisPage, str_Text);
            }
            str_Text = this.GetShortcutKey("打印当前表");
            if (str_Text != "")
            {
                toolTip_Btn.SetToolTip(this.button_PrintThisPerson, str_Text);
            }
            str_Text = this.GetShortcutKey("浏览记录");
            if (str_Text != "")
            {
                toolTip_Btn.SetToolTip(this.button_HistoryFiles, str_Text);
            }
            str_Text = this.GetShortcutKey("批量修改");
            if (str_Text != "")
            {
                toolTip_Btn.SetToolTip(this.button_BatchUpdate, str_Text);
            }
            str_Text = this.GetShortcutKey("帮助");
            if (str_Text != "")
            {
                toolTip_Btn.SetToolTip(this.button_Help, str_Text);
            }
            str_Text = this.GetShortcutKey("退出");
            if (str_Text != "")
            {
                toolTip_Btn.SetToolTip(this.button_Exit, str_Text);
            }

            str_Text = this.GetShortcutKey("首页");
            if (str_Text != "")
            {
                // Page and person navigation buttons share one shortcut row, so both sets get the
                // same tooltip.
                toolTip_Btn.SetToolTip(this.button_FirstPage, str_Text);
                toolTip_Btn.SetToolTip(this.button_FirstPerson, str_Text);
            }
            str_Text = this.GetShortcutKey("末页");
            if (str_Text != "")
            {
                toolTip_Btn.SetToolTip(this.button_EndPage, str_Text);
                toolTip_Btn.SetToolTip(this.button_EndPerson, str_Text);
            }
            str_Text = this.GetShortcutKey("上一页");
            if (str_Text != "")
            {
                toolTip_Btn.SetToolTip(this.button_LastPage, str_Text);
                toolTip_Btn.SetToolTip(this.button_LastPerson, str_Text);
            }
            str_Text = this.GetShortcutKey("下一页");
            if (str_Text != "")
            {
                toolTip_Btn.SetToolTip(this.button_NextPage, str_Text);
                toolTip_Btn.SetToolTip(this.button_NextPerson, str_Text);
            }
        }


        /// <summary>
        /// 通过快捷键的名称来获取说明
        /// </summary>
        /// <param name="name_str"></param>
        /// <returns></returns>
        private string GetShortcutKey(string name_str)
        {
            // Takes the first row with this name. A name missing from the XML leaves the array
            // empty, and dr[0] then throws.
            DataRow[] dr = ds_shortcutkey.Tables[0].Select("name ='" + name_str + "'"); //限制  
            string _char = dr[0]["char"].ToString();
            string _control = dr[0]["control"].ToString();
            string _alt = dr[0]["alt"].ToString();
            string _tooltip = dr[0]["tooltip"].ToString();
            string _desc = dr[0]["desc"].ToString();
            // With no explicit tooltip, the text is built from the key. Example: name 打开, char O,
            // control 1, empty alt gives "打开(Ctrl+O)".
            if (_tooltip=="")
            {
                string _str = "";
                if (_char!="")
                {
                    if (_control == "1")
                    {
                        _str = "Ctrl+";
                    }
                    if (_alt == "1")
                    {
                        _str += "Alt+";
                    }
                    _str = name_str + "(" + _str + _char + ")";
                }
                _tooltip = _str;
            }
            // The description becomes a second line under the tooltip, or stands alone when no
            // tooltip could be built.
            if (_tooltip==""){
                _tooltip = _desc;
            }else{
                if(_desc!=""){
                    _tooltip += "\r\n"+_desc;
                }
            }
            return _tooltip;
        }

        #endregion

        #region 批量修改

        /// <summary>
        /// 批量修改按钮
        /// </summary>
        private void button_BatchUpdate_Click(object sender, EventArgs e)
        {
            Form_BatchUpdate frm_BatchUpdate = new Form_BatchUpdate();
            // Opened modally, so the main window is blocked until the batch form closes.
            frm_BatchUpdate.ShowDialog();
        }
        #endregion

        #region 浏览历史
        /// <summary>
        /// 浏览记录按钮
        /// </summary>
        private void button_HistoryFiles_Click(object sender, EventArgs e)
        {
            CYRIVEX.Form_History frm_History = new Form_History();
            // Opened modally, like batch update.
            frm_History.ShowDialog();
        }
        #endregion

        #region 帮助

        /// <summary>
        /// 帮助文档按钮
        /// </summary>
        private void button_Help_Click(object sender, EventArgs e)
        {
            string strPath = FileManager.GetAbsolutePath("Help/Help.CHM");
            string directory = FileManager.GetAbsolutePath("Help");
            ProcessStartInfo proc = new ProcessStartInfo();
            proc.FileName = strPath;
            proc.WorkingDirectory = directory;
            //Mono 的 Process.Start 不把文档交给 xdg-open（抛出 Access denied）：非 Windows 上直接启动 xdg-open（路径中的“\”换成“/”）
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // The path is quoted so that spaces survive. Backslashes are turned into forward
                // slashes for xdg-open.
                proc.Arguments = "\"" + strPath.Replace('\\', '/') + "\"";
                proc.FileName = "xdg-open";
            }
            Process.Start(proc);

        }
        #endregion

        #region 按钮事件（播放效果）
        private void button_Exit_Click(object sender, EventArgs e)
        {
            // The flag is set before Close, so Form_Main_Closing sees an exit started from the
            // button.
            isBtnExitClick = true;
            this.Close();
        }

        /// <summary>
        /// 菜单按钮的动画效果启动 移入
        /// </summary>
        private void button_NewFile_MouseEnter(object sender, EventArgs e)
        {
            // Switching from Flat to Standard while hovered gives the button a raised look. Each
            // MouseLeave handler switches it back to Flat.
            this.button_NewFile.FlatStyle = FlatStyle.Standard;
        }

        /// <summary>
        /// 菜单按钮的动画效果启动 移出
        /// </summary>
        private void button_NewFile_MouseLeave(object sender, EventArgs e)
        {
            this.button_NewFile.FlatStyle = FlatStyle.Flat;
        }

        private void button_OpenFile_MouseEnter(object sender, EventArgs e)
        {
            this.button_OpenFile.FlatStyle = FlatStyle.Standard;
        }

        private void button_OpenFile_MouseLeave(object sender, EventArgs e)
        {
            this.button_OpenFile.FlatStyle = FlatStyle.Flat;
        }

        private void button_Save_MouseEnter(object sender, EventArgs e)
        {
            this.button_Save.FlatStyle = FlatStyle.Standard;
        }

        private void button_Save_MouseLeave(object sender, EventArgs e)
        {
            this.button_Save.FlatStyle = FlatStyle.Flat;
        }

        private void button_SaveAs_MouseEnter(object sender, EventArgs e)
        {
            this.button_SaveAs.FlatStyle = FlatStyle.Standard;
        }

        private void button_SaveAs_MouseLeave(object sender, EventArgs e)
        {
            this.button_SaveAs.FlatStyle = FlatStyle.Flat;
        }

        private void button_PrintPreview_MouseEnter(object sender, EventArgs e)
        {
            this.button_PrintPreview.FlatStyle = FlatStyle.Standard;
        }

        private void button_PrintPreview_MouseLeave(object sender, EventArgs e)
        {
            this.button_PrintPreview.FlatStyle = FlatStyle.Flat;
        }

        private void button_PrintAll_MouseEnter(object sender, EventArgs e)
        {
            this.button_PrintAll.FlatStyle = FlatStyle.Standard;
        }

        private void button_PrintAll_MouseLeave(object sender, EventArgs e)
        {
            this.button_PrintAll.FlatStyle = FlatStyle.Flat;
        }

        private void button_PrintThisPage_MouseEnter(object sender, EventArgs e)
        {
            this.button_PrintThisPage.FlatStyle = FlatStyle.Standard;
        }

        private void button_PrintThisPage_MouseLeave(object sender, EventArgs e)
        {
            this.button_PrintThisPage.FlatStyle = FlatStyle.Flat;
        }

        private void button_PrintThisPerson_MouseEnter(object sender, EventArgs e)
        {
            this.button_PrintThisPerson.FlatStyle = FlatStyle.Standard;
        }

        private void button_PrintThisPerson_MouseLeave(object sender, EventArgs e)
        {
            this.button_PrintThisPerson.FlatStyle = FlatStyle.Flat;
        }

        private void button_HistoryFiles_MouseEnter(object sender, EventArgs e)
        {
            this.button_HistoryFiles.FlatStyle = FlatStyle.Standard;
        }

        private void button_HistoryFiles_MouseLeave(object sender, EventArgs e)
        {
            this.button_HistoryFiles.FlatStyle = FlatStyle.Flat;
        }

        private void button_BatchUpdate_MouseEnter(object sender, EventArgs e)
        {
            this.button_BatchUpdate.FlatStyle = FlatStyle.Standard;
        }

        private void button_BatchUpdate_MouseLeave(object sender, EventArgs e)
        {
            this.button_BatchUpdate.FlatStyle = FlatStyle.Flat;
        }

        private void button_Help_MouseEnter(object sender, EventArgs e)
        {
            this.button_Help.FlatStyle = FlatStyle.Standard;
        }

        private void button_Help_MouseLeave(object sender, EventArgs e)
        {
            this.button_Help.FlatStyle = FlatStyle.Flat;
        }

        private void button_Exit_MouseEnter(object sender, EventArgs e)
        {
            // Besides the hover style, this also sets isBtnExitClick, so the flag is true whenever
            // the pointer is over the Exit button.
            isBtnExitClick = true;
            this.button_Exit.FlatStyle = FlatStyle.Standard;
        }

        private void button_Exit_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the button clears the flag, including after a click that did not close the
            // window.
            isBtnExitClick = false;
            this.button_Exit.FlatStyle = FlatStyle.Flat;
        }
        #endregion

        #region 鼠标滚轮
        /// <summary>
        /// 鼠标滚动对当前窗体滚动条的影响
        /// </summary>
        private void tabControl_PersonInfo_MouseWheel(object sender, MouseEventArgs e)
        {
      
            // Jumps straight to the bottom for a downward turn (negative Delta) and to the top
            // otherwise, rather than scrolling step by step.
            if (!SystemInformation.MouseWheelPresent)
            {
                return;
            }
            // Uses the selected tab page's own scroll position, which AddPersonAtNew enabled with
            // AutoScroll.
            int index = this.tabControl_PersonInfo.SelectedIndex;//得到当前索引
            int maxValue = tabControl_PersonInfo.TabPages[index].VerticalScroll.Maximum;
            int value = tabControl_PersonInfo.TabPages[index].VerticalScroll.Value;
            if (e.Delta < 0)
            {
                value = maxValue;
            }
            else
            {
                value = 0;
            }
            tabControl_PersonInfo.TabPages[index].VerticalScroll.Value =value;//用动态的值查询滚动
            tabControl_PersonInfo.TabPages[index].VerticalScroll.Value = value;
        }
        #endregion
      
       

        private void panel_FunctionArea_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel_FunctionView_Paint(object sender, PaintEventArgs e)
        {

        }

        private void richTextBox_InfoItemRuleDesc_TextChanged(object sender, EventArgs e)
        {

        }

        private void label_PersonList_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 用于在其他程序将文件打开到本程序,实现文件追加不重启.windows界面消息传递
        /// </summary>
        /// <param name="m"></param>
        protected override void DefWndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // Handled in DefWndProc, so only messages that reach default processing arrive
                // here. A received path is opened like a dropped file.
                case WM_COPYDATA:
                    COPYDATASTRUCT _Com = new COPYDATASTRUCT();//定义一个数据协议保存传输文件的名字
                    Type _Type = _Com.GetType();
                    // Marshals the native structure at lParam into the managed struct, including
                    // converting lpData to a string.
                    _Com = (COPYDATASTRUCT)m.GetLParam(_Type);//获取数据对象强转
                    string str = _Com.lpData;//得到数据文件
                    string[] file = { str };
                    this.AddPersons(file);//添加人员到任免表窗口  
                    break;
                default:
                    // Every other message gets the standard default handling.
                    base.DefWndProc(ref m);
                    break;
            }

        }

        private void Form_Main_Move(object sender, EventArgs e)
        {
            // Keeps any visible code-selection popups positioned relative to the main window when
            // it moves.
            if (Form_DmGrp.IsVisible())
            {
                Form_DmGrp.move();
            }
            if (Form_DmGrp_tree.IsVisible())
            {
                Form_DmGrp_tree.move();
            }
        }


        private void toolTip_Btn_Popup(object sender, PopupEventArgs e)
        {
        }



    }
}

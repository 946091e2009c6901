/*
 * Drives the appointment-form windows through a running Form_Main, the way a user would, and
 * checks each step. Covered are new forms, opening by command line, drag-and-drop and dialog,
 * typing with rule hints and code pickers, age display, logic checks, saving and save-as in both
 * file formats, moving between persons and pages, batch updates, closing and exiting. Private
 * handlers are reached through Behind.Call and Behind.Get, and message boxes are captured and
 * answered through Dialogs.Run. The helpers at the end first simulate a user action and then read
 * back what the form shows or what was written to disk. Every test closes its main form in a
 * finally block, even when an assertion fails.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace CYRIVEX.Tests
{
    /// <summary>
    /// 任免表窗体的工作：新建、打开、录入、年龄、逻辑校核、保存、切换、批量修改、关闭与退出
    /// </summary>
    public class PersonFormTests
    {
        /// <summary>
        /// Clicking New on an unedited new form is a no-op. On an edited new form it asks first,
        /// and answering No swaps in a fresh blank form instead of adding a tab.
        /// </summary>
        [Fact]
        public void NewForm_AddsOneBlankTab_AndAsksAboutAnEditedNewForm()
        {
            // The main form starts with one opened sample, so it already holds one tab before New
            // is clicked.
            Form_Main form = Behind.Start(Behind.CopyData("张三.lrmx"));
            try
            {
                Button button = Behind.Get<Button>(form, "button_NewFile");
                button.PerformClick();
                // Tab 0 holds the opened file and tab 1 the new blank form.
                Assert.Equal(2, form.tabControl_PersonInfo.TabCount);
                Form_PersonInfo_FirstPage page = form.m_List_Form_PersonInfo_FirstPage[1];
                Assert.True(page.IsNewPerson);
                Assert.Equal("", page.richTextBox_XingMing.Text);
                Assert.Same(page, form.GetCurrentForm_FirstPage());//新表选中显示

                // The current tab is the new form and IsEdited is still false, so the click must
                // leave the tab count at 2.
                button.PerformClick();//当前为未修改的新表：不再新建
                Assert.Equal(2, form.tabControl_PersonInfo.TabCount);

                // IsEdited is set directly to force the save prompt without typing anything.
                page.IsEdited = true;
                // Answering No discards the edits. The prompt shows empty brackets because the
                // name field is blank.
                List<string> texts = Dialogs.Run(() => button.PerformClick(), DialogResult.No);
                Assert.Equal(new[] { "是否保存【】的任免审批表？" }, texts);
                Assert.Equal(2, form.tabControl_PersonInfo.TabCount);//新表换成新的空表
                Assert.NotSame(page, form.GetCurrentForm_FirstPage());
                Assert.False(form.GetCurrentForm_FirstPage().IsEdited);
            }
            finally { Behind.Close(form); }
        }

        /// <summary>
        /// Checks the three ways of opening a file: command line, drop and the open dialog. Each
        /// must end with every field, the family rows and the photo shown.
        /// </summary>
        [Fact]
        public void Open_ByCommandLineDropAndDialog_ShowsEveryFieldFamilyAndPhoto()
        {
            // strOther is a second copy of the same .lrmx sample. It sits at its own path, so it
            // opens as a separate third tab rather than being treated as already open.
            string strLrmx = Behind.CopyData("张三.lrmx"), strLrm = Behind.CopyData("王五.lrm"), strOther = Behind.CopyData("张三.lrmx");
            Form_Main form = Behind.Start(strLrmx);
            try
            {
                Form_PersonInfo_FirstPage page = form.GetCurrentForm_FirstPage();
                // Fields(Read(...)) is what the file holds and Fields(Shown(...)) is what the form
                // displays. The two must match line for line.
                Assert.Equal(Fields(Read(strLrmx)), Fields(Shown(page)));
                Assert.Equal("张  三", page.richTextBox_XingMing.Text);
                Assert.Equal("李  六", Rtb(page, "rtb_jiatingchengyuan_2_2").Text);
                // In .lrmx files the photo is stored as Base64 text in ZhaoPian. Only the image
                // size is compared, because the picture box may hold a re-encoded copy.
                byte[] photo = Convert.FromBase64String(Read(strLrmx).ZhaoPian);
                using (Image image = Image.FromStream(new MemoryStream(photo)))
                    Assert.Equal(image.Size, page.pictureBox_ZhaoPian.Image.Size);

                // A .lrm file keeps its photo in a .pic file with the same base name. Writing the
                // bytes there lets the dropped .lrm show the same photo as the .lrmx.
                File.WriteAllBytes(Path.ChangeExtension(strLrm, ".pic"), photo);//.lrm的照片为同名的.pic
                Drop(form, strLrm);
                Assert.Equal(2, form.tabControl_PersonInfo.TabCount);
                Assert.Equal(Fields(Read(strLrm)), Fields(Shown(form.GetCurrentForm_FirstPage())));
                Assert.Equal(page.pictureBox_ZhaoPian.Image.Size, form.GetCurrentForm_FirstPage().pictureBox_ZhaoPian.Image.Size);

                OpenFileDialog dialog = Behind.Get<OpenFileDialog>(form, "openFileDialog_Main");
                dialog.FileName = strOther;
                // Calls the FileOk handler directly instead of showing the modal dialog. The
                // handler then reads dialog.FileName.
                Behind.Call(form, "openFileDialog_Main_FileOk", dialog, new CancelEventArgs());
                Assert.Equal(3, form.tabControl_PersonInfo.TabCount);
                Assert.Equal(strOther, form.GetCurrentForm_FirstPage().FilePath_Main);
                // The stored directory may end with a separator, so both separator kinds are
                // trimmed before comparing.
                Assert.Equal(Path.GetDirectoryName(strOther), form.m_UserSetting.Directory.TrimEnd('/', '\\'));
                // The .lrm opened earlier by drop must have been recorded in the recent-files
                // list.
                Assert.Contains(strLrm, File.ReadAllText(Behind.ExePath("config/RecentFiles.xml")));

                // Dropping a path that is already open in a tab gives one message and opens no new
                // tab, so the count stays at 3.
                List<string> texts = Dialogs.Run(() => Drop(form, strLrmx));//已打开的文件
                Assert.Equal(new[] { "任免表\r\n【" + strLrmx + "】\r\n已经打开！" }, texts);
                Assert.Equal(3, form.tabControl_PersonInfo.TabCount);
            }
            finally { Behind.Close(form); }
        }

        /// <summary>
        /// Checks the rule hint shown while typing, the format alert on leaving a field, and the
        /// code picker window for single- and multi-value fields.
        /// </summary>
        [Fact]
        public void Edit_ShowsRuleHint_AlertsFormatError_AndPicksCode()
        {
            Form_Main form = Behind.Start(Behind.CopyData("张三.lrmx"));
            try
            {
                Form_PersonInfo_FirstPage page = form.GetCurrentForm_FirstPage();
                RichTextBox birth = page.richTextBox_ChuShengNianYue;
                // "1972.13" fits neither YYYYMM nor YYYYMMDD, with month 13 and a dot. The rule
                // hint is still shown while typing, and the form counts as edited.
                Type(page, birth, "1972.13");
                Assert.Contains("按YYYYMM或YYYYMMDD格式填写", form.richTextBox_InfoItemRuleDesc.Text);
                Assert.True(page.IsEdited);
                // The format check runs on Leave, not on each key, so the alert comes only here.
                List<string> texts = Dialogs.Run(() => Leave(page, birth));
                Assert.Equal(new[] { "出生年月：时间格式不正确，请按YYYYMM或YYYYMMDD输入." }, texts);

                RichTextBox nation = Rtb(page, "richTextBox_MinZu");
                Type(page, nation, "蒙");
                // The code picker is kept in a private static m_Instance field and is read by
                // reflection, so the same window is examined each time.
                Form_DmGrp picker = (Form_DmGrp)typeof(Form_DmGrp).GetField("m_Instance", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                ListBox codes = Behind.Get<ListBox>(picker, "listBox_DmCod");
                Assert.True(picker.Visible);
                List<string> items = new List<string>();
                foreach (object item in codes.Items) items.Add(item.ToString());
                // Typing a single character filters the list down to the one matching ethnic-group
                // code.
                Assert.Equal(new[] { "蒙古族" }, items);
                codes.SelectedIndex = 0;
                // Pressing Return on the selected item writes it into the field and hides the
                // picker.
                Behind.Call(picker, "listBox_DmCod_KeyDown", codes, new KeyEventArgs(Keys.Return));
                Assert.Equal("蒙古族", nation.Text);
                Assert.False(picker.Visible);

                //双击已填的录入框：列出全部代码
                Behind.Call(page, "richTextBox_Commons_MouseDoubleClick", nation, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
                Assert.True(picker.Visible);
                // The full list has as many items as the "MZ" code group has rows.
                Assert.Equal(Configger.GetDmGrp("MZ").Rows.Count, codes.Items.Count);

                //专业技术职务可多选：已选的后面录入了过滤字母，再从列表选择时只去掉字母
                RichTextBox title = Rtb(page, "richTextBox_ZhuanYeJiShuZhiWu");
                // "gj" is a filter typed after an existing value. Picking from the list must
                // remove only those letters and keep the earlier choice.
                Type(page, title, "讲师gj");
                Behind.Call(page, "richTextBox_Commons_MouseDoubleClick", title, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
                codes.SelectedItem = "高级工程师";
                Behind.Call(picker, "listBox_DmCod_KeyDown", codes, new KeyEventArgs(Keys.Return));
                // Multiple titles are joined with the "、" separator.
                Assert.Equal("讲师、高级工程师", title.Text);
            }
            finally { Behind.Close(form); }
        }

        /// <summary>
        /// Removes RulerInfo from the first item of config/EditInfo.xml, loads the items, and
        /// restores the file text in finally so later tests see the normal config.
        /// </summary>
        [Fact]
        public void RuleHints_LoadForAnItemWithoutRule()
        {
            string strPath = Behind.ExePath("config/EditInfo.xml");
            string strText = File.ReadAllText(strPath);
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(strText);
                XmlNode item = doc.SelectSingleNode("items/item");
                item.RemoveChild(item.SelectSingleNode("RulerInfo"));
                doc.Save(strPath);
                // GetInfoItems is private and static, so it is invoked by reflection with no
                // target and no arguments.
                IList items = (IList)typeof(Configger).GetMethod("GetInfoItems", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
                // An item with no rule must still be loaded: none may be skipped, and its RuleInfo
                // becomes an empty string.
                Assert.Equal(doc.SelectNodes("items/item").Count, items.Count);
                Assert.Equal("", ((InfoItem)items[0]).RuleInfo);
            }
            finally { File.WriteAllText(strPath, strText); }
        }

        /// <summary>
        /// The birth field takes eight characters (YYYYMMDD). Nine keystrokes are sent, and the
        /// ninth must be dropped even though the narrow box wraps its text.
        /// </summary>
        [Fact]
        public void Typing_FillsANarrowFieldToItsFullLength_AndNoMore()
        {
            // Starting with no file gives one blank new form.
            Form_Main form = Behind.Start();
            try
            {
                Form_PersonInfo_FirstPage page = form.GetCurrentForm_FirstPage();
                RichTextBox birth = page.richTextBox_ChuShengNianYue;
                // Each character goes through Enter once, then KeyDown, the real WM_CHAR message
                // and KeyUp. This lets the length limit act on the actual typed input.
                Behind.Call(page, "richTextBox_Commons_Enter", birth, EventArgs.Empty);
                foreach (char ch in "198003151")
                {
                    Behind.Call(page, "richTextBox_Commons_KeyDown", birth, new KeyEventArgs(Keys.D0));
                    // 0x0102 is WM_CHAR. It is sent to the control's own WndProc so the character
                    // is inserted the way real typing would insert it.
                    object[] args = { Message.Create(birth.Handle, 0x0102, (IntPtr)ch, IntPtr.Zero) };//WM_CHAR
                    typeof(RichTextBox).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(birth, args);
                    Behind.Call(page, "richTextBox_Commons_KeyUp", birth, new KeyEventArgs(Keys.D0));
                }
                // The line index of the end position is above 0, so eight characters already wrap
                // onto a second line. The limit must therefore count characters, not visible
                // lines.
                Assert.True(birth.GetLineFromCharIndex(birth.TextLength) > 0);//已折行
                Assert.Equal("19800315", birth.Text);
            }
            finally { Behind.Close(form); }
        }

        /// <summary>
        /// The age label is computed from the birth date and the age-reference date, and it updates
        /// when either field is left after an edit.
        /// </summary>
        [Fact]
        public void Age_ShownFromBirthAndAgeDate_AndFollowsEdits()
        {
            Form_Main form = Behind.Start(Behind.CopyData("张三.lrmx"));
            try
            {
                Form_PersonInfo_FirstPage page = form.GetCurrentForm_FirstPage();
                Label age = Behind.Get<Label>(page, "label_NianLing");
                // Born 198003 and measured at 20240601: the March birthday has passed in 2024, so
                // 2024 − 1980 = 44.
                Assert.Equal("(44岁)", age.Text);//198003 至 20240601
                Type(page, page.rtb_jisuannianlingshijian, "20250301");
                Leave(page, page.rtb_jisuannianlingshijian);
                // Measured at 20250301: 2025 − 1980 = 45. Only the month is known, so March counts
                // as reached.
                Assert.Equal("(45岁)", age.Text);
                Type(page, page.richTextBox_ChuShengNianYue, "198104");
                Leave(page, page.richTextBox_ChuShengNianYue);
                // Born 198104 and measured at 20250301: April 2025 has not been reached, so 2025 −
                // 1981 − 1 = 43.
                Assert.Equal("(43岁)", age.Text);
            }
            finally { Behind.Close(form); }
        }

        /// <summary>
        /// Saving runs the logic check first. Cancel on its warning leaves the file byte-for-byte
        /// unchanged and the form still edited, while OK writes the file and clears IsEdited.
        /// </summary>
        [Fact]
        public void Save_ChecksLogicFirst_CancelKeepsFile_OkSaves()
        {
            string strPath = Behind.CopyData("张三.lrmx");
            // The original bytes are kept so the cancelled save can be checked against an exact
            // copy.
            byte[] original = File.ReadAllBytes(strPath);
            Form_Main form = Behind.Start(strPath);
            try
            {
                Form_PersonInfo_FirstPage page = form.GetCurrentForm_FirstPage();
                // Digits 7 to 14 of this ID give 19810315, while the form's birth date is 198003.
                // This causes the birth-date mismatch warning.
                Type(page, Rtb(page, "rtb_shenfenzheng"), "110105198103150028");//出生于1981年3月，录入为198003
                Leave(page, Rtb(page, "rtb_shenfenzheng"));
                Button save = Behind.Get<Button>(form, "button_Save");
                List<string> texts = Dialogs.Run(() => save.PerformClick(), DialogResult.Cancel);
                Assert.Equal(new[] { "身份证号中出生年月与该人员录入的出生年月不一致。\r\n确定继续保存吗？" }, texts);
                Assert.Equal(original, File.ReadAllBytes(strPath));
                Assert.True(page.IsEdited);

                // The same prompt answered with OK goes on and writes the file.
                Dialogs.Run(() => save.PerformClick(), DialogResult.OK);
                Assert.Equal("110105198103150028", Read(strPath).ShenFenZheng);
                Assert.False(page.IsEdited);
            }
            finally { Behind.Close(form); }
        }

        /// <summary>
        /// Save-as in both formats must read back the same fields and photo, must repoint the form
        /// and tab to the new file, and must ask before replacing an existing file.
        /// </summary>
        [Fact]
        public void SaveAs_LrmAndLrmx_ReadBackEqual_AskBeforeReplacing()
        {
            string strPath = Behind.CopyData("张三.lrmx");
            string strDir = Behind.NewFolder();
            Form_Main form = Behind.Start(strPath);
            try
            {
                Form_PersonInfo_FirstPage page = form.GetCurrentForm_FirstPage();
                Person original = Read(strPath);
                // Filter index 2 chooses .lrm. The extension is added to the bare name, and the
                // photo is written as a separate .pic file.
                SaveAs(form, Path.Combine(strDir, "李四"), 2);
                string strLrm = Path.Combine(strDir, "李四.lrm");
                Assert.Equal(Fields(original), Fields(Read(strLrm)));
                Assert.Equal(Convert.FromBase64String(original.ZhaoPian), File.ReadAllBytes(Path.Combine(strDir, "李四.pic")));
                // After save-as, the form's main path and the tab tooltip both point at the new
                // file.
                Assert.Equal(strLrm, page.FilePath_Main);
                Assert.Equal(strLrm, form.tabControl_PersonInfo.SelectedTab.ToolTipText);

                // Filter index 1 chooses .lrmx, where the photo is stored inside the file as
                // Base64.
                SaveAs(form, Path.Combine(strDir, "李四"), 1);
                string strLrmx = Path.Combine(strDir, "李四.lrmx");
                Person saved = Read(strLrmx);
                Assert.Equal(Fields(original), Fields(saved));
                Assert.Equal(original.ZhaoPian, saved.ZhaoPian);
                Assert.Equal(strLrmx, page.FilePath_Main);

                // The file now exists with empty content, so saving again to the same path must
                // trigger the replace prompt.
                File.WriteAllText(strLrmx, "");
                CancelEventArgs e = null;
                // Answering No sets Cancel on the FileOk arguments and leaves the existing empty
                // file as it was.
                List<string> texts = Dialogs.Run(() => e = SaveAs(form, strLrmx, 1), DialogResult.No);
                Assert.Equal(new[] { strLrmx + " 已存在，是否替换？" }, texts);
                Assert.True(e.Cancel);
                Assert.Equal("", File.ReadAllText(strLrmx));
            }
            finally { Behind.Close(form); }
        }

        /// <summary>
        /// A new form with an empty name cannot be saved as; only the refusal message is shown.
        /// </summary>
        [Fact]
        public void SaveAs_NewFormWithoutName_IsRefused()
        {
            Form_Main form = Behind.Start();
            try
            {
                List<string> texts = Dialogs.Run(() => Behind.Get<Button>(form, "button_SaveAs").PerformClick());
                Assert.Equal(new[] { "请填写姓名,否则无法保存任免表!" }, texts);
            }
            finally { Behind.Close(form); }
        }

        /// <summary>
        /// Trace of single-page navigation over two persons, written as "tab:page". It starts at
        /// 1:1 after the second person is added. First → 0:1, Next → 0:2, Next crosses to 1:1,
        /// Previous crosses back to 0:2 and then 0:1, End → 1:2.
        /// </summary>
        [Fact]
        public void SwitchPersonAndPage_InSinglePageView()
        {
            Form_Main form = Behind.Start(Behind.CopyData("张三.lrmx"));
            try
            {
                // AddPersons opens the second file and selects it, so the view starts on the
                // second tab.
                form.AddPersons(new[] { Behind.CopyData("王五.lrm") });
                Assert.Equal("1:1", Where(form));
                Click(form, "button_FirstPage");
                Assert.Equal("0:1", Where(form));
                Click(form, "button_NextPage");
                Assert.Equal("0:2", Where(form));
                Click(form, "button_NextPage");
                Assert.Equal("1:1", Where(form));
                Click(form, "button_LastPage");
                Assert.Equal("0:2", Where(form));
                Click(form, "button_LastPage");
                Assert.Equal("0:1", Where(form));
                Click(form, "button_EndPage");
                Assert.Equal("1:2", Where(form));

                // Choosing an entry in the person list selects the matching tab.
                Behind.Get<ComboBox>(form, "comboBox_Personlist").SelectedIndex = 0;
                Assert.Equal(0, form.tabControl_PersonInfo.SelectedIndex);
                //第一页最后的Tab位置转到第二页
                Form_PersonInfo_FirstPage page = form.GetCurrentForm_FirstPage();
                // Goes back to page one before focus lands on its last-tab sentinel box.
                form.setPage(1);
                // Entering the sentinel text box at the end of page one moves the view to page
                // two. DoEvents lets the queued switch run.
                Behind.Call(page, "textBox_LastTabIndex_FP_Enter", page.textBox_LastTabIndex_FP, EventArgs.Empty);
                Application.DoEvents();
                Assert.Equal("0:2", Where(form));

                //离开修改过的新表时询问是否保存，取消则留下
                Click(form, "button_NewFile");
                form.tabControl_PersonInfo.SelectedIndex = 2;
                form.GetCurrentForm_FirstPage().IsEdited = true;
                // Cancel on the save prompt keeps the edited new form selected, so the tab switch
                // is reverted to index 2.
                List<string> texts = Dialogs.Run(() => form.tabControl_PersonInfo.SelectedIndex = 0, DialogResult.Cancel);
                Assert.Equal(new[] { "是否保存【】的任免审批表？" }, texts);
                Assert.Equal(2, form.tabControl_PersonInfo.SelectedIndex);
            }
            finally { Behind.Close(form); }
        }

        /// <summary>
        /// Double-page view shows both pages side by side for every person, including persons
        /// opened while it is active. Switching back to single page shows page one.
        /// </summary>
        [Fact]
        public void DoublePageView_ShowsBothPagesOfEveryPerson_AndBack()
        {
            Form_Main form = Behind.Start(Behind.CopyData("张三.lrmx"));
            try
            {
                form.AddPersons(new[] { Behind.CopyData("王五.lrm") });
                // Every visible button in the two side panels must lie inside the client area, in
                // both views.
                SidePanelButtonsInside(form);
                Click(form, "button_NextPage");//第二页
                Click(form, "button_DoublePage");
                SidePanelButtonsInside(form);
                // FormShowStyle 2 means double-page and 1 means single-page, as the two assertions
                // on it show.
                Assert.Equal(2, form.m_UserSetting.FormShowStyle);
                Assert.Equal("1:12", Where(form));
                Assert.True(Behind.Get<Button>(form, "button_LastPerson").Visible);
                // In double-page view the per-person buttons replace the per-page buttons.
                Assert.False(Behind.Get<Button>(form, "button_LastPage").Visible);
                Click(form, "button_LastPerson");
                Assert.Equal("0:12", Where(form));
                Form_PersonInfo_FirstPage page = form.GetCurrentForm_FirstPage();
                // In double-page view the second page panel starts 12 pixels to the right of the
                // first one.
                Assert.Equal(page.panel_FirstPage.Right + 12, page.panel_SecondPage.Left);//并排
                Click(form, "button_NextPerson");
                Assert.Equal("1:12", Where(form));
                // A person opened during double-page view must also show both pages.
                form.AddPersons(new[] { Behind.CopyData("张三.lrmx") });//双页显示时打开的人员
                Assert.Equal("2:12", Where(form));

                Click(form, "button_SinglePage");
                Assert.Equal(1, form.m_UserSetting.FormShowStyle);
                Assert.Equal("2:1", Where(form));
                Assert.True(Behind.Get<Button>(form, "button_LastPage").Visible);
            }
            finally
            {
                // The show style is held in m_UserSetting, so it is set back to single-page even
                // when an assertion fails.
                Behind.Call(form, "setFormShowStyle", 1);
                Behind.Close(form);
            }
        }

        /// <summary>
        /// Batch update changes only the checked open forms and marks them edited without writing
        /// files. Save All then writes every file and adds a log record.
        /// </summary>
        [Fact]
        public void BatchUpdate_ChangesCheckedForms_SaveAllWritesFilesAndLog()
        {
            string strA = Behind.CopyData("张三.lrmx"), strB = Behind.CopyData("王五.lrm");
            string strLog = Behind.ExePath("config/Log_BatchUpdate.xml");
            // The log is deleted first, so exactly two records are expected afterwards: one for
            // the update and one for Save All.
            File.Delete(strLog);
            Form_Main form = Behind.Start(strA);
            Form_BatchUpdate batch = new Form_BatchUpdate();
            try
            {
                form.AddPersons(new[] { strB });
                batch.Show();
                //点“全部”前的勾选框：全部取消，再点全部选中（Mono 中还原勾选曾无限递归）
                TreeView tree = Behind.Get<TreeView>(batch, "treeView_Persons");
                TreeNode all = tree.Nodes[0];
                // The point lies 9 pixels left of the "all" node's text and at half its height,
                // which is where its check box is.
                MouseEventArgs box = new MouseEventArgs(MouseButtons.Left, 1, all.Bounds.Left - 9, all.Bounds.Top + all.Bounds.Height / 2, 0);
                // The tree receives mouse down and up through its protected handlers, as a real
                // click on the check box would.
                Action click = () => { Behind.Call(tree, "OnMouseDown", box); Behind.Call(tree, "OnMouseUp", box); };
                click();
                // The first click unchecks the root and both person nodes; the second click checks
                // all three again.
                Assert.False(all.Checked || all.Nodes[0].Checked || all.Nodes[1].Checked);
                click();
                Assert.True(all.Checked && all.Nodes[0].Checked && all.Nodes[1].Checked);
                // Only checked items are applied. The check box enables the field and the text box
                // supplies its new value.
                Behind.Get<CheckBox>(batch, "checkBox_ChengBaoDanWei").Checked = true;
                Behind.Get<TextBox>(batch, "textBox_ChengBaoDanWei").Text = "中共某某市委组织部";
                List<string> texts = Dialogs.Run(() => Behind.Get<Button>(batch, "button_Save").PerformClick());
                Assert.Equal(new[] { "批量修改成功" }, texts);
                foreach (Form_PersonInfo_FirstPage page in form.m_List_Form_PersonInfo_FirstPage)
                {
                    Assert.Equal("中共某某市委组织部", Rtb(page, "rtb_chengbaodanwei").Text);
                    Assert.True(page.IsEdited);
                }
                // The file still holds the old value, so the batch update changed only the forms
                // in memory.
                Assert.Equal("中共某某县委组织部", Read(strA).ChengBaoDanWei);//修改不写文件

                texts = Dialogs.Run(() => Behind.Get<Button>(batch, "button_SaveAll").PerformClick());
                Assert.Equal(new[] { "全部保存成功" }, texts);
                Assert.Equal("中共某某市委组织部", Read(strA).ChengBaoDanWei);
                Assert.Equal("中共某某市委组织部", Read(strB).ChengBaoDanWei);
                Assert.False(form.m_List_Form_PersonInfo_FirstPage[1].IsEdited);
                XmlDocument log = new XmlDocument();
                log.Load(strLog);
                XmlNodeList records = log.SelectNodes("/Records/Record");
                Assert.Equal(2, records.Count);//修改、全部保存各一条
                // The second record lists the saved files joined by '*' and the changed items as
                // "name=value".
                Assert.Equal(strA + "*" + strB, records[1].Attributes["Files"].Value);
                Assert.Equal("呈报单位=中共某某市委组织部", records[1].Attributes["Items"].Value);

                //每次打开的批量修改窗口中，双击代码项都弹出可点的代码表，点选即填入（Mono 中第二个窗口曾不弹出）
                FieldInfo field_List = typeof(Form_DmGrp).GetField("m_Instance", BindingFlags.Static | BindingFlags.NonPublic);
                List<string> picked = new List<string>();
                // pick is handed to Dialogs.Run and works on the Form it receives. It ticks the
                // ethnic-group item, double-clicks its box, clicks an entry in the picker, records
                // whether the picker is enabled together with the filled text, and then cancels.
                Action<Form> pick = f =>
                {
                    Behind.Get<CheckBox>(f, "checkBox_MinZu").Checked = true;
                    TextBox textBox = Behind.Get<TextBox>(f, "textBox_MinZu");
                    Behind.Call(f, "textBox_Commons_MouseDoubleClick", textBox, null);
                    Form list = (Form)field_List.GetValue(null);
                    ListBox listBox = Behind.Get<ListBox>(list, "listBox_DmCod");
                    listBox.SelectedItem = "壮族";
                    Behind.Call(list, "listBox_DmCod_MouseClick", listBox, null);
                    picked.Add(list.Enabled + textBox.Text);
                    Behind.Get<Button>(f, "button_Cancel").PerformClick();
                };
                Button button = Behind.Get<Button>(form, "button_BatchUpdate");
                // The batch window is opened twice so that the picker is also checked in a second,
                // fresh window.
                Dialogs.Run(() => button.PerformClick(), pick);
                Dialogs.Run(() => button.PerformClick(), pick);
                // Each run must find the picker enabled and the chosen code filled in.
                Assert.Equal(new[] { "True壮族", "True壮族" }, picked);
            }
            finally { batch.Dispose(); Behind.Close(form); }
        }

        /// <summary>
        /// Closing a tab or exiting asks to save each edited form. Cancel keeps everything, No
        /// closes without writing, and Yes writes before exit.
        /// </summary>
        [Fact]
        public void CloseTabAndExit_AskToSaveEditedForms()
        {
            string strA = Behind.CopyData("张三.lrmx"), strB = Behind.CopyData("王五.lrm");
            Form_Main form = Behind.Start(strA);
            try
            {
                form.AddPersons(new[] { strB });
                form.tabControl_PersonInfo.SelectedIndex = 0;//关闭两张中的第一张
                Form_PersonInfo_FirstPage page = form.GetCurrentForm_FirstPage();
                Type(page, Rtb(page, "rtb_chengbaodanwei"), "某某市");
                Leave(page, Rtb(page, "rtb_chengbaodanwei"));
                // The tab-switch record list is copied so it can be compared after a cancelled
                // close.
                List<int> visited = new List<int>(form.m_List_CutTabIndex);
                // CloseTab clicks the close mark on the selected tab. The prompt names the person
                // shown on that tab.
                Assert.Equal(new[] { "是否保存【张三】的任免审批表？" }, Dialogs.Run(() => CloseTab(form), DialogResult.Cancel));
                Assert.Equal(2, form.tabControl_PersonInfo.TabCount);
                Assert.Equal(visited, form.m_List_CutTabIndex);//取消关闭：切换过的表的记录不变
                // Answering No closes the tab without saving.
                Dialogs.Run(() => CloseTab(form), DialogResult.No);
                Assert.Equal(1, form.tabControl_PersonInfo.TabCount);
                // After the first of two tabs is closed, every entry in the switch record is 0,
                // the only index left.
                Assert.All(form.m_List_CutTabIndex, i => Assert.Equal(0, i));
                // The file keeps its old value because No discards the edit.
                Assert.Equal("中共某某县委组织部", Read(strA).ChengBaoDanWei);

                //留下的人员显示出来，人员列表只剩他并选中
                page = form.GetCurrentForm_FirstPage();
                Assert.Equal(strB, page.FilePath_Main);
                Assert.True(form.tabControl_PersonInfo.SelectedTab.Visible);
                // The remaining form must be hosted by the selected tab page, not only listed.
                Assert.Same(form.tabControl_PersonInfo.SelectedTab, page.Parent);
                ComboBox list = Behind.Get<ComboBox>(form, "comboBox_Personlist");
                Assert.Single(list.Items);
                Assert.Equal("王五", list.Text);
                Type(page, Rtb(page, "rtb_chengbaodanwei"), "某某市");
                Leave(page, Rtb(page, "rtb_chengbaodanwei"));
                // Exit with an edited form asks once. Yes saves that form and then hides the main
                // window.
                List<string> texts = Dialogs.Run(() => Behind.Get<Button>(form, "button_Exit").PerformClick(), DialogResult.Yes);
                Assert.Equal(new[] { "是否保存【王五】的任免审批表？" }, texts);
                Assert.False(form.Visible);
                Assert.Equal("某某市", Read(strB).ChengBaoDanWei);
            }
            finally { Behind.Close(form); }
        }

        /// <summary>
        /// Checkout_Logic collects error messages into strMsg. An empty string means no error was
        /// found.
        /// </summary>
        [Fact]
        public void LogicCheck_IdCardAgeAndFamilyRules()
        {
            Form_Main form = Behind.Start();
            try
            {
                Form_PersonInfo_FirstPage page = form.GetCurrentForm_FirstPage();
                page.richTextBox_ChuShengNianYue.Text = "19800315";
                Rtb(page, "richTextBox_XingBie").Text = "女";
                page.rtb_jisuannianlingshijian.Text = "20240601";
                // check sets the ID number and returns whatever Checkout_Logic reports for the
                // whole form.
                Func<string, string> check = id =>
                {
                    Rtb(page, "rtb_shenfenzheng").Text = id;
                    string strMsg = "";
                    page.Checkout_Logic(ref strMsg);
                    return strMsg;
                };
                Assert.Equal("", check(""));
                // Valid 18-digit IDs end with a digit or 'X' as the check character. A 15-digit ID
                // has a two-digit year and no check digit.
                Assert.Equal("", check("110105198003150020"));
                Assert.Equal("", check("11010519800315008X"));
                Assert.Equal("", check("110105800315002"));//15位
                // Sixteen digits is neither accepted length.
                Assert.Equal("身份证号应为18位或15位长度。", check("1101051980031500"));
                // Changing only the last character breaks the check digit.
                Assert.Equal("身份证号不符合公安部标准。", check("110105198003150021"));//校验位
                // A region code starting with 99 is rejected.
                Assert.Equal("身份证号不符合公安部标准。", check("990105198003150020"));//地区码
                Assert.Equal("身份证号中出生年月与该人员录入的出生年月不一致。", check("110105198103150028"));
                // In this ID the 17th digit is 1, which is odd and so marks a male, but the form
                // says female.
                Assert.Equal("身份证号中性别标识位与该人员录入的性别不一致。", check("110105198003150012"));
                // Clears the ID so that the following family-row checks are not mixed with ID
                // messages.
                check("");

                Rtb(page, "rtb_jiatingchengyuan_2_1").Text = "儿子";
                Rtb(page, "rtb_jiatingchengyuan_2_3").Text = "197001";
                Rtb(page, "rtb_jiatingchengyuan_2_4").Text = "共青团员";
                // A child born 197001, before the person's 19800315, breaks the first rule, and
                // the Youth League status of that row breaks the second. Both messages come back
                // joined by "；".
                Assert.Equal("家庭成员第2行  儿（女）的出生日期应晚于本人出生日期！；家庭成员政治面貌为“共青团员”时，人员年龄应小于28岁!", check(""));
                Rtb(page, "rtb_jiatingchengyuan_2_1").Text = "";
                Rtb(page, "rtb_jiatingchengyuan_2_4").Text = "";
                page.richTextBox_ChuShengNianYue.Text = "200701";
                Rtb(page, "richTextBox_RuDangShiJian").Text = "202301";
                // Born 200701 and measured at 20240601 gives 17, under 18. Joining the party in
                // 202301 at age 16 is also under 18. These two messages are joined by a line
                // break.
                Assert.Equal("实际年龄应该年满18周岁，且小于100周岁！\r\n人员入党时年龄应年满18周岁！", check(""));
            }
            finally { Behind.Close(form); }
        }

        /// <summary>
        /// Loading a file or entering and leaving a field unchanged must not mark a form edited.
        /// Any change to the text must, even without keystrokes.
        /// </summary>
        [Fact]
        public void IsEdited_NotSetByLoadingOrVisiting_SetByAnyChange()
        {
            Form_Main form = Behind.Start(Behind.CopyData("张三.lrmx"));
            try
            {
                form.AddPersons(new[] { Behind.CopyData("王五.lrm") });
                form.tabControl_PersonInfo.SelectedIndex = 0;
                Form_PersonInfo_FirstPage page = form.GetCurrentForm_FirstPage();
                RichTextBox nation = Rtb(page, "richTextBox_MinZu");
                Behind.Call(page, "richTextBox_Commons_Enter", nation, EventArgs.Empty);
                Leave(page, nation);
                Assert.False(form.m_List_Form_PersonInfo_FirstPage[0].IsEdited);
                Assert.False(form.m_List_Form_PersonInfo_FirstPage[1].IsEdited);
                //不经键盘的修改（代码选择、输入法、拖放）
                Behind.Call(page, "richTextBox_Commons_Enter", nation, EventArgs.Empty);
                // The text is set without any key event, as a code pick, input method or drop
                // would set it.
                nation.Text = "汉族";
                Leave(page, nation);
                Assert.True(page.IsEdited);
            }
            finally { Behind.Close(form); }
        }

        /// <summary>
        /// A .lrm file pads the family list to 13 '@'-separated slots. Reading it back must drop
        /// the empty slots from the form and from an .lrmx saved afterwards.
        /// </summary>
        [Fact]
        public void FamilyRows_EmptyRowsLeftOut_LrmPaddingReadBackAsEmpty()
        {
            string strDir = Behind.NewFolder(), strOther = Behind.NewFolder();
            Form_Main form = Behind.Start(Behind.CopyData("张三.lrmx"));
            try
            {
                Form_PersonInfo_FirstPage page = form.GetCurrentForm_FirstPage();
                // Clearing all five columns of row 1 leaves the mother's row as the only filled
                // one.
                for (int j = 1; j <= 5; j++)
                    Rtb(page, "rtb_jiatingchengyuan_1_" + j).Text = "";//第1行空，第2行母亲
                SaveAs(form, Path.Combine(strDir, "甲"), 2);
                // The .lrm is GBK text (code page 936) whose fields are separated by "," between
                // quotes, and field index 20 holds the family names.
                string[] fields = File.ReadAllText(Path.Combine(strDir, "甲.lrm"), Encoding.GetEncoding(936)).Split(new[] { "\",\"" }, StringSplitOptions.None);
                // One name plus 12 '@' separators gives 13 slots, of which only the first is
                // filled.
                Assert.Equal("母亲" + new string('@', 12), fields[20]);//13个位置

                string strCopy = Path.Combine(strOther, "甲.lrm");
                // The copy is placed in another folder so that the dropped path is not already
                // open in a tab.
                File.Copy(Path.Combine(strDir, "甲.lrm"), strCopy);
                // The file reader keeps all 13 slots, empty ones included.
                Assert.Equal(13, Read(strCopy).List_JiaTingChengYuan.Count);
                Drop(form, strCopy);
                page = form.GetCurrentForm_FirstPage();
                Assert.Equal("母亲", Rtb(page, "rtb_jiatingchengyuan_1_1").Text);
                Assert.Equal("", Rtb(page, "rtb_jiatingchengyuan_2_1").Text);
                // Dropping empty slots while loading must not count as an edit.
                Assert.False(page.IsEdited);
                SaveAs(form, Path.Combine(strOther, "乙"), 1);
                XmlDocument xml = new XmlDocument();
                xml.Load(Path.Combine(strOther, "乙.lrmx"));
                // The .lrmx saved afterwards holds only the one filled family row.
                Assert.Equal(1, xml.SelectNodes("/Person/JiaTingChengYuan/Item").Count);
            }
            finally { Behind.Close(form); }
        }

        #region 工具

        /// <summary>
        /// 单击当前选项卡的关闭标记
        /// </summary>
        private static void CloseTab(Form_Main form)
        {
            // The close mark sits at the right end of the tab header. The click falls 10 pixels in
            // from the right edge at half the tab's height.
            Rectangle rect = form.tabControl_PersonInfo.GetTabRect(form.tabControl_PersonInfo.SelectedIndex);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, rect.Right - 10, rect.Top + rect.Height / 2, 0);
            Behind.Call(form, "tabControl_PersonInfo_MouseClick", form.tabControl_PersonInfo, e);
            Application.DoEvents();
        }

        /// <summary>
        /// 右侧功能区显示的按钮都在窗体客户区内
        /// </summary>
        private static void SidePanelButtonsInside(Form_Main form)
        {
            foreach (string strPanel in new[] { "panel_FunctionView", "panel_PageController" })
            {
                foreach (Control c in Behind.Get<Panel>(form, strPanel).Controls)
                {
                    // The control's client area is mapped to screen coordinates and then to the
                    // form's, so nested panels are measured against the form's client area.
                    Rectangle r = form.RectangleToClient(c.RectangleToScreen(c.ClientRectangle));
                    // Hidden buttons are skipped. On failure the message names the button and both
                    // rectangles.
                    Assert.True(!c.Visible || form.ClientRectangle.Contains(r), c.Name + " " + r + " " + form.ClientRectangle);
                }
            }
        }

        private static void Click(Form_Main form, string strButton)
        {
            // DoEvents lets any work the click queues run before the caller asserts.
            Behind.Get<Button>(form, strButton).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// 当前的人员与显示的页：“选项卡序号:页”（双页显示为“:12”）
        /// </summary>
        private static string Where(Form_Main form)
        {
            Form_PersonInfo_FirstPage page = form.GetCurrentForm_FirstPage();
            // The result is "tab index:page". For example, "0:2" means tab 0 showing only page
            // two, and "1:12" means tab 1 showing both pages.
            return form.tabControl_PersonInfo.SelectedIndex + ":" + (page.panel_FirstPage.Visible ? "1" : "") + (page.panel_SecondPage.Visible ? "2" : "");
        }

        /// <summary>
        /// 另存为对话框选定文件（iFilterIndex：1 .lrmx，2 .lrm）
        /// </summary>
        private static CancelEventArgs SaveAs(Form_Main form, string strPath, int iFilterIndex)
        {
            // Sets the dialog's file name and filter and calls its FileOk handler directly,
            // without showing the dialog. The returned arguments show whether the handler
            // cancelled.
            SaveFileDialog dialog = Behind.Get<SaveFileDialog>(form, "saveFileDialog_Main");
            dialog.FileName = strPath;
            dialog.FilterIndex = iFilterIndex;
            CancelEventArgs e = new CancelEventArgs();
            Behind.Call(form, "saveFileDialog_Main_FileOk", dialog, e);
            return e;
        }

        /// <summary>
        /// 模拟录入：进入录入框，按键、改变文字、松开按键
        /// </summary>
        private static void Type(Form_PersonInfo_FirstPage page, RichTextBox rtb, string strText)
        {
            // Enter, KeyDown, setting the text and KeyUp follow a real edit in order, so edit
            // tracking and rule hints see a keyboard change.
            Behind.Call(page, "richTextBox_Commons_Enter", rtb, EventArgs.Empty);
            Behind.Call(page, "richTextBox_Commons_KeyDown", rtb, new KeyEventArgs(Keys.A));
            rtb.Text = strText;
            Behind.Call(page, "richTextBox_Commons_KeyUp", rtb, new KeyEventArgs(Keys.A));
        }

        private static void Leave(Form_PersonInfo_FirstPage page, RichTextBox rtb)
        {
            // Leave runs the field's checks, which may show message boxes. DoEvents lets queued
            // updates, such as the age label, finish.
            Behind.Call(page, "richTextBox_Commons_Leave", rtb, EventArgs.Empty);
            Application.DoEvents();
        }

        private static RichTextBox Rtb(Form_PersonInfo_FirstPage page, string strName)
        {
            return Behind.Get<RichTextBox>(page, strName);
        }

        /// <summary>
        /// 文件拖放到主窗体
        /// </summary>
        private static void Drop(Form_Main form, params string[] files)
        {
            // Builds a FileDrop data object from the given paths and passes it straight to the
            // form's DragDrop handler.
            DataObject data = new DataObject(DataFormats.FileDrop, files);
            Behind.Call(form, "Form_Main_DragDrop", form, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link));
        }

        private static Person Read(string strPath)
        {
            // GetPerson must return 0 for the read to succeed; otherwise the test fails here.
            Person person = new Person();
            Assert.Equal(0, FileManager.GetPerson(person, strPath));
            return person;
        }

        private static Person Shown(Form_PersonInfo_FirstPage page)
        {
            // Reads the values the form currently shows into a new Person.
            Person person = new Person();
            page.GetFormData(person, false);
            return person;
        }

        /// <summary>
        /// 人员的信息项（不含输出格式、照片与版本；家庭成员不计空行），一项一行
        /// </summary>
        private static string Fields(Person person)
        {
            // Collects only string properties, one "name=value" per line, with line breaks
            // normalised to \n. This lets .lrm and .lrmx results be compared as text.
            StringBuilder sb = new StringBuilder();
            foreach (PropertyInfo p in typeof(Person).GetProperties())
            {
                // Skips output-format properties, age, the photo and its path, and the version,
                // since these may differ between formats or are derived.
                if (p.PropertyType != typeof(string) || p.Name.EndsWith("_Output") || p.Name == "NianLing"
                    || p.Name == "ZhaoPian" || p.Name == "ZhaoPianLuJing" || p.Name == "Version")
                    continue;
                sb.AppendLine(p.Name + "=" + ("" + p.GetValue(person, null)).Replace("\r\n", "\n"));
            }
            foreach (Person_FamilyMember m in person.List_JiaTingChengYuan)
            {
                // Empty family rows are left out, so padded and unpadded lists compare equal.
                if (!m.IsNULL())
                    sb.AppendLine(m.ChengWei + "|" + m.XingMing + "|" + m.ChuShengRiQi + "|" + m.ZhengZhiMianMao + "|" + m.GongZuoDanWeiJiZhiWu);
            }
            return sb.ToString();
        }

        #endregion
    }
}

/*
 * UI tests for the editor. Each test starts the main window or one of its dialogs through Behind,
 * after the licence check has refused. It then drives the window by clicking buttons, setting list
 * and combo selections, or calling private handlers by reflection. Modal prompts are answered with
 * Dialogs.Run, and the tests assert on the texts those prompts showed. Several tests first write
 * the XML files the program keeps under config, or files under Temporary or Help, then check how
 * the program reads, changes or removes them. Tests that start the main window end by closing it
 * with Behind.Close, or by resetting the same static flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace CYRIVEX.Tests
{
    /// <summary>
    /// 编辑器的启动、主窗体及其对话框
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void Start_StopsAtLicenceCheckWithItsAlert()
        {
            // Reading Refusal triggers Behind's static constructor, so InitConfigInfo has already
            // thrown or returned here. The assertions require that it threw and that one of its
            // alerts began with the configuration-error text.
            Assert.NotNull(Behind.Refusal);
            Assert.Contains(Behind.RefusalAlerts, s => s.StartsWith("读取系统配置信息出错"));
            //许可检查之前的配置均已读取
            Assert.Equal("ASPOSE", ConfigInfo.PrintObj);
            Assert.Equal('·', ConfigInfo.SeparatorForName_Standard);
        }

        [Fact]
        public void MainWindow_OpensWithBlankFormAndSupportInfo()
        {
            Form_Main form = Behind.Start();
            try
            {
                // A fresh start holds exactly one tab, whose form is a new person that has not
                // been saved.
                Assert.Single(form.m_List_Form_PersonInfo_FirstPage);
                Assert.True(form.GetCurrentForm_FirstPage().IsNewPerson);
                Assert.Equal(1, form.tabControl_PersonInfo.TabPages.Count);
                string strInfo = Behind.Get<RichTextBox>(form, "richTextBox_InfoItemRuleDesc").Text;
                Assert.Contains("技术支持电话", strInfo);
                Assert.Contains("版本:V3.0.0.0", strInfo);
            }
            finally { Behind.Close(form); }
        }

        [Fact]
        public void History_ListsFiltersOpensAndClears()
        {
            string strRecent = Behind.CopyData("张三.lrmx");
            string strOld = Behind.CopyData("王五.lrm");
            string strRecords = Behind.ExePath("config/RecentFiles.xml");
            // Two records, 20 days old and 1 day old, so the week filter lists one and the month
            // filter lists both. Time is written in the default format for the current culture.
            File.WriteAllText(strRecords, "<?xml version=\"1.0\" encoding=\"utf-8\"?><Records>"
                + "<Record Name=\"王五.lrm\" Path=\"" + strOld + "\" Time=\"" + DateTime.Now.AddDays(-20) + "\" />"
                + "<Record Name=\"张三.lrmx\" Path=\"" + strRecent + "\" Time=\"" + DateTime.Now.AddDays(-1) + "\" /></Records>");
            Form_Main form = Behind.Start();
            Form_History history = new Form_History();
            try
            {
                history.Show();
                ListView list = Behind.Get<ListView>(history, "listView_History");
                ComboBox period = Behind.Get<ComboBox>(history, "comboBox_State");
                Assert.Single(list.Items);//最近一周
                period.SelectedIndex = 1;//最近一月
                Assert.Equal(2, list.Items.Count);

                // Back on the week filter only the recent file is listed, so item 0 is that file,
                // and Open must load it into the current page.
                period.SelectedIndex = 0;
                list.Items[0].Checked = true;
                Behind.Get<Button>(history, "button_Open").PerformClick();
                Assert.Equal(strRecent, form.GetCurrentForm_FirstPage().FilePath_Main);

                period.SelectedIndex = 2;//更早：全部
                list.Items[0].Checked = true;
                list.Items[1].Checked = true;
                // Delete asks for confirmation once. Answering Yes must remove both checked
                // records from the list and from RecentFiles.xml.
                List<string> texts = Dialogs.Run(() => Behind.Get<Button>(history, "button_Delete").PerformClick(), DialogResult.Yes);
                Assert.Equal(new[] { "确认要删除吗？" }, texts);
                Assert.Empty(list.Items);//勾选的两条一次删除
                Assert.DoesNotContain("王五.lrm", File.ReadAllText(strRecords));
                Assert.DoesNotContain("张三.lrmx", File.ReadAllText(strRecords));
            }
            finally { history.Dispose(); Behind.Close(form); }
        }

        [Fact]
        public void BatchLog_ShowsARunAndClears()
        {
            string strLog = Behind.ExePath("config/Log_BatchUpdate.xml");
            string strTime = DateTime.Now.AddMinutes(-5).ToString();
            // Items holds name=value pairs split on '#'. Two pairs give two rows, and row 1 shows
            // 民族 and 汉族 in sub-items 1 and 2. The test expects two file entries from this Files
            // value.
            File.WriteAllText(strLog, "<?xml version=\"1.0\" encoding=\"utf-8\"?><Records><Record Time=\"" + strTime
                + "\" Files=\"/tmp/甲.lrmx*新建文件\" Items=\"性别=男#民族=汉族\" /></Records>");
            Form_BatchUpdate_Log log = new Form_BatchUpdate_Log();
            try
            {
                log.Show();
                TreeView tree = Behind.Get<TreeView>(log, "treeView_Times");
                Assert.Single(tree.Nodes);
                // Clicking 2 pixels inside the only node's bounds selects that run, which fills
                // the item and file lists.
                System.Drawing.Rectangle r = tree.Nodes[0].Bounds;
                Behind.Call(log, "treeView_Times_MouseUp", tree, new MouseEventArgs(MouseButtons.Left, 1, r.X + 2, r.Y + 2, 0));
                ListView items = Behind.Get<ListView>(log, "listView_InfoItems");
                Assert.Equal(2, items.Items.Count);
                Assert.Equal("民族", items.Items[1].SubItems[1].Text);
                Assert.Equal("汉族", items.Items[1].SubItems[2].Text);
                Assert.Equal(2, Behind.Get<ListView>(log, "listView_Files").Items.Count);

                // Clear shows two dialogs: a confirmation answered Yes, then a completion message
                // answered OK, which is texts[1]. The log file must then be gone.
                List<string> texts = Dialogs.Run(() => Behind.Get<Button>(log, "button_Clear").PerformClick(), DialogResult.Yes, DialogResult.OK);
                Assert.Equal("日志删除完成！", texts[1]);
                Assert.False(File.Exists(strLog));
            }
            finally { log.Dispose(); }
        }

        [Fact]
        public void RuleDescription_OpensOnDoubleClickOfSidePanel()
        {
            Form_Main form = Behind.Start();
            try
            {
                RichTextBox panel = Behind.Get<RichTextBox>(form, "richTextBox_InfoItemRuleDesc");
                string strShown = null;
                // Reads the rule text shown in the opened window, then closes it so the modal call
                // returns.
                Action<Form> read = f => { strShown = Behind.Get<RichTextBox>(f, "richTextBox_Main").Text; f.Close(); };
                List<string> texts = Dialogs.Run(() => Behind.Call(form, "richTextBox_InfoItemRuleDesc_MouseDoubleClick", panel, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)), read);
                // Exactly one window must open, and it must show the side panel's whole text.
                Assert.Single(texts);
                Assert.Equal(panel.Text, strShown);
            }
            finally { Behind.Close(form); }
        }

        [Fact]
        public void ShortcutKeys_FireTheirButtons_AndButtonsCarryTooltips()
        {
            Form_Main form = Behind.Start();
            try
            {
                // Maps each shortcut name in the GetShortcutKey table to the button field its key
                // must click. 关闭 has no button and is checked by tab count instead.
                Dictionary<string, string> buttons = new Dictionary<string, string> {
                    { "打开", "button_OpenFile" }, { "新建", "button_NewFile" }, { "保存", "button_Save" }, { "另存为", "button_SaveAs" },
                    { "打印预览", "button_PrintPreview" }, { "打印全部", "button_PrintAll" }, { "打印当前页", "button_PrintThisPage" },
                    { "打印当前表", "button_PrintThisPerson" }, { "浏览记录", "button_HistoryFiles" }, { "批量修改", "button_BatchUpdate" },
                    { "帮助", "button_Help" }, { "退出", "button_Exit" }, { "首页", "button_FirstPage" }, { "末页", "button_EndPage" },
                    { "上一页", "button_LastPage" }, { "下一页", "button_NextPage" } };
                ToolTip tip = Behind.Get<ToolTip>(form, "toolTip_Btn");
                DataTable keys = Form_Main.GetShortcutKey().Tables[0];
                foreach (DataRow row in keys.Rows)
                {
                    string strName = row["name"].ToString();
                    // The char column is parsed as a Keys name, and a control or alt value of "1"
                    // adds that modifier. For example, char O with control 1 becomes Keys.O |
                    // Keys.Control.
                    Keys key = (Keys)Enum.Parse(typeof(Keys), row["char"].ToString());
                    if (row["control"].ToString() == "1") key |= Keys.Control;
                    if (row["alt"].ToString() == "1") key |= Keys.Alt;
                    if (strName == "关闭")
                    {
                        // The close key is sent with tab 0 selected. Closing the only tab must
                        // leave one blank tab rather than none.
                        form.tabControl_PersonInfo.SelectedIndex = 0;
                        Behind.Call(form, "Form_Main_KeyDown", form, new KeyEventArgs(key));
                        Assert.Single(form.m_List_Form_PersonInfo_FirstPage);//最后一个选项卡换成空表
                        continue;
                    }
                    Button button = Behind.Get<Button>(form, buttons[strName]);
                    Assert.Contains(strName, tip.GetToolTip(button));
                    // The key must click exactly this button. If it clicks another button, that
                    // button's real handler runs, nothing is recorded, and the result is null.
                    Assert.Equal(button, FiredButton(form, button, () => Behind.Call(form, "Form_Main_KeyDown", form, new KeyEventArgs(key))));
                }
            }
            finally { Behind.Close(form); }
        }

        /// <summary>
        /// 暂时以记录代替按钮的单击处理，返回 action 中被单击的按钮
        /// </summary>
        private static Button FiredButton(Form_Main form, Button button, Action action)
        {
            // Click handlers are stored in the button's non-public Events list under a static key
            // object. Swapping the stored delegate for a recorder keeps the real handler from
            // running during the key press.
            EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(button, null);
            // The static key is looked up under either of two field names, whichever Control
            // declares.
            FieldInfo keyField = typeof(Control).GetField("ClickEvent", BindingFlags.Static | BindingFlags.NonPublic) ?? typeof(Control).GetField("EventClick", BindingFlags.Static | BindingFlags.NonPublic);
            object key = keyField.GetValue(null);
            Delegate original = events[key];
            Button fired = null;
            EventHandler record = (s, e) => fired = (Button)s;
            events.RemoveHandler(key, original);
            events.AddHandler(key, record);
            try { action(); }
            finally { events.RemoveHandler(key, record); events.AddHandler(key, original); }
            // Null when the button was not clicked.
            return fired;
        }

        [Fact]
        public void Help_OpensHelpChmThroughXdgOpen()
        {
            string strChm = Behind.ExePath("Help/Help.CHM");
            // The first four bytes must be ITSF, the signature of the compiled HTML Help format.
            Assert.Equal("ITSF", Encoding.ASCII.GetString(File.ReadAllBytes(strChm), 0, 4));
            //记录参数的 xdg-open 放在 PATH 最前
            string strBin = Behind.NewFolder(), strMarker = Path.Combine(strBin, "opened.txt");
            // The fake xdg-open writes its first argument into opened.txt. Putting its folder
            // first on PATH makes it found before any other xdg-open.
            File.WriteAllText(Path.Combine(strBin, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + strMarker + "\n");
            Process.Start("chmod", "+x " + Path.Combine(strBin, "xdg-open")).WaitForExit();
            string strPath = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", strBin + ":" + strPath);
            Form_Main form = Behind.Start();
            try
            {
                Behind.Get<Button>(form, "button_Help").PerformClick();
                // Waits at most 50 × 100 ms, that is 5 seconds, for the launched script to write
                // the marker.
                for (int i = 0; i < 50 && !File.Exists(strMarker); i++) Thread.Sleep(100);
                // Full paths are compared, so relative and absolute forms of the CHM path count as
                // equal.
                Assert.Equal(Path.GetFullPath(strChm), Path.GetFullPath(File.ReadAllText(strMarker).Trim()));
            }
            finally
            {
                // PATH is restored even if an assertion fails, so later tests use the normal
                // xdg-open lookup.
                Environment.SetEnvironmentVariable("PATH", strPath);
                Behind.Close(form);
            }
        }

        [Fact]
        public void Exit_AsksAboutEditedForms_ThenSavesSettingsAndCleansTemporary()
        {
            string strSetting = Behind.ExePath("config/UserSetting.xml");
            // Deleting the settings file first means its later presence shows that only the
            // completed exit wrote it.
            File.Delete(strSetting);
            string strOld = Behind.ExePath("Temporary/old.doc"), strNew = Behind.ExePath("Temporary/new.doc");
            Directory.CreateDirectory(Behind.ExePath("Temporary"));
            File.WriteAllText(strOld, "");
            // One 30-day-old file and one current file in Temporary. After exit, only the old one
            // is expected to be gone.
            File.SetLastWriteTime(strOld, DateTime.Now.AddDays(-30));
            File.WriteAllText(strNew, "");

            Form_Main form = Behind.Start();
            // An edited page makes exit ask whether to save it. The new person has no name, so the
            // prompt shows an empty 【】.
            form.GetCurrentForm_FirstPage().IsEdited = true;
            Button exit = Behind.Get<Button>(form, "button_Exit");
            // Cancel stops the exit: there is one prompt, the window stays visible, and no
            // settings file is written.
            List<string> texts = Dialogs.Run(() => exit.PerformClick(), DialogResult.Cancel);
            Assert.Equal(new[] { "是否保存【】的任免审批表？" }, texts);
            Assert.True(form.Visible);
            Assert.False(File.Exists(strSetting));

            // No drops the edit and completes the exit: the window hides, UserSetting.xml is
            // written with FormShowStyle 1, and Temporary is cleaned.
            Dialogs.Run(() => exit.PerformClick(), DialogResult.No);
            Assert.False(form.Visible);
            XmlDocument setting = new XmlDocument();
            setting.Load(strSetting);
            Assert.Equal("1", setting.SelectSingleNode("//FormShowStyle").InnerText);
            Assert.False(File.Exists(strOld));
            Assert.True(File.Exists(strNew));
            // The form has already closed, so it is only disposed and the static closing flags
            // reset, as Behind.Close would do.
            form.Dispose();
            Form_Main.isForm_MainClosing = false;
            Form_Main.isBtnExitClick = false;
        }
    }
}

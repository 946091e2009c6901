/*
 * Support for UI tests that start after the licence check. A static constructor runs
 * Common.InitConfigInfo once under Dialogs.Run and keeps the thrown exception and the alert texts.
 * Start then does what RMB.Main does afterwards, and Close takes the main window down without save
 * prompts. Dialogs.Run answers modal dialogs from a Windows Forms timer that ticks inside the
 * dialog's own message loop, so a test can drive code that calls ShowDialog. Parallel test runs
 * are turned off because these helpers change static application state and files under the program
 * folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CYRIVEX.Tests
{
    /// <summary>
    /// 测试从许可检查之后开始：InitConfigInfo 在许可处拒绝（提示框由 Dialogs 关闭），再执行 RMB.Main 接着做的事
    /// </summary>
    public static class Behind
    {
        /// <summary>
        /// 许可检查的拒绝
        /// </summary>
        public static Exception Refusal;

        /// <summary>
        /// 许可检查时的提示
        /// </summary>
        public static readonly List<string> RefusalAlerts;

        /// <summary>
        /// Runs the first time any Behind member is used, so InitConfigInfo has already been
        /// attempted in every test that touches Behind. Refusal stays null if nothing is thrown.
        /// </summary>
        static Behind()
        {
            RefusalAlerts = Dialogs.Run(() =>
            {
                try { Common.InitConfigInfo(); }
                catch (Exception ex) { Refusal = ex; }
            });
        }

        /// <summary>
        /// 启动主窗体（同 RMB.Main 在许可检查之后所做），处理完显示事件
        /// </summary>
        public static Form_Main Start(string strFilePath = "")
        {
            Form_Main form = new Form_Main();
            RMB.newForm_Main = form;
            form.rmbpath = strFilePath;
            form.Show();
            // DoEvents pumps the messages queued by Show, such as the Shown event, before the form
            // is handed to the test.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// 不保存地关闭主窗体
        /// </summary>
        public static void Close(Form_Main form)
        {
            // Clearing IsEdited on every page keeps closing from asking to save. Any dialog that
            // still appears is answered OK by Dialogs.Run.
            foreach (Form_PersonInfo_FirstPage page in form.m_List_Form_PersonInfo_FirstPage)
                page.IsEdited = false;
            Dialogs.Run(() => form.Close());
            form.Dispose();
            // These closing flags are static, so they are reset for the next test's window.
            Form_Main.isForm_MainClosing = false;
            Form_Main.isBtnExitClick = false;
        }

        /// <summary>
        /// 程序目录下的文件
        /// </summary>
        public static string ExePath(string strRelative)
        {
            return Path.Combine(ConfigInfo.CurrentExePath, strRelative);
        }

        /// <summary>
        /// 测试数据文件复制到新的临时文件夹
        /// </summary>
        public static string CopyData(string strFileName)
        {
            // Each copy gets its own new folder under the same file name, so tests never change
            // the files under data and copies with the same name never collide.
            string strDir = NewFolder();
            string strPath = Path.Combine(strDir, strFileName);
            File.Copy(ExePath(Path.Combine("data", strFileName)), strPath);
            return strPath;
        }

        /// <summary>
        /// 新的空文件夹
        /// </summary>
        public static string NewFolder()
        {
            // Format N gives 32 hex digits without hyphens: one new folder per call under the temp
            // directory.
            string strPath = Path.Combine(Path.GetTempPath(), "CYRIVEX.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strPath);
            return strPath;
        }

        #region 反射

        /// <summary>
        /// 读取私有字段
        /// </summary>
        public static T Get<T>(object obj, string strName)
        {
            // Only fields declared on the runtime type are searched. A private field of a base
            // class, or a wrong name, makes GetField return null and this line throw
            // NullReferenceException. A wrong T throws InvalidCastException.
            return (T)obj.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(obj);
        }

        /// <summary>
        /// 调用私有方法
        /// </summary>
        public static object Call(object obj, string strName, params object[] args)
        {
            // Invokes the first instance method, public or not, whose name and parameter count
            // match; parameter types are not compared. If none matches, MissingMethodException is
            // thrown.
            foreach (MethodInfo m in obj.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                if (m.Name == strName && m.GetParameters().Length == args.Length)
                {
                    try { return m.Invoke(obj, args); }
                    catch (TargetInvocationException ex) { throw ex.InnerException; }
                }
            }
            throw new MissingMethodException(strName);
        }

        #endregion
    }

    /// <summary>
    /// 应答运行期间出现的模式对话框（提示框、窗体），记录其文字
    /// </summary>
    public static class Dialogs
    {
        /// <summary>
        /// 运行 action；依次用 answers 应答出现的模式对话框：DialogResult 直接作为结果，Action&lt;Form&gt; 由测试处理该窗体；缺省为 OK
        /// </summary>
        /// <returns>对话框的文字（提示框为其消息，窗体为其标题）</returns>
        public static List<string> Run(Action action, params object[] answers)
        {
            // Answers are used in the order the dialogs appear. Once the queue is empty, each
            // further dialog gets OK.
            Queue<object> queue = new Queue<object>(answers);
            List<string> texts = new List<string>();
            List<Form> handled = new List<Form>();
            // This is the Windows Forms timer. Its Tick runs on the UI thread whenever messages
            // are pumped, including inside a modal dialog's loop, so it can answer while action is
            // blocked in ShowDialog.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                List<Form> forms = new List<Form>();
                foreach (Form f in Application.OpenForms) forms.Add(f);
                foreach (Form f in forms)
                {
                    // Each form is answered once, because handled keeps it even after it closes.
                    // Non-modal or hidden forms, such as the main window, are skipped.
                    if (!f.Modal || !f.Visible || handled.Contains(f)) continue;
                    handled.Add(f);
                    // A form that has a private msgbox_text field reports that field's value; any
                    // other form reports its title.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    object answer = queue.Count > 0 ? queue.Dequeue() : DialogResult.OK;
                    if (answer is Action<Form>)
                        ((Action<Form>)answer)(f);
                    else
                        f.DialogResult = (DialogResult)answer;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }
    }
}

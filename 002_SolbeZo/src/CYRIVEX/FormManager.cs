/*
 * Static helpers for WinForms screens, mainly for fitting and laying out text in a RichTextBox.
 * The fitting methods apply sizes from a configured list one by one and measure the text height
 * after each step. For the multi-line entry text, the indent width is derived from the current
 * font size, so indentation must be reapplied after every size change. Other methods find controls
 * in a control tree, turn the on-screen indent into leading spaces for output, and align text
 * horizontally or vertically through EM_SETRECT. Many methods move the box's caret or selection as
 * a side effect, so any selection the user had made is lost.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;

namespace CYRIVEX
{
    class FormManager
    {

        #region Use the system Dll
        const int EM_GETRECT = 0xb2; // Find the client area of the editing box
        const int EM_SETRECT = 0xb3; // Set the rectangular area of the editing box
        /// <summary>
        /// Because the parameter is declared as ref Rect, the struct is passed as a pointer in
        /// lParam. For EM_SETRECT, that rectangle becomes the box's new formatting area in client
        /// coordinates.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hwnd, int wMsg, IntPtr wParam, ref Rect lParam);

        //当前鼠标位置
        [DllImport("user32.dll")]
        public static extern bool GetCursorPos(out POINT lpPoint); //声明外部函数

        /// <summary>
        /// The X-then-Y sequential layout matches the Win32 POINT that GetCursorPos fills. The
        /// implicit conversions let it be passed straight to PointToClient, which takes a
        /// System.Drawing.Point.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct POINT //声明POINT结构
        {
            public int X;

            public int Y;

            public POINT(int x, int y)
            {
                X = x;
                Y = y;
            }

            public static implicit operator Point(POINT p)
            {
                return new Point(p.X, p.Y);
            }

            public static implicit operator POINT(Point p)
            {
                return new POINT(p.X, p.Y);
            }
        }

        /// <summary>
        /// The field order Left, Top, Right, Bottom matches the Win32 RECT layout. C# structs are
        /// laid out sequentially by default, so no attribute is needed.
        /// </summary>
        public struct Rect
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }
        #endregion

        #region 根据容器名称获取容器列表方法
        /// <summary>
        /// 根据容器类型获取容器列表,包括子容器
        /// </summary>
        /// <param name="list_Control">容器数组</param>
        /// <param name="str_Type">控件类型</param>
        /// <param name="obj_Control_Parent">窗口对象</param>

        public static void GetControlsByType(System.Collections.Generic.List<System.Windows.Forms.Control> list_Control, String str_Type, System.Windows.Forms.Control obj_Control_Parent)
        {
            // The full type name is compared exactly, for example
            // "System.Windows.Forms.RichTextBox", so subclasses and short names never match. The
            // starting control itself can match. Results are appended to the caller's list, which
            // is not cleared first.
            if (obj_Control_Parent.GetType().ToString() == str_Type)
            {
                list_Control.Add(obj_Control_Parent);
            }
            if (obj_Control_Parent.HasChildren)
            {
                // The walk is depth-first in Controls order, so the list ends up in tree order.
                foreach (Control obj_Control_Child in obj_Control_Parent.Controls)
                {
                    GetControlsByType(list_Control, str_Type, obj_Control_Child);
                }
            }
        }
        #endregion

        #region 通过容器名称取得容器 遍历
        /// <summary>
        /// 通过容器名称取得容器
        /// </summary>
        /// <param name="controlName">控件名称</param>
        /// <param name="obj_Control_Parent">窗口对象</param>
        /// <returns></returns>
        public static Control GetControlByName(String controlName, Control obj_Control_Parent)
        {
            Control returnControl = null;
            // The starting control is never tested itself. Each child's whole subtree is searched
            // before the next sibling is looked at, so the first match in depth-first order wins.
            // The result is null when nothing matches.
            foreach (Control control in obj_Control_Parent.Controls)
            {
                if (control.Name == controlName)
                    return control;
                returnControl = GetControlByName(controlName, control);
                if (returnControl != null)
                    return returnControl;
            }
            return returnControl;
        }
        #endregion

        public static void FormatRichText_FontSize(System.Windows.Forms.RichTextBox obj)
        {
            //按照12,10.5,10,9,8,7.5设置RichTextBox
            string str_FontSize = ConfigInfo.FontSize_Common;
            // The list should run from largest to smallest, because the loop only ever moves to
            // later entries.
            String[] arry_FontSize = str_FontSize.Split(new char[] { ',' });
            SetRichText_FontSize(obj, float.Parse(arry_FontSize[0]));

            int i_LineHeight_Sum = GetRichText_TextHeight(obj);

            int i_FontSizeIndex = 0;
            // For example, with the list "12,10.5,10" and a box 100 px tall: the text is 130 px at
            // 12, so the loop tries 10.5; at 110 px it tries 10, and stops there.
            while (i_LineHeight_Sum > obj.Size.Height)
            {
                i_FontSizeIndex++;
                SetRichText_FontSize(obj, float.Parse(arry_FontSize[i_FontSizeIndex]));
                i_LineHeight_Sum = GetRichText_TextHeight(obj);

                // The loop ends once the last entry has been applied, even if the text still
                // overflows, so the smallest size is left in place.
                if (i_FontSizeIndex == arry_FontSize.Length - 1)
                {
                    break;
                }
            }//while
        }

        /// <summary>
        /// This does the same fitting, but when isJianLi is set it uses the other size list and
        /// reapplies the indent after each size. The indent width comes from a per-size pixel
        /// table, and it changes line wrapping and so the measured height.
        /// </summary>
        public static void FormatRichText_FontSize(System.Windows.Forms.RichTextBox obj, bool isJianLi)
        {
            String[] arry_FontSize;
            if (isJianLi == true)
            {
                //按照12,10.5,10,9,8,7.5设置RichTextBox
                string str_FontSize = ConfigInfo.FontSize_JianLi;
                arry_FontSize = str_FontSize.Split(new char[] { ',' });
            }
            else
            {
                //按照12,10.5,10,9,8,7.5设置RichTextBox
                string str_FontSize = ConfigInfo.FontSize_Common;
                arry_FontSize = str_FontSize.Split(new char[] { ',' });
            }

            SetRichText_FontSize(obj, float.Parse(arry_FontSize[0]));

            if (isJianLi == true)
            {
                SetJianLiIndent(obj);
            }

            int i_LineHeight_Sum = GetRichText_TextHeight(obj);

            int i_FontSizeIndex = 0;
            while (i_LineHeight_Sum > obj.Size.Height)
            {
                i_FontSizeIndex++;
                SetRichText_FontSize(obj, float.Parse(arry_FontSize[i_FontSizeIndex]));
                if (isJianLi == true)
                {
                    SetJianLiIndent(obj);
                }
                i_LineHeight_Sum = GetRichText_TextHeight(obj);

                if (i_FontSizeIndex == arry_FontSize.Length - 1)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// //简历的特殊处理
        /// </summary>
        /// <param name="obj"></param>
        public static void SetJianLiIndent(System.Windows.Forms.RichTextBox obj)
        {
            float f_fontSize = obj.Font.Size;
            // The two config lists are read as parallel arrays: the pixel width at index k belongs
            // to the font size at index k.
            string[] arry_FontSize = ConfigInfo.FontSize_JianLi.Split(new char[] { ',' });
            string[] arry_FontSizePX = ConfigInfo.FontSize_JianLi_PX.Split(new char[] { ',' });
            float i_charLength = float.Parse(arry_FontSizePX[0]);
            for (int k = 0; k < arry_FontSizePX.Length; k++)
            {
                // Sizes are matched as strings, so the config text must equal float.ToString of
                // the font size exactly. If no entry matches, the first pixel width is kept.
                if (arry_FontSize[k] == f_fontSize.ToString())
                {
                    i_charLength = float.Parse(arry_FontSizePX[k]);
                    break;
                }
            }

            int i_chrCnt = GetIndentCharCount(obj);

            // For example, 18 indent characters at 6.5 px give Convert.ToInt32(117.0), which is
            // 117 px.
            int i_ChrWidth = Convert.ToInt32(i_chrCnt * i_charLength);
            int i_LineStart = 0;
            if (obj.Lines.Length > 0)
            {
                for (int k = 0; k < obj.Lines.Length; k++)
                {
                    // Each logical line is selected in turn. i_LineStart moves past the line plus
                    // one character, because RichTextBox text separates lines with a single '\n'.
                    obj.Select(i_LineStart, obj.Lines[k].Length);
                    bool b_NewJianLi = IsNewJianLi(obj.SelectedText);
                    if (b_NewJianLi == true)
                    {
                        // A line that starts a new entry stays at the margin, and only its wrapped
                        // continuation hangs by the indent width. Other lines are indented by the
                        // full width, so they line up under the text after the leading date
                        // column.
                        obj.SelectionHangingIndent = i_ChrWidth;
                        obj.SelectionIndent = 0;
                    }
                    else
                    {
                        obj.SelectionIndent = i_ChrWidth;
                        obj.SelectionHangingIndent = 0;
                    }

                    i_LineStart = i_LineStart + obj.Lines[k].Length + 1; //数组的下一个值
                }
            }
        }

        //是否新一段简历
        private static bool IsNewJianLi(String str_Jianli)
        {
            // An empty line, a line with a leading space, or a line whose first four characters
            // plus ".01.01" parse as a date counts as new. Anything else, including a failed
            // parse, counts as a continuation.
            bool b_newJianLi = true;
            try
            {
                if (str_Jianli.Length == 0)
                {
                    return b_newJianLi;
                }
                if (str_Jianli.Substring(0, 1) == " ")
                {
                    b_newJianLi = true;
                }
                else if (str_Jianli.Length >= 4)
                {
                    // For example, "1990.09  ..." becomes "1990.01.01", which parses, giving true.
                    // "Deputy" becomes "Depu.01.01", which throws, and the catch returns false.
                    DateTime date = DateTime.Parse(str_Jianli.Substring(0, 4) + ".01.01");
                    b_newJianLi = true;
                }
                else
                {
                    b_newJianLi = false;
                }
            }
            catch
            {
                b_newJianLi = false;
            }
            return b_newJianLi;
        }

        //获取RichTextBox的文本缩进的全角字符个数
        public static int GetIndentCharCount(System.Windows.Forms.RichTextBox obj)
        {
            int i_retCount = 0; //i_retCount 表示全角字符的个数
            if (obj.Lines.Length > 0)
            {
                for (int k = 0; k < obj.Lines.Length; k++)
                {
                    string str_Jianli = obj.Lines[k];
                    // Lines are tried in order, and the first line that qualifies decides the
                    // result.
                    i_retCount = str_Jianli.IndexOf("  ");
                    if (i_retCount >= 0)
                    {
                        int j = 2; //j表示连续空格数
                        // This covers a double space that ends the line: the prefix up to and
                        // including those two spaces is measured.
                        if (i_retCount + j >= str_Jianli.Length)
                        {
                            i_retCount = i_retCount + j;
                            str_Jianli = str_Jianli.Substring(0, i_retCount);

                            //计算半角空格数
                            i_retCount = System.Text.Encoding.Default.GetByteCount(str_Jianli);

                            break;
                        }
                        else if (i_retCount > 3 && i_retCount < 18 && i_retCount + j < str_Jianli.Length)
                        {
                            while (str_Jianli.Substring(i_retCount + j, 1) == " " && i_retCount + j < str_Jianli.Length)
                            {
                                if (i_retCount + j >= 20)
                                {
                                    break;
                                }

                                j++;

                                if (i_retCount + j >= str_Jianli.Length)
                                {
                                    break;
                                }
                            }
                            i_retCount = i_retCount + j;
                            str_Jianli = str_Jianli.Substring(0, i_retCount);

                            //计算半角空格数
                            i_retCount = System.Text.Encoding.Default.GetByteCount(str_Jianli);

                            break;
                        }
                    }
                    // A line that does not qualify resets the count, so only a line that breaks
                    // out of the loop leaves a value.
                    i_retCount = 0;//本行没有可用的缩进，不留下其位置
                }
            }

            if (i_retCount == 0)
            {
                // When no line gives an indent, a default of 18 half-width characters is used.
                i_retCount = 18;
            }

            return i_retCount;
        }

        /// <summary>
        /// Turns the box's visual hanging indent into literal spaces. Each continuation line gets
        /// the measured indent count of spaces in front, so with a count of 18 the text after them
        /// starts in column 19.
        /// </summary>
        public static String strFormat_FormToOutput_JianLi(System.Windows.Forms.RichTextBox obj)
        {
            String str_Output = "";
            String str_Form = obj.Text;
            String[] arryJianLi = str_Form.Split(new char[] { '\n' });

            int i_blankCnt = GetIndentCharCount(obj);

            for (int j = 0; j <= arryJianLi.Length - 1; j++)
            {
                if (IsNewJianLi(arryJianLi[j]) == false)
                {
                    for (int pj = 1; pj <= i_blankCnt; pj++)
                    {
                        arryJianLi[j] = " " + arryJianLi[j];
                    }
                }
            }

            for (int h = 0; h <= arryJianLi.Length - 1; h++)
            {
                if (h != 0)
                {
                    // Lines are joined with "\r\n", and no break is added after the last line.
                    str_Output += "\r\n";
                }
                str_Output += arryJianLi[h];
            }

            return str_Output;
        }

        /// <summary>
        /// 返回改变单位后的表单中简历的相关文件。
        /// </summary>
        /// <param name="str_Form"></param>
        /// <returns></returns>
        public static String strFormat_FormToFile_JianLi(String str_Form)
        {
            String str_ret = "";
            // This turns the bare '\n' line breaks that RichTextBox text uses into "\r\n".
            str_ret = str_Form.Replace("\n", "\r\n");
            return str_ret;
        }

        //获取录入框的内容实际有多肖行。
        public static int GetRichText_linesHeight(System.Windows.Forms.RichTextBox obj)
        {
            int i_LineCount = GetLineCount(obj);
            int i_LineHeight = GetLineHeight(obj);

            // This is the text height plus the control's layout margins above and below it.
            int linesHeight = i_LineCount * i_LineHeight + obj.Margin.Top + obj.Margin.Bottom;

            return linesHeight;
        }

        /// <summary>
        /// This measures text only, without margins. Both the font fitting and the vertical
        /// alignment compare it against Size.Height.
        /// </summary>
        public static int GetRichText_TextHeight(System.Windows.Forms.RichTextBox obj)
        {
            int i_LineCount = GetLineCount(obj);
            int i_LineHeight = GetLineHeight(obj);

            int linesHeight = i_LineCount * i_LineHeight;

            return linesHeight;
        }

        public static int GetLineCount(System.Windows.Forms.RichTextBox obj)
        {
            int i_LineCount = 1;

            // Moving the caret to the end clears any selection the user had.
            obj.Select(obj.Text.Length, 0);
            // The line number of the last character plus one gives the line count as laid out in
            // the box, so wrapped lines are counted too.
            i_LineCount = obj.GetLineFromCharIndex(obj.SelectionStart) + 1;

            return i_LineCount;
        }

        public static int GetLineHeight(System.Windows.Forms.RichTextBox obj)
        {
            int i_LineHeight = 0;

            if (FormManager.GetLineCount(obj) > 1)
            {
                Point pt1 = obj.GetPositionFromCharIndex(obj.GetFirstCharIndexFromLine(0));
                i_LineHeight = obj.GetPositionFromCharIndex(obj.GetFirstCharIndexFromLine(1)).Y - pt1.Y;
            }
            else
            {
                // With only one line there is no second line to measure, so the font's own line
                // height is used.
                i_LineHeight = obj.Font.Height;
            }
            return i_LineHeight;
        }

        public static void SetRichText_FontSize(System.Windows.Forms.RichTextBox obj, float f_size)
        {
            // Only the family name and the new size are carried over, and Font(string, float)
            // builds a regular-style font.
            obj.Font = new Font(obj.Font.Name, f_size);
        }

        /// <summary>
        /// 录入框最大长度限制
        /// </summary>
        /// <param name="obj_Control"></param>
        public static void SetMaxLength(Control obj_Control)
        {
            try
            {
                string formsTag = "";
                // The Tag text is the lookup key. If the Tag is missing, the exception lands in
                // the empty catch and the control is left unchanged.
                formsTag = obj_Control.Tag.ToString();
                int maxLength = Configger.GetMaxLength(formsTag);


                string str_ControlType = "";
                str_ControlType = obj_Control.GetType().ToString();
                switch (str_ControlType)
                {
                    case "System.Windows.Forms.RichTextBox":
                        // A limit of zero or less leaves the control's existing MaxLength in
                        // place.
                        if (maxLength > 0)
                        {
                            ((RichTextBox)obj_Control).MaxLength = maxLength;
                        }
                        break;
                    case "System.Windows.Forms.TextBox":
                        if (maxLength > 0)
                        {
                            ((TextBox)obj_Control).MaxLength = maxLength;
                        }
                        break;
                    default:
                        break;
                }

            }
            catch (Exception e)
            {
            }
            finally
            {
            }
        }

        /// <summary>
        ///  RichText关于段落文本对齐
        /// </summary>
        /// <param name="obj"></param>
        public static void SetTextAlign(System.Windows.Forms.RichTextBox obj)
        {
            try
            {
                String formsTag = "";
                if (obj.Tag != null)
                {
                    formsTag = obj.Tag.ToString();
                }

                int i_LineCount = 1;
                i_LineCount = FormManager.GetLineCount(obj);

                // Text with more than one line is always left-aligned, except for the "FZZMM" tag
                // (matched exactly), which is centred. The configured alignment is used only for
                // single-line text.
                if (i_LineCount > 1)
                {
                    if ("FZZMM" == formsTag)
                    {
                        SetTextAlign(obj, "Center");
                    }
                    else
                    {
                        //设置为文本左对齐
                        SetTextAlign(obj, "Left");
                    }
                    return;
                }

                //按照配置文件的设置对齐
                string textAlignType = Configger.GetTextAlign(formsTag);
                SetTextAlign(obj, textAlignType);
            }
            catch (Exception ex)
            {

            }
        }

        //根据对齐类型设置录入框对齐方式
        private static void SetTextAlign(System.Windows.Forms.RichTextBox obj, String strTextAlignType)
        {
            // ToUpper makes the match ignore case, so "Left", "left" and "LEFT" behave the same.
            switch (strTextAlignType.ToUpper())
            {
                case "LEFT":
                    // Selecting all text first makes the alignment apply to every paragraph, and
                    // the whole text stays selected afterwards.
                    obj.SelectAll();
                    obj.SelectionAlignment = HorizontalAlignment.Left;
                    break;
                case "CENTER":
                    obj.SelectAll();
                    obj.SelectionAlignment = HorizontalAlignment.Center;
                    break;
                case "RIGHT":
                    obj.SelectAll();
                    obj.SelectionAlignment = HorizontalAlignment.Right;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// RichText关于垂直对齐
        /// </summary>
        /// <param name="richTextBox"></param>
        public static void SetVerticalAlign(System.Windows.Forms.RichTextBox richTextBox)
        {
            // With no alignment given, the text is centred vertically.
            SetVerticalAlign(richTextBox, "Middle");
        }

        //垂直对齐
        public static void SetVerticalAlign(System.Windows.Forms.RichTextBox richTextBox, String strVerticalAlignType)
        {
            int text_height = FormManager.GetRichText_TextHeight(richTextBox);
            int BoundsHeight = richTextBox.Size.Height - text_height;
            // BoundsHeight is half the spare height. For example, a box 100 px tall holding 40 px
            // of text gives (100 - 40) / 2 = 30. If the text is taller than the box, the value is
            // negative and the rectangle grows instead.
            BoundsHeight = BoundsHeight / 2;

            switch (strVerticalAlignType.ToUpper())
            {
                case "TOP":
                    Rect rcR;
                    //获得客户区  
                    rcR.Left = richTextBox.ClientRectangle.Left;
                    rcR.Right = richTextBox.ClientRectangle.Right;
                    rcR.Top = richTextBox.ClientRectangle.Top;
                    // Top alignment takes the whole spare height (60 px in that example) off the
                    // bottom, so the text sits at the top edge.
                    rcR.Bottom = richTextBox.ClientRectangle.Bottom - (BoundsHeight * 2);

                    SendMessage(richTextBox.Handle, EM_SETRECT, IntPtr.Zero, ref rcR);
                    break;
                case "MIDDLE":
                    Rect rcR2 = new Rect();
                    rcR2.Left = richTextBox.ClientRectangle.Left;
                    rcR2.Right = richTextBox.ClientRectangle.Right;
                    // Middle alignment takes 30 px off each side, so the 40 px of text is centred.
                    rcR2.Top = richTextBox.ClientRectangle.Top + BoundsHeight;
                    rcR2.Bottom = richTextBox.ClientRectangle.Bottom - BoundsHeight;
                    SendMessage(richTextBox.Handle, EM_SETRECT, IntPtr.Zero, ref rcR2);
                    break;
                case "BOTTOM":
                    Rect rcR3 = new Rect();
                    rcR3.Left = richTextBox.ClientRectangle.Left;
                    rcR3.Right = richTextBox.ClientRectangle.Right;
                    // Bottom alignment pushes the top down by the whole spare height, so the text
                    // ends at the bottom edge.
                    rcR3.Top = richTextBox.ClientRectangle.Top + BoundsHeight * 2;
                    rcR3.Bottom = richTextBox.ClientRectangle.Bottom;
                    SendMessage(richTextBox.Handle, EM_SETRECT, IntPtr.Zero, ref rcR3);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 获取文本框里面中文字输入，录入了非中文字符时返回-1。
        /// </summary>
        /// <param name="str_Input"></param>
        /// <returns></returns>
        public static int GetChineseInput(ref String str_Input)
        {
            int ret = 0;

            // The ref string is rebuilt so it keeps only characters at or above 128, so any
            // non-ASCII character survives, not just one script. For example, "ab中" becomes "中"
            // and the method returns -1; input with no ASCII character returns 0.
            char[] arrayChar = str_Input.ToCharArray();
            str_Input = "";
            foreach (char c in arrayChar)
            {
                if (c >= 128)
                {
                    str_Input = str_Input + c;
                }
                else
                {
                    ret = -1;
                }
            }
            return ret;
        }

        /// <summary>
        /// 判断某个控件是否获取了焦点
        /// </summary>
        /// <param name="obj_Control"></param>
        /// <returns></returns>
        static public bool IsFocused(Control obj_Control)
        {
            //获得鼠标位置
            POINT point;
            // This tests whether the mouse cursor is inside the control's client area, with the
            // screen point turned into client coordinates. Keyboard focus is not consulted.
            GetCursorPos(out point);
            Point pt = obj_Control.PointToClient(point);
            return obj_Control.ClientRectangle.Contains(pt);
        }

    }
}

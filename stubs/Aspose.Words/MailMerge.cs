// Aspose.Words 的替代品：商业库 Aspose.Words 需付费许可，本项目不使用它。
// 本文件：邮件合并（MERGEFIELD 域，简单域 w:fldSimple 与复杂域 w:fldChar/w:instrText 均支持）及域类型。
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words.Fields
{
    /// <summary>域类型（仅列出邮件合并域）</summary>
    public enum FieldType
    {
        FieldNone = 0,
        FieldMergeField = 59
    }
}

namespace Aspose.Words.MailMerging
{
    /// <summary>
    /// 邮件合并
    /// </summary>
    public class MailMerge
    {
        private readonly Document _doc;

        internal MailMerge(Document doc) { _doc = doc; }

        /// <summary>
        /// 文档中全部合并域的名称（按文档顺序，含重复）；没有时返回空数组
        /// </summary>
        public string[] GetFieldNames() => FindFields().Select(f => f.Name).ToArray();

        /// <summary>
        /// 单条记录合并：名称（不区分大小写）与 fieldNames[i] 相同的域替换为 values[i] 的文字，换行符变为换行
        /// </summary>
        public void Execute(string[] fieldNames, object[] values)
        {
            foreach (MergeField f in FindFields())
            {
                int i = Array.FindIndex(fieldNames, n => string.Equals(n, f.Name, StringComparison.OrdinalIgnoreCase));
                if (i >= 0)
                {
                    string text = Convert.ToString(i < values.Length ? values[i] : null) ?? "";
                    // Field switches such as \b, \f or \* formats are not applied, so the result
                    // is the plain value text, unlike Aspose.Words, which honours them during the
                    // merge.
                    f.Replace(text.Replace("\r\n", "\n").Replace('\r', '\n'));
                }
            }
        }

        #region 查找域

        private sealed class MergeField
        {
            internal string Name;
            /// <summary>域所占的元素（替换时全部移除）</summary>
            internal List<OpenXmlElement> Elements;
            /// <summary>结果文字沿用的文本格式</summary>
            internal W.RunProperties Format;

            internal void Replace(string text)
            {
                W.Run run = new W.Run();
                if (Format != null) run.AppendChild(Format.CloneNode(true));
                Run.SetText(run, text);
                Elements[0].InsertBeforeSelf(run);
                foreach (OpenXmlElement e in Elements) e.Remove();
            }
        }

        private List<MergeField> FindFields()
        {
            List<MergeField> list = new List<MergeField>();
            foreach (OpenXmlElement e in _doc.Body.Descendants().ToList())
            {
                if (e is W.SimpleField sf)
                {
                    string name = ParseName(sf.Instruction?.Value);
                    if (name != null)
                    {
                        list.Add(new MergeField { Name = name, Elements = new List<OpenXmlElement> { sf }, Format = sf.Descendants<W.RunProperties>().FirstOrDefault() });
                    }
                }
                else if (e is W.Run r && r.GetFirstChild<W.FieldChar>()?.FieldCharType?.Value == W.FieldCharValues.Begin)
                {
                    MergeField f = ReadComplexField(r);
                    if (f != null) list.Add(f);
                }
            }
            return list;
        }

        /// <summary>
        /// 读取从 begin 所在文本块开始、同一段落内的复杂域
        /// </summary>
        private static MergeField ReadComplexField(W.Run begin)
        {
            List<OpenXmlElement> elements = new List<OpenXmlElement> { begin };
            StringBuilder instr = new StringBuilder();
            W.RunProperties format = null;
            int depth = 1;
            bool separated = false;
            foreach (OpenXmlElement e in begin.ElementsAfter())
            {
                elements.Add(e);
                if (!(e is W.Run r)) continue;
                W.FieldChar fc = r.GetFirstChild<W.FieldChar>();
                if (fc?.FieldCharType?.Value == W.FieldCharValues.Begin) depth++;
                else if (fc?.FieldCharType?.Value == W.FieldCharValues.Separate && depth == 1) separated = true;
                else if (fc?.FieldCharType?.Value == W.FieldCharValues.End && --depth == 0)
                {
                    string name = ParseName(instr.ToString());
                    return name == null ? null : new MergeField { Name = name, Elements = elements, Format = format ?? begin.RunProperties };
                }
                else if (depth == 1 && !separated)
                {
                    foreach (W.FieldCode code in r.Elements<W.FieldCode>()) instr.Append(code.Text);
                }
                else if (depth == 1 && separated && format == null)
                {
                    format = r.RunProperties;
                }
            }
            return null;
        }

        /// <summary>
        /// 从域代码取合并域名称：MERGEFIELD 后的第一个参数（去引号）
        /// </summary>
        private static string ParseName(string instr)
        {
            string s = (instr ?? "").Trim();
            if (!s.StartsWith("MERGEFIELD", StringComparison.OrdinalIgnoreCase)) return null;
            s = s.Substring(10).TrimStart();
            if (s.StartsWith("\""))
            {
                int end = s.IndexOf('"', 1);
                return end > 0 ? s.Substring(1, end - 1) : s.Substring(1);
            }
            string name = new string(s.TakeWhile(c => !char.IsWhiteSpace(c)).ToArray());
            return name.Length > 0 && !name.StartsWith("\\") ? name : null;
        }

        #endregion
    }
}

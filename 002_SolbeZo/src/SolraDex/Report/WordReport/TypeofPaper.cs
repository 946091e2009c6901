namespace SolraDex.Report.WordReport
{
    /// <summary>
    /// 纸制类型。如果增加新类型，需要添加在最后，不能插入！
    /// </summary>
    public enum TypeofPaper
    {
        /// <summary>
        /// 210mm×297mm
        /// </summary>
        A4 = 0,
        /// <summary>
        /// 176mm×250mm
        /// </summary>
        B5
    }
}

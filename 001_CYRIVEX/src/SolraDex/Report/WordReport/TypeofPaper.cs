/*
 * Names two paper sizes as enum values: A4 (0) and B5 (1).
 */
using System.Windows.Forms;
using CYRIVEX;
using System.Xml.Serialization;

namespace SolraDex.Report.WordReport
{
    public enum TypeofPaper
    {
        A4, B5
    }
}

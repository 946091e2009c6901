/*
 * Filters a DataTable into a new table with the same columns, holding copies of the matching rows
 * in the requested order. On any error it logs and returns null rather than a partial table. The
 * two-argument overload passes an empty sort.
 */
using System;
using System.Data;

namespace CYRIVEX
{
    internal class DataSetController
    {
        public static DataTable Select(DataTable dt_Source, String filterExpression, String sort)
        {
            DataTable dtReturn = null;
            try
            {
                DataRow[] drs = dt_Source.Select(filterExpression, sort);
                // Clone copies the schema but no rows, so each match's ItemArray values can be
                // added in sort order.
                dtReturn = dt_Source.Clone();
                foreach (DataRow dr in drs)
                    dtReturn.Rows.Add(dr.ItemArray);
            }
            catch (Exception ex)
            {
                ConfigInfo.log.Error("筛选代码出错：" + ex.Message);
                dtReturn = null;//不返回部分结果
            }
            return dtReturn;
        }

        public static DataTable Select(DataTable dt_Source, String filterExpression)
        {
            DataTable dtReturn = null;
            try
            {
                // An empty sort string keeps the order Select returns by default.
                dtReturn = Select(dt_Source, filterExpression, "");
            }
            catch (Exception)
            {
            }
            return dtReturn;
        }
    }
}

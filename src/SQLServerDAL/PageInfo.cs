using System.Data;

namespace SQLServerDAL
{
    /// <summary>
    /// 分页结果：当前页的记录及总记录数
    /// </summary>
    public class PageInfo
    {
        /// <summary>
        /// 当前页的记录
        /// </summary>
        public DataSet DataSet { get; set; }
        /// <summary>
        /// 总记录数
        /// </summary>
        public int RecordCount { get; set; }
    }
}

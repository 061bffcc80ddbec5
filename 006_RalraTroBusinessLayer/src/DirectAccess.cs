using RalraTro;

namespace RalraTro.BusinessLayer
{
    /// <summary>
    /// 直接访问类的基类
    /// 使用它提供的WHERE和ORDER BY参数进行动态数据读取
    /// 如果你准备好了动态SELECT语句
    /// 那么使用Query()函数吧
    /// </summary>
    public class DirectAccess : TableHandler
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DirectAccess()
            : base()
        {
        }
        /// <summary>
        /// 使用数据库连接句柄来构造类的一个实例
        /// </summary>
        /// <param name="dbHandler">数据库连接句柄</param>
        public DirectAccess(ref DatabaseHandler dbHandler)
            : base(ref dbHandler)
        {
        }
        /// <summary>
        /// 执行SELECT查询语句来的得到数据
        /// </summary>
        /// <param name="sql">Select 语句</param>
        /// <returns>得到的数据</returns>
        public System.Data.DataTable Query(string sql)
        {
            // The whole statement goes in as the select text, with empty WHERE and ORDER BY parts,
            // so the SQL must already be complete.
            return base.Select(sql, string.Empty, string.Empty);
        }
        /// <summary>
        /// 执行SELECT查询语句来的得到数据
        /// </summary>
        /// <param name="select">Select后的语句</param>
        /// <param name="where">Where后的条件，可以为空</param>
        /// <returns>得到的数据</returns>
        public System.Data.DataTable Query(string select, string where)
        {
            // No ordering is passed, so the row order is whatever the database returns.
            return base.Select(select, where, string.Empty);
        }
        /// <summary>
        /// 执行SELECT查询语句来的得到数据
        /// </summary>
        /// <param name="select">Select后的语句</param>
        /// <param name="where">Where后的条件，可以为空</param>
        /// <param name="orderby">排序规则，可以为空</param>
        /// <returns>得到的数据</returns>
        public System.Data.DataTable Query(string select, string where, string orderby)
        {
            // The three strings are handed to Select unchanged; where and orderby are caller-built
            // SQL text, not parameters.
            return base.Select(select, where, orderby);
        }
    }
}

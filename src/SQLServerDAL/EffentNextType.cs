namespace SQLServerDAL
{
    /// <summary>
    /// SqlHelper参数----后续操作类型
    /// </summary>
    public enum EffentNextType
    {
        /// <summary>
        /// 对后续无影响(Select Count(1) From...)
        /// </summary>
        None = 0,
        /// <summary>
        /// 当且仅当有TranscationSql2时检验,第一句必定成功,第二句Sql(Select Count(1) From)
        /// </summary>
        WhenHaveContine = 1,
        /// <summary>
        /// 当且仅当无Sql2时检验第一句(Select Count(1) From)
        /// </summary>
        WhenNoHaveContine = 2,
        /// <summary>
        /// 必须要有几行受影响
        /// </summary>
        ExcuteEffectRows = 3,
        /// <summary>
        /// 主要操作另外方法ExecuteSqlTran(List&lt;CommandInfo&gt; cmdList)
        /// </summary>
        SolicitationEvent = 4
    } ; 
 
}

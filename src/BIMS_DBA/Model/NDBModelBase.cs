using System;

namespace BIMS_DBA.Model
{
    /// <summary>
    /// 记录实体的基类
    /// </summary>
    public abstract class NDBRecord_Model
    {
    }

    /// <summary>
    /// 查询条件的基类（分页：PageIndex 从 0 开始）
    /// </summary>
    public abstract class NDBQuery_Model
    {
        public int PageIndex { get; set; }
        public int PageSize { get; set; } = 20;
    }

    /// <summary>
    /// 统计报表实体的基类
    /// </summary>
    public abstract class NDBReport_Model
    {
    }
}

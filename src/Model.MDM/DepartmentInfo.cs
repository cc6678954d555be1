using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 部门信息（部门是一个组织节点）
    /// </summary>
    [Serializable]
    public class DepartmentInfo : NodeInfo
    {
    }
}

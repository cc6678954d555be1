using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 赠品订货接收规则
    /// </summary>
    [Serializable]
    public class GiftIndentAcceptRuleInfo
    {
    }
}

/*
 * Holds an organisation node's code and name as plain string properties.
 */
using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 组织节点信息（部门、配送中心等）
    /// </summary>
    [Serializable]
    public class NodeInfo
    {
        /// <summary>
        /// Both start null and are stored as given.
        /// </summary>
        private string code;
        private string name;

        /// <summary>
        /// 节点编码
        /// </summary>
        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        /// <summary>
        /// 节点名称
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}

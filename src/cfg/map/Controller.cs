/*
 * NPC and monster controller. Its deployments are read polymorphically and kept twice: once in a
 * list in stream order, and once in a dictionary keyed by deploymentid for direct lookup.
 */
using System.Collections.Generic;

namespace cfg.map
{
    /// <summary>
    /// NPC与怪物的配置
    /// </summary>
    public sealed class Controller : CfgObject
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = 1441483352;

        /// <summary>
        /// 控制器ID，唯一索引值
        /// </summary>
        public readonly int id;

        /// <summary>
        /// 所有处理器
        /// </summary>
        public readonly System.Collections.Generic.List<Deployment> deployments = new System.Collections.Generic.List<Deployment>();

        /// <summary>
        /// 所有处理器
        /// </summary>
        public readonly System.Collections.Generic.Dictionary<int, Deployment> deployments_deploymentid = new System.Collections.Generic.Dictionary<int, Deployment>();


        public Controller(DataStream fs)
        {
            id = fs.GetInt();

            int count13 = fs.GetInt();
            while(count13-- > 0)
            {
                // A string is read first and passed to GetObject. The cast throws if the result is
                // not a Deployment.
                Deployment element = (Deployment) fs.GetObject(fs.GetString());
                deployments.Add(element);
                // Dictionary.Add throws on a repeated deploymentid, so two deployments sharing an
                // id stop loading this controller.
                deployments_deploymentid.Add(element.deploymentid, element);
            }
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}

/*
 * Base for deployments. It reads only deploymentid, which Controller uses as its dictionary key.
 */
namespace cfg.map
{
    public abstract class Deployment : CfgObject
    {

        /// <summary>
        /// 处理器ID
        /// </summary>
        public readonly int deploymentid;


        public Deployment(DataStream fs)
        {
            deploymentid = fs.GetInt();
		}

    }
}

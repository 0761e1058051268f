/*
 * Abstract base that reads nothing from the stream.
 */
namespace cfg.map
{
    /// <summary>
    /// 部署坐标
    /// </summary>
    public abstract class DeploymentLocation : CfgObject
    {

        public DeploymentLocation(DataStream fs)
        {
		}

    }
}

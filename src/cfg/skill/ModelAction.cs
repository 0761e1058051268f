/*
 * Concrete ModelActionBase that adds no fields. Its record is exactly the base layout, and only
 * its TYPEID differs.
 */
namespace cfg.skill {
using Bright.Serialization;


/// <summary>
/// 模型Action（在skillaction之上封装了一层，为了和主角结构相统一）
/// </summary>
public sealed class ModelAction : ModelActionBase 
{
    public const int TYPEID = 1180183416;

    public ModelAction(DataStream fs): base(fs)
    {
    }

    public override int GetTypeId() => TYPEID;
}

}

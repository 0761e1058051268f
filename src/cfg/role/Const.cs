/*
 * Holds only constants fixed in code. Its constructor reads nothing, so building one leaves the
 * DataStream position unchanged, and every value here comes from the code, not the data.
 */
namespace cfg.role
{

public sealed class Const : CfgObject
{
    public const int TYPEID = 1361263509;
    public const int MAX_LEVEL = 90;
    public const int MIN_NAME_LEN = 1;
    public const int MAX_NAME_LEN = 8;
    public const float PLAYER_SELECT_TARGET_RADIUS = 15f;
    public const float PLAYER_LOSE_TARGET_RADIUS = 20f;
    public const int SMART_ATTACK = 1;
    
    public Const(DataStream fs)
    {
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}

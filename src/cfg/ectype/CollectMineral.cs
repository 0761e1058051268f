/*
 * Action holding MissionCollectMineral entries both in read order and keyed by mineralid. The same
 * loop fills both collections, so they always hold the same entries.
 */
using System.Collections.Generic;



namespace cfg.ectype
{
public sealed class CollectMineral : Action
{
public const int TYPEID = -1525242804;
public readonly List<MissionCollectMineral> missions = new List<MissionCollectMineral>();
public readonly Dictionary<int, MissionCollectMineral> missions_mineralid = new Dictionary<int, MissionCollectMineral>();

public CollectMineral(DataStream fs) : base(fs)
{
{ // list
int _len1 = fs.GetInt();
while(_len1-- > 0) { MissionCollectMineral _e1;
{ // bean
_e1 = new MissionCollectMineral(fs);
}
missions.Add(_e1);
// A duplicate mineralid throws.
missions_mineralid.Add(_e1.mineralid, _e1);
}
}

}
public override int GetTypeId() { return TYPEID; }



}
}

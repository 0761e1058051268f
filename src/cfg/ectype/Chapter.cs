/*
 * Chapter record with id, name and introduction, then ChapterAward entries kept both in read order
 * and keyed by awardid.
 */
using System.Collections.Generic;



namespace cfg.ectype
{
public sealed class Chapter : CfgObject
{
public const int TYPEID = -573166623;
public readonly int chapterid;
public readonly string chaptername;
public readonly string introduction;
public readonly List<ChapterAward> bonus = new List<ChapterAward>();
public readonly Dictionary<int, ChapterAward> bonus_awardid = new Dictionary<int, ChapterAward>();

public Chapter(DataStream fs)
{
{ // int
chapterid = fs.GetInt();
}
{ // string
chaptername = fs.GetString();
}
{ // string
introduction = fs.GetString();
}
{ // map
// Both bonus and bonus_awardid are filled.
int _len1 = fs.GetInt();
while(_len1-- > 0) { ChapterAward _v1;
{ // bean
_v1 = new ChapterAward(fs);
}
bonus.Add(_v1);
// Dictionary.Add throws on a repeated awardid, so two awards with the same id abort loading the
// whole chapter.
bonus_awardid.Add(_v1.awardid, _v1);
}
}

}
public override int GetTypeId() { return TYPEID; }



}
}

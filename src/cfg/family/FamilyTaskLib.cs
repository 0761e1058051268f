/*
 * Reads the int leve and then two count-prefixed lists of FamilyTask records, where each element
 * consumes two ints from the stream.
 */
using System.Collections.Generic;

namespace cfg.family { 
public sealed class FamilyTaskLib :  CfgObject 
{
    public const int TYPEID = 119290076;
    public readonly List<FamilyTask> familytasklist = new List<FamilyTask>();
    public readonly List<FamilyTask> completetasklist = new List<FamilyTask>();
    public readonly int leve;

    public FamilyTaskLib(DataStream fs)
    {
        this.leve = fs.GetInt();
        {
            var size = fs.GetInt();
            while (size-- > 0) {
                this.familytasklist.Add(new FamilyTask(fs));
            }
        }
        {
            // The second count is read right after the last element of the first list, so a wrong
            // first count shifts every later read.
            var size = fs.GetInt();
            while (size-- > 0) {
                this.completetasklist.Add(new FamilyTask(fs));
            }
        }
    }
    public override int GetTypeId() { return TYPEID; }

}
}

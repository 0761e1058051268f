/*
 * Reads an int id, a bool, a string and finally a count-prefixed list of bools. The abilities list
 * is declared first but read last, because the constructor order defines the layout.
 */
using System.Collections.Generic;

namespace cfg.fight { 
public sealed class State :  CfgObject 
{
    public const int TYPEID = -1028202871;
    public readonly List<bool> abilities = new List<bool>();
    public readonly int id;
    public readonly bool useinbuff;
    public readonly string modelpath;

    public State(DataStream fs)
    {
        this.id = fs.GetInt();
        this.useinbuff = fs.GetBool();
        this.modelpath = fs.GetString();
        {
            var size = fs.GetInt();
            while (size-- > 0) {
                this.abilities.Add(fs.GetBool());
            }
        }
    }
    public override int GetTypeId() { return TYPEID; }

}
}

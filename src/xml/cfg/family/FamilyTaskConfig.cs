/*
 * Holds one configuration record of integer settings, two condition objects and three lists, and
 * copies it to and from XML by element name. Read makes one pass over the node's child elements
 * and assigns each field whose element name it recognises. Write emits every field under the same
 * name through the inherited Write helpers. Because Read matches by name rather than by position,
 * Write can emit simpleclearamount before tasktalk, out of declaration order, without affecting a
 * round trip.
 */
namespace xml.cfg.family
{
   using System.IO;
   using System.Xml;
   using System.Collections.Generic;


   public class FamilyTaskConfig : XmlMarshaller
   {
      public int openlevel = 0;
      public int nextliblevel = 0;
      public int circletaskamount = 0;
      /// <summary>
      /// Has no initializer, so it stays null when the node has no daycirclelimit element, and
      /// Write is then handed null.
      /// </summary>
      public xml.cfg.cmd.condition.DayLimit daycirclelimit;
      public int weekbonus = 0;
      public int weekalert = 0;
      public int refreshtime = 0;
      public xml.cfg.cmd.condition.YuanBao completecost;
      /// <summary>
      /// Read appends to this list and never clears it. If the object already holds two rates and
      /// the node brings three children, the list ends with five.
      /// </summary>
      public readonly List<float> taskbonusrate = new List<float>();


      public readonly List<float> circlebonusrate = new List<float>();


      public int npcid = 0;
      public readonly List<string> tasktalk = new List<string>();


      public int simpleclearamount = 0;
      public override void Write(TextWriter writer)
      {
         Write(writer, "openlevel", this.openlevel);
         Write(writer, "nextliblevel", this.nextliblevel);
         Write(writer, "circletaskamount", this.circletaskamount);
         Write(writer, "daycirclelimit", this.daycirclelimit);
         Write(writer, "weekbonus", this.weekbonus);
         Write(writer, "weekalert", this.weekalert);
         Write(writer, "refreshtime", this.refreshtime);
         Write(writer, "completecost", this.completecost);
         Write<float>(writer, "taskbonusrate", this.taskbonusrate);
         Write<float>(writer, "circlebonusrate", this.circlebonusrate);
         Write(writer, "npcid", this.npcid);
         Write(writer, "simpleclearamount", this.simpleclearamount);
         Write<string>(writer, "tasktalk", this.tasktalk);
      }

      public override void Read(XmlNode node)
      {
         foreach (XmlNode child in GetChilds(node))
         { 
            // Scalar cases overwrite their field, so a repeated element keeps its last value;
            // openlevel given as 10 and then 20 ends as 20. A name with no case falls through the
            // switch and is ignored.
            switch(child.Name)
            {
               case "openlevel": 
                  this.openlevel = ReadInt(child);
                  break;
               case "nextliblevel": 
                  this.nextliblevel = ReadInt(child);
                  break;
               case "circletaskamount": 
                  this.circletaskamount = ReadInt(child);
                  break;
               case "daycirclelimit": 
                  this.daycirclelimit = ReadObject<xml.cfg.cmd.condition.DayLimit>(child, "xml.cfg.cmd.condition.DayLimit");
                  break;
               case "weekbonus": 
                  this.weekbonus = ReadInt(child);
                  break;
               case "weekalert": 
                  this.weekalert = ReadInt(child);
                  break;
               case "refreshtime":
                  this.refreshtime = ReadInt(child);
                  break;
               case "completecost": 
                  this.completecost = ReadObject<xml.cfg.cmd.condition.YuanBao>(child, "xml.cfg.cmd.condition.YuanBao");
                  break;
               case "taskbonusrate": 
                  // Each child of the list element is parsed with ReadFloat, whatever its own
                  // element name, and added in the order GetChilds yields it.
                  GetChilds(child).ForEach((s) =>
                  {
                     this.taskbonusrate.Add(ReadFloat(s));
                  });
                  break;
               case "circlebonusrate": 
                  GetChilds(child).ForEach((s) =>
                  {
                     this.circlebonusrate.Add(ReadFloat(s));
                  });
                  break;
               case "npcid": 
                  this.npcid = ReadInt(child);
                  break;
               case "simpleclearamount": 
                  this.simpleclearamount = ReadInt(child);
                  break;
               case "tasktalk": 
                  GetChilds(child).ForEach((s) =>
                  {
                     this.tasktalk.Add(ReadString(s));
                  });
                  break;
            }
         }
      }
   }
}

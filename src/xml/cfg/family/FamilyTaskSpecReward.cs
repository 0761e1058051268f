/*
 * Uses the same level, exp and gold element names as FamilyTaskReward and adds a list of SpecBonus
 * entries and one MultiBonus object, all mapped by element name in XML.
 */
namespace xml.cfg.family
{
   using System.IO;
   using System.Xml;
   using System.Collections.Generic;


   public class FamilyTaskSpecReward : XmlMarshaller
   {
      public int level = 0;
      public int exp = 0;
      public int gold = 0;
      public readonly List<xml.cfg.family.SpecBonus> specbonuslist = new List<xml.cfg.family.SpecBonus>();



      /// <summary>
      /// Stays null until an exbonus element is read.
      /// </summary>
      public xml.cfg.cmd.action.MultiBonus exbonus;
      public override void Write(TextWriter writer)
      {
         Write(writer, "level", this.level);
         Write(writer, "exp", this.exp);
         Write(writer, "gold", this.gold);
         // exbonus is written before specbonuslist, the reverse of declaration order. Read locates
         // each one by name, so this order has no effect on parsing.
         Write(writer, "exbonus", this.exbonus);
         Write<xml.cfg.family.SpecBonus>(writer, "specbonuslist", this.specbonuslist);
      }

      public override void Read(XmlNode node)
      {
         foreach (XmlNode child in GetChilds(node))
         { 
            switch(child.Name)
            {
               case "level": 
                  this.level = ReadInt(child);
                  break;
               case "exp": 
                  this.exp = ReadInt(child);
                  break;
               case "gold": 
                  this.gold = ReadInt(child);
                  break;
               case "specbonuslist": 
                  // Each child becomes a SpecBonus through ReadObject and is appended; entries
                  // already in the list remain.
                  GetChilds(child).ForEach((s) =>
                  {
                     this.specbonuslist.Add(ReadObject<xml.cfg.family.SpecBonus>(s, "xml.cfg.family.SpecBonus"));
                  });
                  break;
               case "exbonus": 
                  this.exbonus = ReadObject<xml.cfg.cmd.action.MultiBonus>(child, "xml.cfg.cmd.action.MultiBonus");
                  break;
            }
         }
      }
   }
}

/*
 * Pairs an equipment property block with a family money condition. Both are nested objects, read
 * through ReadObject by element name and written back under the same names.
 */
namespace xml.cfg.family
{
   using System.IO;
   using System.Xml;


   public class SkillInfo : XmlMarshaller
   {
      /// <summary>
      /// Stays null when the node has no property element, and Write then receives null for it.
      /// </summary>
      public xml.cfg.equip.EquipPropertyData property;
      public xml.cfg.cmd.condition.FamilyMoney requirefamilycapital;
      public override void Write(TextWriter writer)
      {
         Write(writer, "property", this.property);
         Write(writer, "requirefamilycapital", this.requirefamilycapital);
      }

      public override void Read(XmlNode node)
      {
         foreach (XmlNode child in GetChilds(node))
         { 
            switch(child.Name)
            {
               case "property": 
                  this.property = ReadObject<xml.cfg.equip.EquipPropertyData>(child, "xml.cfg.equip.EquipPropertyData");
                  break;
               case "requirefamilycapital": 
                  this.requirefamilycapital = ReadObject<xml.cfg.cmd.condition.FamilyMoney>(child, "xml.cfg.cmd.condition.FamilyMoney");
                  break;
            }
         }
      }
   }
}

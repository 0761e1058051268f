/*
 * Holds one entry with an id, a name and four command objects (two actions and two conditions),
 * mapped to and from XML by element name. The object fields stay null when their element is
 * absent, while prayname starts as an empty string. Any unrecognised child element is skipped.
 */
namespace xml.cfg.family
{
   using System.IO;
   using System.Xml;


   public class Pray : XmlMarshaller
   {
      public int prayid = 0;
      public string prayname = string.Empty;
      public xml.cfg.cmd.action.BangGong familycontribution;
      public xml.cfg.cmd.action.AddFamilyMoneyBuild familycapital;
      public xml.cfg.cmd.condition.VipLimitsLite daylimit;
      /// <summary>
      /// Declared as FixCurrency, which is also the type parameter passed to ReadDynamicObject when
      /// this field is read.
      /// </summary>
      public xml.cfg.cmd.condition.FixCurrency cost;
      public override void Write(TextWriter writer)
      {
         Write(writer, "prayid", this.prayid);
         Write(writer, "prayname", this.prayname);
         Write(writer, "familycontribution", this.familycontribution);
         Write(writer, "familycapital", this.familycapital);
         Write(writer, "daylimit", this.daylimit);
         Write(writer, "cost", this.cost);
      }

      public override void Read(XmlNode node)
      {
         foreach (XmlNode child in GetChilds(node))
         { 
            switch(child.Name)
            {
               case "prayid": 
                  this.prayid = ReadInt(child);
                  break;
               case "prayname": 
                  this.prayname = ReadString(child);
                  break;
               case "familycontribution": 
                  this.familycontribution = ReadObject<xml.cfg.cmd.action.BangGong>(child, "xml.cfg.cmd.action.BangGong");
                  break;
               case "familycapital": 
                  this.familycapital = ReadObject<xml.cfg.cmd.action.AddFamilyMoneyBuild>(child, "xml.cfg.cmd.action.AddFamilyMoneyBuild");
                  break;
               case "daylimit": 
                  this.daylimit = ReadObject<xml.cfg.cmd.condition.VipLimitsLite>(child, "xml.cfg.cmd.condition.VipLimitsLite");
                  break;
               case "cost": 
                  // Unlike the other object fields, cost is read through ReadDynamicObject. That
                  // call is given only the namespace xml.cfg.cmd.condition rather than a full type
                  // name.
                  this.cost = ReadDynamicObject<xml.cfg.cmd.condition.FixCurrency>(child, "xml.cfg.cmd.condition");
                  break;
            }
         }
      }
   }
}

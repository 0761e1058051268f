/*
 * Holds nineteen float combat values whose element names are the same as Attr's fields from
 * critrate through resistdamagefrompet, and reads and writes them by name. It has no hp, mp,
 * attack, defence or hit fields, so a node in Attr's layout read here skips those seven elements.
 * Read makes one pass over the child elements and overwrites a field for each known name. As a
 * result, element order in the XML does not matter, and a repeated name keeps its last value.
 */
namespace xml.cfg.fight
{
   using System.IO;
   using System.Xml;


   public class ExpandAttr : XmlMarshaller
   {
      /// <summary>
      /// No initializers are given, so each field is 0f until Read finds its element. A field whose
      /// element is absent stays 0 and Write still emits it.
      /// </summary>
      public float critrate;
      public float critvalue;
      /// <summary>
      /// Each rate is read independently of its matching value, and no relation between them is
      /// enforced here.
      /// </summary>
      public float critresistrate;
      public float critresistvalue;
      public float excellentrate;
      public float excellentvalue;
      public float excellentresistrate;
      public float excellentresistvalue;
      public float lucky;
      public float attackmultirate;
      public float defencemultirate;
      public float abnormalresistrate;
      public float abnormalhitrate;
      public float movespeed;
      public float heal;
      public float damagetohuman;
      public float damagetopet;
      public float resistdamagefromhuman;
      public float resistdamagefrompet;
      /// <summary>
      /// Emits all nineteen fields in declaration order with no checks. Because Read matches by
      /// name, reordering these calls would not change how the output parses.
      /// </summary>
      public override void Write(TextWriter writer)
      {
         Write(writer, "critrate", this.critrate);
         Write(writer, "critvalue", this.critvalue);
         Write(writer, "critresistrate", this.critresistrate);
         Write(writer, "critresistvalue", this.critresistvalue);
         Write(writer, "excellentrate", this.excellentrate);
         Write(writer, "excellentvalue", this.excellentvalue);
         Write(writer, "excellentresistrate", this.excellentresistrate);
         Write(writer, "excellentresistvalue", this.excellentresistvalue);
         Write(writer, "lucky", this.lucky);
         Write(writer, "attackmultirate", this.attackmultirate);
         Write(writer, "defencemultirate", this.defencemultirate);
         Write(writer, "abnormalresistrate", this.abnormalresistrate);
         Write(writer, "abnormalhitrate", this.abnormalhitrate);
         Write(writer, "movespeed", this.movespeed);
         Write(writer, "heal", this.heal);
         Write(writer, "damagetohuman", this.damagetohuman);
         Write(writer, "damagetopet", this.damagetopet);
         Write(writer, "resistdamagefromhuman", this.resistdamagefromhuman);
         Write(writer, "resistdamagefrompet", this.resistdamagefrompet);
      }

      public override void Read(XmlNode node)
      {
         foreach (XmlNode child in GetChilds(node))
         { 
            // Matching is exact and case-sensitive with no default case, so for example a child
            // named CritRate fills nothing.
            switch(child.Name)
            {
               case "critrate": 
                  this.critrate = ReadFloat(child);
                  break;
               case "critvalue": 
                  this.critvalue = ReadFloat(child);
                  break;
               case "critresistrate": 
                  this.critresistrate = ReadFloat(child);
                  break;
               case "critresistvalue": 
                  this.critresistvalue = ReadFloat(child);
                  break;
               case "excellentrate": 
                  this.excellentrate = ReadFloat(child);
                  break;
               case "excellentvalue": 
                  this.excellentvalue = ReadFloat(child);
                  break;
               case "excellentresistrate": 
                  this.excellentresistrate = ReadFloat(child);
                  break;
               case "excellentresistvalue": 
                  this.excellentresistvalue = ReadFloat(child);
                  break;
               case "lucky": 
                  this.lucky = ReadFloat(child);
                  break;
               case "attackmultirate": 
                  this.attackmultirate = ReadFloat(child);
                  break;
               case "defencemultirate": 
                  this.defencemultirate = ReadFloat(child);
                  break;
               case "abnormalresistrate": 
                  this.abnormalresistrate = ReadFloat(child);
                  break;
               case "abnormalhitrate": 
                  this.abnormalhitrate = ReadFloat(child);
                  break;
               case "movespeed": 
                  this.movespeed = ReadFloat(child);
                  break;
               case "heal": 
                  this.heal = ReadFloat(child);
                  break;
               case "damagetohuman": 
                  this.damagetohuman = ReadFloat(child);
                  break;
               case "damagetopet": 
                  this.damagetopet = ReadFloat(child);
                  break;
               case "resistdamagefromhuman": 
                  this.resistdamagefromhuman = ReadFloat(child);
                  break;
               // This is the last of nineteen cases, one for each field and for each Write call.
               case "resistdamagefrompet": 
                  this.resistdamagefrompet = ReadFloat(child);
                  break;
            }
         }
      }
   }
}

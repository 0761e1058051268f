/*
 * Holds twenty-six float combat values and maps each one to an XML child element of the same name.
 * The first seven names match BasicAttr's fields and the other nineteen match ExpandAttr's.
 * Because each Read ignores names it does not know, a node in this layout can be parsed by any of
 * the three types, each filling only its own fields. Read visits each child once and stores the
 * parsed float for a known name. Unknown names are skipped, and a repeated name keeps its last
 * value.
 */
namespace xml.cfg.fight
{
   using System.IO;
   using System.Xml;


   public class Attr : XmlMarshaller
   {
      /// <summary>
      /// No field has an initializer, so each starts at 0f. It stays 0f when its element is absent,
      /// and Write still emits that zero.
      /// </summary>
      public float hp;
      public float mp;
      /// <summary>
      /// attackvaluemin and attackvaluemax are stored independently, and nothing here compares them
      /// or enforces an order between them.
      /// </summary>
      public float attackvaluemin;
      public float attackvaluemax;
      public float defence;
      public float hitrate;
      public float hitresistrate;
      public float critrate;
      public float critvalue;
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
      /// Emits all twenty-six fields in declaration order, each as its own named element. Unlike
      /// the Write of AttrIdType or State, it performs no validation.
      /// </summary>
      public override void Write(TextWriter writer)
      {
         Write(writer, "hp", this.hp);
         Write(writer, "mp", this.mp);
         Write(writer, "attackvaluemin", this.attackvaluemin);
         Write(writer, "attackvaluemax", this.attackvaluemax);
         Write(writer, "defence", this.defence);
         Write(writer, "hitrate", this.hitrate);
         Write(writer, "hitresistrate", this.hitresistrate);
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
         // Each case parses one float with ReadFloat and overwrites the matching field. For
         // example, hp appearing as 100 and then as 150 leaves the field at 150.
         foreach (XmlNode child in GetChilds(node))
         { 
            // There is no default case. A child whose name matches none of the twenty-six cases,
            // including one that differs only in letter case, is ignored without error.
            switch(child.Name)
            {
               case "hp": 
                  this.hp = ReadFloat(child);
                  break;
               case "mp": 
                  this.mp = ReadFloat(child);
                  break;
               case "attackvaluemin": 
                  this.attackvaluemin = ReadFloat(child);
                  break;
               case "attackvaluemax": 
                  this.attackvaluemax = ReadFloat(child);
                  break;
               case "defence": 
                  this.defence = ReadFloat(child);
                  break;
               case "hitrate": 
                  this.hitrate = ReadFloat(child);
                  break;
               case "hitresistrate": 
                  this.hitresistrate = ReadFloat(child);
                  break;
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
               // This is the last of twenty-six cases, one per field, and they match the
               // twenty-six Write calls name for name, so every written element is read back.
               case "resistdamagefrompet": 
                  this.resistdamagefrompet = ReadFloat(child);
                  break;
            }
         }
      }
   }
}

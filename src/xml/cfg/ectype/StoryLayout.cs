/*
 * Holds the scene layout for a story stage: an id, lists of Enviroment and Layout entries, and the
 * exit scene id, exit position and exit rotation. Write emits these in declaration order. Read
 * dispatches on child names, filling the two lists from grandchildren and the scalars directly.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;

namespace xml.cfg.ectype
{
   //剧情副本布局 $SceneLayout
   public class StoryLayout : XmlMarshaller
   {
      public int id;

      public readonly List<xml.cfg.ectype.Enviroment> enviroments = new List<xml.cfg.ectype.Enviroment>();

      public readonly List<xml.cfg.ectype.Layout> layouts = new List<xml.cfg.ectype.Layout>();

      public int storyexitscene;

      /// <summary>
      /// The exit position is a nested map Vector2 read through ReadObject, and it is null when the
      /// input lacks storyexitposition. exitrotation is the only float in the class and is read
      /// with ReadFloat.
      /// </summary>
      public xml.cfg.map.Vector2 storyexitposition;

      public float exitrotation;


      public override void Write(TextWriter _1)
      {
         XmlMarshaller.Write(_1, "id", id);
         XmlMarshaller.Write(_1, "enviroments", this.enviroments);
         XmlMarshaller.Write(_1, "layouts", this.layouts);
         XmlMarshaller.Write(_1, "storyexitscene", storyexitscene);
         XmlMarshaller.Write(_1, "storyexitposition", storyexitposition);
         XmlMarshaller.Write(_1, "exitrotation", exitrotation);
      }

      public override void Read(XmlNode _0)
      {
         foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
         {
            switch(_1.Name)
            {
            case "id":
               id = XmlMarshaller.ReadInt(_1);
               break;
            case "enviroments":
               // Each grandchild of enviroments becomes one entry. It is appended in document
               // order to a list that Read never clears; layouts is filled the same way.
               foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
               {
                  enviroments.Add(XmlMarshaller.ReadObject<xml.cfg.ectype.Enviroment>(_2, "xml.cfg.ectype.Enviroment"));
               }
               break;
            case "layouts":
               foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
               {
                  layouts.Add(XmlMarshaller.ReadObject<xml.cfg.ectype.Layout>(_2, "xml.cfg.ectype.Layout"));
               }
               break;
            case "storyexitscene":
               storyexitscene = XmlMarshaller.ReadInt(_1);
               break;
            case "storyexitposition":
               storyexitposition = XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(_1, "xml.cfg.map.Vector2");
               break;
            case "exitrotation":
               exitrotation = XmlMarshaller.ReadFloat(_1);
               break;
            }
         }
      }
   }
}

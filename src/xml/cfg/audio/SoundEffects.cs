/*
 * Serializes a sound type name and a list of integer sound ids. Write checks the type against
 * Enums.SoundTypes, while Read stores whatever string it finds without checking.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;
namespace xml.cfg.audio {
public class SoundEffects : XmlMarshaller {
	public readonly List<int> soundlist = new List<int>();
  public string soundtype = "NULL";
  public override void Write(TextWriter _w) {
    XmlMarshaller.Write(_w, "soundtype", soundtype);
    // The check runs after the write, so an invalid soundtype throws once it is already in _w, and
    // soundlist is then not written.
    if(!Enums.SoundTypes.Contains(soundtype)) {
      throw new Exception("SoundTypes.soundtype=" + soundtype + " isn't valid enum value");
    }
    XmlMarshaller.Write(_w, "soundlist", soundlist);
  }

    public override void Read(XmlNode _n) {
        foreach(XmlNode _sub_ in XmlMarshaller.GetChilds(_n)) {
          switch(_sub_.Name) {
          case "soundtype": {
            soundtype = XmlMarshaller.ReadString(_sub_);
            break;
          }


          case "soundlist": {
            XmlMarshaller.GetChilds(_sub_).ForEach(_3=>{
              soundlist.Add(XmlMarshaller.ReadInt(_3));
            });
            break;
          }
          }
        }
    }
}}

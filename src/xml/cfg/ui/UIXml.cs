/*
 * Defines XML-backed UI configuration records. Each one subclasses XmlMarshaller with a Write that
 * passes each field and its element name to XmlMarshaller.Write, and a Read that fills fields from
 * the matching child elements of a node. Read switches on each child's element name, so unknown
 * elements are ignored and missing ones leave the field at its current value. Several Write
 * methods check string fields against lists in Enums and throw partway through writing when a
 * value is not listed. Vector2, Vector3 and Vector4 here are this namespace's own classes, and
 * inside this namespace the name Vector3 resolves to that class.
 */
namespace xml.cfg.ui {
using System.IO;
using System.Xml;
using System.Collections.Generic;

/// <summary>
/// Describes a rectangle as a top-left corner plus width and height, all floats.
/// </summary>
public class Rect : XmlMarshaller { // 暂时想不出更合适的类名了
//--- properties begin ---
  /// <summary> 左上角位置X坐标 </summary>
  public float left;
  /// <summary> 左上角位置Y坐标 </summary>
  public float top;
  /// <summary> 宽 </summary>
  public float width;
  /// <summary> 高 </summary>
  public float height;

//--- properties end ---

  public override void Write(TextWriter _writer) {
    // Fields are written in a fixed order, but Read matches by element name, so the order of
    // elements in the input does not matter.
    XmlMarshaller.Write(_writer, "left", left);
    XmlMarshaller.Write(_writer, "top", top);
    XmlMarshaller.Write(_writer, "width", width);
    XmlMarshaller.Write(_writer, "height", height);
  }

  private static Dictionary<string, int> __tagNames;
  public override void Read(XmlNode _root) {

    // A node whose only children are left and width sets just those two fields; top and height
    // keep whatever they held before, which is 0 on a new object.
    foreach(XmlNode _child in XmlMarshaller.GetChilds(_root)) {
      switch (_child.Name) {
      case "left":
        left = XmlMarshaller.ReadFloat(_child);
        break;
      case "top":
        top = XmlMarshaller.ReadFloat(_child);
        break;
      case "width":
        width = XmlMarshaller.ReadFloat(_child);
        break;
      case "height":
        height = XmlMarshaller.ReadFloat(_child);
        break;
      }
    }
  }
}

public class Tab : XmlMarshaller { // 页签

//--- properties begin ---
  /// <summary> 页签名字 </summary>
  public string tabname = string.Empty;

  /// <summary> 隐藏 </summary>
  public bool hide;

//--- properties end ---

  public override void Write(TextWriter _writer) {
    // tabname starts as an empty string and hide as false, so a Tab written without being read or
    // assigned emits those values.
    XmlMarshaller.Write(_writer, "tabname", tabname);
    XmlMarshaller.Write(_writer, "hide", hide);
  }

  private static Dictionary<string, int> __tagNames;
  public override void Read(XmlNode _root) {

    // If an element appears twice, for example two hide children, the later one wins, because each
    // case simply overwrites the field.
    foreach(XmlNode _child in XmlMarshaller.GetChilds(_root)) {
      switch (_child.Name) {
      case "tabname":
        tabname = XmlMarshaller.ReadString(_child);
        break;
      case "hide":
        hide = XmlMarshaller.ReadBool(_child);
        break;
      }
    }
  }
}

/// <summary>
/// Besides its name and icon path, a group carries a background type that must be listed in
/// Enums.BackgroundType and an ordered list of Tab entries.
/// </summary>
public class TabGroup : XmlMarshaller { // 分页组

//--- properties begin ---
  /// <summary> 页签组名 </summary>
  public string tabgroupname = string.Empty;
  /// <summary> 页签icon资源路径 </summary>
  public string tabgroupicon = string.Empty;

  /// <summary> UI打开时，背景的渲染类型 </summary>
  public string backgroundtype = "NULL";

  /// <summary> 页签列表 </summary>
  public readonly List<Tab> tabs = new List<Tab>();

//--- properties end ---

  public override void Write(TextWriter _writer) {
    // The string fields start as an empty string or "NULL", so they are never null unless a caller
    // or ReadString sets them that way.
    XmlMarshaller.Write(_writer, "tabgroupname", tabgroupname);
    XmlMarshaller.Write(_writer, "tabgroupicon", tabgroupicon);
    XmlMarshaller.Write(_writer, "backgroundtype", backgroundtype);
    // The check runs after the element is written, so when it fails the writer already holds
    // backgroundtype and the tabs are never written.
    if (!Enums.BackgroundType.Contains(backgroundtype)) {
      throw new System.Exception("BackgroundType.backgroundtype=" + backgroundtype + " isn't valid enum value");
    }
    XmlMarshaller.Write(_writer, "tabs", tabs);
  }

  private static Dictionary<string, int> __tagNames;
  public override void Read(XmlNode _root) {

    foreach(XmlNode _child in XmlMarshaller.GetChilds(_root)) {
      switch (_child.Name) {
      case "tabgroupname":
        tabgroupname = XmlMarshaller.ReadString(_child);
        break;
      case "tabgroupicon":
        tabgroupicon = XmlMarshaller.ReadString(_child);
        break;
      case "backgroundtype":
        backgroundtype = XmlMarshaller.ReadString(_child);
        break;
      case "tabs":
        // Each child of the tabs element becomes one Tab appended to the existing list; the list
        // is not cleared here, so reading twice into the same object doubles the tabs.
        XmlMarshaller.GetChilds(_child).ForEach((_3) => {
        tabs.Add(XmlMarshaller.ReadObject<Tab>(_3, "xml.cfg.ui.Tab"));
        });
        break;
      }
    }
  }
}

public class Transform : XmlMarshaller { // 信息结构

//--- properties begin ---
  /// <summary> 面板位置 </summary>
  public Vector3 position;
  /// <summary> 旋转数组 </summary>
  public Vector3 eularangles;
  /// <summary> 缩放数组 </summary>
  public Vector3 scale;

//--- properties end ---

  public override void Write(TextWriter _writer) {
    // These fields are references to this namespace's Vector3 class and stay null until Read or a
    // caller assigns them.
    XmlMarshaller.Write(_writer, "position", this.position);
    XmlMarshaller.Write(_writer, "eularangles", this.eularangles);
    XmlMarshaller.Write(_writer, "scale", this.scale);
  }

  private static Dictionary<string, int> __tagNames;
  public override void Read(XmlNode _root) {

    foreach(XmlNode _child in XmlMarshaller.GetChilds(_root)) {
      switch (_child.Name) {
      case "position":
        // The same Vector3 type holds the position, the rotation angles and the scale; only the
        // element name tells them apart.
        this.position = XmlMarshaller.ReadObject<Vector3>(_child, "xml.cfg.ui.Vector3");
        break;
      case "eularangles":
        this.eularangles = XmlMarshaller.ReadObject<Vector3>(_child, "xml.cfg.ui.Vector3");
        break;
      case "scale":
        this.scale = XmlMarshaller.ReadObject<Vector3>(_child, "xml.cfg.ui.Vector3");
        break;
      }
    }
  }
}

/// <summary>
/// A red-dot entry whose function name and dot type must each appear in their Enums list for Write
/// to succeed.
/// </summary>
public class UIMainRedDot : XmlMarshaller { // 红点

//--- properties begin ---
  /// <summary> 红点ID </summary>
  public int id;
  /// <summary> 功能名 </summary>
  public string functionname = "NULL";

  /// <summary> 红点类型 </summary>
  public string dottype = "NULL";

  /// <summary> 说明 </summary>
  public string desc = string.Empty;

//--- properties end ---

  public override void Write(TextWriter _writer) {
    XmlMarshaller.Write(_writer, "id", id);
    XmlMarshaller.Write(_writer, "functionname", functionname);
    // Each check follows its own write, so a bad dottype leaves id, functionname and dottype
    // already written and desc missing.
    if (!Enums.FunctionList.Contains(functionname)) {
      throw new System.Exception("FunctionList.functionname=" + functionname + " isn't valid enum value");
    }
    XmlMarshaller.Write(_writer, "dottype", dottype);
    if (!Enums.DotType.Contains(dottype)) {
      throw new System.Exception("DotType.dottype=" + dottype + " isn't valid enum value");
    }
    XmlMarshaller.Write(_writer, "desc", desc);
  }

  private static Dictionary<string, int> __tagNames;
  public override void Read(XmlNode _root) {

    foreach(XmlNode _child in XmlMarshaller.GetChilds(_root)) {
      switch (_child.Name) {
      case "id":
        // id is an int; any element other than the four names handled here is skipped.
        id = XmlMarshaller.ReadInt(_child);
        break;
      case "functionname":
        functionname = XmlMarshaller.ReadString(_child);
        break;
      case "dottype":
        dottype = XmlMarshaller.ReadString(_child);
        break;
      case "desc":
        desc = XmlMarshaller.ReadString(_child);
        break;
      }
    }
  }
}

/// <summary>
/// Unlike Unity's struct of the same name, this is a class, so assigning it copies a reference, and
/// a field of this type starts as null.
/// </summary>
public class Vector2 : XmlMarshaller { // 向量2，替代Unity3d的Vector2

//--- properties begin ---
  /// <summary> X坐标 </summary>
  public float x;
  /// <summary> Y坐标 </summary>
  public float y;

//--- properties end ---

  public override void Write(TextWriter _writer) {
    // Writes x and then y under those element names.
    XmlMarshaller.Write(_writer, "x", x);
    XmlMarshaller.Write(_writer, "y", y);
  }

  private static Dictionary<string, int> __tagNames;
  public override void Read(XmlNode _root) {

    foreach(XmlNode _child in XmlMarshaller.GetChilds(_root)) {
      switch (_child.Name) {
      case "x":
        x = XmlMarshaller.ReadFloat(_child);
        break;
      case "y":
        y = XmlMarshaller.ReadFloat(_child);
        break;
      }
    }
  }
}

/// <summary>
/// A reference type, like Vector2 above; Transform holds three of these.
/// </summary>
public class Vector3 : XmlMarshaller { // 向量3，替代Unity3d的Vector3

//--- properties begin ---
  /// <summary> X坐标 </summary>
  public float x;
  /// <summary> Y坐标 </summary>
  public float y;
  /// <summary> Z坐标 </summary>
  public float z;

//--- properties end ---

  public override void Write(TextWriter _writer) {
    // Writes x, y and z; Read accepts them in any order and leaves absent components unchanged.
    XmlMarshaller.Write(_writer, "x", x);
    XmlMarshaller.Write(_writer, "y", y);
    XmlMarshaller.Write(_writer, "z", z);
  }

  private static Dictionary<string, int> __tagNames;
  public override void Read(XmlNode _root) {

    foreach(XmlNode _child in XmlMarshaller.GetChilds(_root)) {
      switch (_child.Name) {
      case "x":
        x = XmlMarshaller.ReadFloat(_child);
        break;
      case "y":
        y = XmlMarshaller.ReadFloat(_child);
        break;
      case "z":
        z = XmlMarshaller.ReadFloat(_child);
        break;
      }
    }
  }
}

/// <summary>
/// The same pattern as Vector3 with a fourth component, w.
/// </summary>
public class Vector4 : XmlMarshaller { // 向量4，替代Unity3d的Vector4

//--- properties begin ---
  /// <summary> X坐标 </summary>
  public float x;
  /// <summary> Y坐标 </summary>
  public float y;
  /// <summary> Z坐标 </summary>
  public float z;
  /// <summary> W坐标 </summary>
  public float w;

//--- properties end ---

  public override void Write(TextWriter _writer) {
    // Writes x, y, z and w under those element names.
    XmlMarshaller.Write(_writer, "x", x);
    XmlMarshaller.Write(_writer, "y", y);
    XmlMarshaller.Write(_writer, "z", z);
    XmlMarshaller.Write(_writer, "w", w);
  }

  private static Dictionary<string, int> __tagNames;
  public override void Read(XmlNode _root) {

    foreach(XmlNode _child in XmlMarshaller.GetChilds(_root)) {
      switch (_child.Name) {
      case "x":
        x = XmlMarshaller.ReadFloat(_child);
        break;
      case "y":
        y = XmlMarshaller.ReadFloat(_child);
        break;
      case "z":
        z = XmlMarshaller.ReadFloat(_child);
        break;
      case "w":
        w = XmlMarshaller.ReadFloat(_child);
        break;
      }
    }
  }
}

/// <summary>
/// The corner fields use xml.cfg.map.Vector2, a type from another namespace, not the Vector2
/// declared in this file.
/// </summary>
public class uiarea : XmlMarshaller { // 区域

//--- properties begin ---
  /// <summary> 区域id </summary>
  public int id;

  /// <summary> 区域类型 </summary>
  public string areatype = "NULL";

  /// <summary> 左下角位置 </summary>
  public xml.cfg.map.Vector2 posleftbuttom;
  /// <summary> 右上角位置 </summary>
  public xml.cfg.map.Vector2 posrightup;

//--- properties end ---

  public override void Write(TextWriter _writer) {
    XmlMarshaller.Write(_writer, "id", id);
    XmlMarshaller.Write(_writer, "areatype", areatype);
    // As in the other records, a bad areatype throws after id and areatype are written, so neither
    // corner is emitted.
    if (!Enums.UIMainAreaType.Contains(areatype)) {
      throw new System.Exception("UIMainAreaType.areatype=" + areatype + " isn't valid enum value");
    }
    XmlMarshaller.Write(_writer, "posleftbuttom", this.posleftbuttom);
    XmlMarshaller.Write(_writer, "posrightup", this.posrightup);
  }

  private static Dictionary<string, int> __tagNames;
  public override void Read(XmlNode _root) {

    foreach(XmlNode _child in XmlMarshaller.GetChilds(_root)) {
      switch (_child.Name) {
      case "id":
        id = XmlMarshaller.ReadInt(_child);
        break;
      case "areatype":
        areatype = XmlMarshaller.ReadString(_child);
        break;
      case "posleftbuttom":
        // The type name passed to ReadObject matches the declared field type, which is the map
        // namespace's Vector2.
        this.posleftbuttom = XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(_child, "xml.cfg.map.Vector2");
        break;
      case "posrightup":
        this.posrightup = XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(_child, "xml.cfg.map.Vector2");
        break;
      }
    }
  }
}

} // namespace xml.cfg.ui

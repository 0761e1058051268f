/*
 * Holds one camera setup keyed by id, made of angle, height, distance, field-of-view, speed,
 * orthographic and locked-view values. Write emits every field as an element named exactly after
 * it, and Read matches children by those same names, so a field's element string must change on
 * both sides together. All values are floats except id and IsOrthoGraphic, which are ints, and
 * CameraModeBackground, which is a string.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.map
{
  /// <summary>
  /// 设置相机信息
  /// </summary>
  public class Camera : XmlMarshaller
  {
    public int id;
    public float CameraModeAnglex;
    public float CameraModeAngley;
    public float CameraModeHeight;
    public float CameraModeDistance;
    public float CameraModeDistanceMin;
    public float CameraModeDistanceMax;
    public float CameraAngleX;
    public float CameraAngleMinX;
    public float CameraAngleMaxX;
    /// <summary>
    /// Holds an empty string rather than null until Read replaces it; every numeric field starts at
    /// zero.
    /// </summary>
    public string CameraModeBackground = string.Empty;
    public float CameraModeFov;
    public float CameraModeFar;
    public float Offset;
    public float MoveSpeedRateX;
    public float MoveSpeedRateY;
    /// <summary>
    /// Orhtographic is a float and IsOrthoGraphic an int. Both names are also the element names,
    /// spelling included, so they must stay as written for existing data to be read.
    /// </summary>
    public float Orhtographic;
    public int IsOrthoGraphic;
    public float AngleXMin;
    public float AngleXMax;
    public float defaultdistance;
    /// <summary>
    /// Neither this pair nor the other Min/Max pairs is checked for order; values are stored
    /// exactly as read.
    /// </summary>
    public float lockeddistancemin;
    public float lockeddistancemax;
    public float lockedlowangle;
    public float lockedhightangle;
    

    public Camera()
    {
          }

    /// <summary>
    /// Element order follows the field order. Read does not depend on it because it dispatches on
    /// each child's name.
    /// </summary>
    public override void Write(TextWriter _1)
    {
      Write(_1, "id", id);
      Write(_1, "CameraModeAnglex", CameraModeAnglex);
      Write(_1, "CameraModeAngley", CameraModeAngley);
      Write(_1, "CameraModeHeight", CameraModeHeight);
      Write(_1, "CameraModeDistance", CameraModeDistance);
      Write(_1, "CameraModeDistanceMin", CameraModeDistanceMin);
      Write(_1, "CameraModeDistanceMax", CameraModeDistanceMax);
      Write(_1, "CameraAngleX", CameraAngleX);
      Write(_1, "CameraAngleMinX", CameraAngleMinX);
      Write(_1, "CameraAngleMaxX", CameraAngleMaxX);
      Write(_1, "CameraModeBackground", CameraModeBackground);
      Write(_1, "CameraModeFov", CameraModeFov);
      Write(_1, "CameraModeFar", CameraModeFar);
      Write(_1, "Offset", Offset);
      Write(_1, "MoveSpeedRateX", MoveSpeedRateX);
      Write(_1, "MoveSpeedRateY", MoveSpeedRateY);
      Write(_1, "Orhtographic", Orhtographic);
      Write(_1, "IsOrthoGraphic", IsOrthoGraphic);
      Write(_1, "AngleXMin", AngleXMin);
      Write(_1, "AngleXMax", AngleXMax);
      Write(_1, "defaultdistance", defaultdistance);
      Write(_1, "lockeddistancemin", lockeddistancemin);
      Write(_1, "lockeddistancemax", lockeddistancemax);
      Write(_1, "lockedlowangle", lockedlowangle);
      Write(_1, "lockedhightangle", lockedhightangle);
    }

    /// <summary>
    /// Matching is an exact, case-sensitive string comparison. A child named CameraModeAngleX
    /// instead of CameraModeAnglex matches no case and is skipped without error, leaving that field
    /// at its previous value.
    /// </summary>
    public override void Read(XmlNode _1)
    {
      foreach(XmlNode _2 in GetChilds(_1))
        switch(_2.Name)
        {
          case "id": id = ReadInt(_2); break;
          case "CameraModeAnglex": CameraModeAnglex = ReadFloat(_2); break;
          case "CameraModeAngley": CameraModeAngley = ReadFloat(_2); break;
          case "CameraModeHeight": CameraModeHeight = ReadFloat(_2); break;
          case "CameraModeDistance": CameraModeDistance = ReadFloat(_2); break;
          case "CameraModeDistanceMin": CameraModeDistanceMin = ReadFloat(_2); break;
          case "CameraModeDistanceMax": CameraModeDistanceMax = ReadFloat(_2); break;
          case "CameraAngleX": CameraAngleX = ReadFloat(_2); break;
          case "CameraAngleMinX": CameraAngleMinX = ReadFloat(_2); break;
          case "CameraAngleMaxX": CameraAngleMaxX = ReadFloat(_2); break;
          case "CameraModeBackground": CameraModeBackground = ReadString(_2); break;
          case "CameraModeFov": CameraModeFov = ReadFloat(_2); break;
          case "CameraModeFar": CameraModeFar = ReadFloat(_2); break;
          case "Offset": Offset = ReadFloat(_2); break;
          case "MoveSpeedRateX": MoveSpeedRateX = ReadFloat(_2); break;
          case "MoveSpeedRateY": MoveSpeedRateY = ReadFloat(_2); break;
          case "Orhtographic": Orhtographic = ReadFloat(_2); break;
          case "IsOrthoGraphic": IsOrthoGraphic = ReadInt(_2); break;
          case "AngleXMin": AngleXMin = ReadFloat(_2); break;
          case "AngleXMax": AngleXMax = ReadFloat(_2); break;
          case "defaultdistance": defaultdistance = ReadFloat(_2); break;
          case "lockeddistancemin": lockeddistancemin = ReadFloat(_2); break;
          case "lockeddistancemax": lockeddistancemax = ReadFloat(_2); break;
          case "lockedlowangle": lockedlowangle = ReadFloat(_2); break;
          case "lockedhightangle": lockedhightangle = ReadFloat(_2); break;
        }
    }
  }
}

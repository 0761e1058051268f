/*
 * Map configuration records that each turn their public fields into XML child elements and back,
 * all through the static helpers of XmlMarshaller. Write emits one element per field in a fixed
 * order. Read walks the children of a node and sets each field whose element name matches, so
 * input order does not matter and unknown elements are skipped. Nested records such as Vector3,
 * Portal and MultiPoints are read through ReadObject with their type name. List fields are filled
 * item by item from the children of a wrapper element. Subclasses of Deployment,
 * DeploymentLocation and PatrolInfo handle their base fields first, then their own.
 */
using System.IO;
using xml.cfg.map;

using System.Collections.Generic;
namespace xml.cfg.map {

/// <summary>
/// A deployment location made of any number of fixed points: base fields first, then a positions
/// element holding one child per point.
/// </summary>
public class MultiPoints : DeploymentLocation {
    /// <summary>
    /// Read adds to this list without clearing it, so reading into an instance that already holds
    /// points keeps the old ones ahead of the new.
    /// </summary>
    public readonly List<FixedPoint> positions = new List<FixedPoint>();
	public override void Write(TextWriter writer) {
		base.Write(writer);
		// The list goes out as one positions wrapper with a child per point, the same shape Read
		// walks below.
		XmlMarshaller.Write<FixedPoint>(writer, "positions", positions);
	}
	public override void Read(System.Xml.XmlNode node) {
		base.Read(node);
		foreach (System.Xml.XmlNode child in XmlMarshaller.GetChilds(node)) {
			// Each child of positions becomes one point. An empty positions element leaves the
			// list as it was, and a second positions element appends its points after the first.
			if (child.Name == "positions") {
				XmlMarshaller.GetChilds(child).ForEach(delegate(System.Xml.XmlNode item) {
					positions.Add(XmlMarshaller.ReadObject<FixedPoint>(item, "xml.cfg.map.FixedPoint"));
				});
				continue;
			}
		}
	}
}
/// <summary>
/// Same layout as MultiPoints, but each entry is a WeightedPolygonRegion, so every polygon carries
/// its own weight.
/// </summary>
public class MultiPolygon : DeploymentLocation {
    public readonly List<WeightedPolygonRegion> polygons = new List<WeightedPolygonRegion>();
	public override void Write(TextWriter writer) {
		base.Write(writer);
		XmlMarshaller.Write<WeightedPolygonRegion>(writer, "polygons", polygons);
	}
	public override void Read(System.Xml.XmlNode node) {
		base.Read(node);
		foreach (System.Xml.XmlNode child in XmlMarshaller.GetChilds(node)) {
			if (child.Name == "polygons") {
				// Polygons are appended in document order, so their order in the list follows the
				// XML. Polygons already in the list from an earlier Read stay in front.
				XmlMarshaller.GetChilds(child).ForEach(delegate(System.Xml.XmlNode item) {
					polygons.Add(XmlMarshaller.ReadObject<WeightedPolygonRegion>(item, "xml.cfg.map.WeightedPolygonRegion"));
				});
				continue;
			}
		}
	}
}
/// <summary>
/// Deployment of one NPC at a single spot. position and orientation are Vector3 objects, so each
/// stays null until Read meets its element.
/// </summary>
public class NPCDeployment : Deployment {
    public int npcid;
    public bool defaulton;
    public Vector3 position;
    public Vector3 orientation;
	public override void Write(TextWriter writer) {
		// Base fields go first. Read likewise hands the whole node to the base, then scans the
		// same children for its own four names.
		base.Write(writer);
		XmlMarshaller.Write(writer, "npcid", npcid);
		XmlMarshaller.Write(writer, "defaulton", defaulton);
		XmlMarshaller.Write(writer, "position", position);
		XmlMarshaller.Write(writer, "orientation", orientation);
	}
	public override void Read(System.Xml.XmlNode node) {
		base.Read(node);
		// A missing element leaves its field untouched: 0, false or null for a fresh object. If a
		// name repeats, the last one wins.
		foreach (System.Xml.XmlNode child in XmlMarshaller.GetChilds(node)) {
			if (child.Name == "npcid") {
				npcid = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "defaulton") {
				defaulton = XmlMarshaller.ReadBool(child);
				continue;
			}
			if (child.Name == "position") {
				position = XmlMarshaller.ReadObject<Vector3>(child, "xml.cfg.map.Vector3");
				continue;
			}
			if (child.Name == "orientation") {
				orientation = XmlMarshaller.ReadObject<Vector3>(child, "xml.cfg.map.Vector3");
				continue;
			}
		}
	}
}
/// <summary>
/// Abstract base for patrol data. Its Write and Read do nothing, so a subclass that calls base
/// first still outputs and reads only its own fields.
/// </summary>
public abstract class PatrolInfo : XmlMarshaller {
	public override void Write(TextWriter writer) {
	}
	public override void Read(System.Xml.XmlNode node) {
	}
}
/// <summary>
/// Polygon given only by its vertex list, serialized as a vertices wrapper with one Vector3 child
/// per vertex. Unlike WeightedPolygonRegion it has no weight.
/// </summary>
public class PolygonRegion : XmlMarshaller {
    public readonly List<Vector3> vertices = new List<Vector3>();
	public override void Write(TextWriter writer) {
		XmlMarshaller.Write<Vector3>(writer, "vertices", vertices);
	}
	public override void Read(System.Xml.XmlNode node) {
		foreach (System.Xml.XmlNode child in XmlMarshaller.GetChilds(node)) {
			if (child.Name == "vertices") {
				XmlMarshaller.GetChilds(child).ForEach(delegate(System.Xml.XmlNode item) {
					vertices.Add(XmlMarshaller.ReadObject<Vector3>(item, "xml.cfg.map.Vector3"));
				});
				continue;
			}
		}
	}
}
/// <summary>
/// Link from a source region to a destination world map. dstregion is a nested Vector2 and
/// effectpos a nested Vector3, both read through ReadObject and null until their elements appear.
/// </summary>
public class Portal : XmlMarshaller {
    public int srcregionid;
    /// <summary>
    /// Starts empty rather than null, so a Portal read from XML without this element still holds a
    /// string.
    /// </summary>
    public string srcregionname = string.Empty;
    public int dstworldmapid;
    public Vector2 dstregion;
    public Vector3 effectpos;
    public float rotation;
	public override void Write(TextWriter writer) {
		XmlMarshaller.Write(writer, "srcregionid", srcregionid);
		XmlMarshaller.Write(writer, "srcregionname", srcregionname);
		XmlMarshaller.Write(writer, "dstworldmapid", dstworldmapid);
		XmlMarshaller.Write(writer, "dstregion", dstregion);
		XmlMarshaller.Write(writer, "effectpos", effectpos);
		XmlMarshaller.Write(writer, "rotation", rotation);
	}
	public override void Read(System.Xml.XmlNode node) {
		foreach (System.Xml.XmlNode child in XmlMarshaller.GetChilds(node)) {
			if (child.Name == "srcregionid") {
				srcregionid = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "srcregionname") {
				srcregionname = XmlMarshaller.ReadString(child);
				continue;
			}
			if (child.Name == "dstworldmapid") {
				dstworldmapid = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "dstregion") {
				dstregion = XmlMarshaller.ReadObject<Vector2>(child, "xml.cfg.map.Vector2");
				continue;
			}
			if (child.Name == "effectpos") {
				effectpos = XmlMarshaller.ReadObject<Vector3>(child, "xml.cfg.map.Vector3");
				continue;
			}
			if (child.Name == "rotation") {
				rotation = XmlMarshaller.ReadFloat(child);
				continue;
			}
		}
	}
}
public class RandomPatrol : PatrolInfo {
    public int regionsetid;
    public int regionid;
	public override void Write(TextWriter writer) {
		// The base call writes nothing, because PatrolInfo.Write is empty. The output is just
		// regionsetid then regionid.
		base.Write(writer);
		XmlMarshaller.Write(writer, "regionsetid", regionsetid);
		XmlMarshaller.Write(writer, "regionid", regionid);
	}
	public override void Read(System.Xml.XmlNode node) {
		base.Read(node);
		foreach (System.Xml.XmlNode child in XmlMarshaller.GetChilds(node)) {
			if (child.Name == "regionsetid") {
				regionsetid = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "regionid") {
				regionid = XmlMarshaller.ReadInt(child);
				continue;
			}
		}
	}
}
/// <summary>
/// Deployment of an effect by id at one or more fixed points. location is a whole MultiPoints, so
/// its element carries DeploymentLocation's fields plus the positions list.
/// </summary>
public class SFXDeployment : Deployment {
    public int sfxid;
    public MultiPoints location;
	public override void Write(TextWriter writer) {
		base.Write(writer);
		XmlMarshaller.Write(writer, "sfxid", sfxid);
		XmlMarshaller.Write(writer, "location", location);
	}
	public override void Read(System.Xml.XmlNode node) {
		base.Read(node);
		foreach (System.Xml.XmlNode child in XmlMarshaller.GetChilds(node)) {
			if (child.Name == "sfxid") {
				sfxid = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "location") {
				location = XmlMarshaller.ReadObject<MultiPoints>(child, "xml.cfg.map.MultiPoints");
				continue;
			}
		}
	}
}
public class Scene : XmlMarshaller {
    public string name = string.Empty;
    public string groundheightmap = string.Empty;
    public string skyheightmap = string.Empty;
    public int backgroundmusicid;
    public float scenesize;
    public float thunbnailsize;
    /// <summary>
    /// pivot starts as the string NULL, not empty. Write checks it against Enums.PivotPos, but Read
    /// does not.
    /// </summary>
    public string pivot = "NULL";
    public float offsetX;
    public float offsetZ;
	public override void Write(TextWriter writer) {
		XmlMarshaller.Write(writer, "name", name);
		XmlMarshaller.Write(writer, "groundheightmap", groundheightmap);
		XmlMarshaller.Write(writer, "skyheightmap", skyheightmap);
		XmlMarshaller.Write(writer, "backgroundmusicid", backgroundmusicid);
		XmlMarshaller.Write(writer, "scenesize", scenesize);
		XmlMarshaller.Write(writer, "thunbnailsize", thunbnailsize);
		XmlMarshaller.Write(writer, "pivot", pivot);
		// The check runs only after pivot has been written. An invalid value therefore throws with
		// every element up to and including pivot already sent to the writer, and offsetX and
		// offsetZ are never written.
		if (!Enums.PivotPos.Contains(pivot)) {
			throw new System.Exception("PivotPos.pivot=" + pivot + " isn't valid enum value");
		}
		XmlMarshaller.Write(writer, "offsetX", offsetX);
		XmlMarshaller.Write(writer, "offsetZ", offsetZ);
	}
	public override void Read(System.Xml.XmlNode node) {
		foreach (System.Xml.XmlNode child in XmlMarshaller.GetChilds(node)) {
			if (child.Name == "name") {
				name = XmlMarshaller.ReadString(child);
				continue;
			}
			if (child.Name == "groundheightmap") {
				groundheightmap = XmlMarshaller.ReadString(child);
				continue;
			}
			if (child.Name == "skyheightmap") {
				skyheightmap = XmlMarshaller.ReadString(child);
				continue;
			}
			if (child.Name == "backgroundmusicid") {
				backgroundmusicid = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "scenesize") {
				scenesize = XmlMarshaller.ReadFloat(child);
				continue;
			}
			if (child.Name == "thunbnailsize") {
				thunbnailsize = XmlMarshaller.ReadFloat(child);
				continue;
			}
			// Any string is accepted here. A pivot missing from Enums.PivotPos surfaces only when
			// the scene is written again.
			if (child.Name == "pivot") {
				pivot = XmlMarshaller.ReadString(child);
				continue;
			}
			if (child.Name == "offsetX") {
				offsetX = XmlMarshaller.ReadFloat(child);
				continue;
			}
			if (child.Name == "offsetZ") {
				offsetZ = XmlMarshaller.ReadFloat(child);
				continue;
			}
		}
	}
}
/// <summary>
/// Scene object entry with id, name, path and scale. SceneSFX has the same fields under the same
/// element names and types, so either class can read XML the other wrote.
/// </summary>
public class SceneObj : XmlMarshaller {
    public int id;
    public string name = string.Empty;
    public string path = string.Empty;
    public float scale;
	public override void Write(TextWriter writer) {
		XmlMarshaller.Write(writer, "id", id);
		XmlMarshaller.Write(writer, "name", name);
		XmlMarshaller.Write(writer, "path", path);
		XmlMarshaller.Write(writer, "scale", scale);
	}
	public override void Read(System.Xml.XmlNode node) {
		foreach (System.Xml.XmlNode child in XmlMarshaller.GetChilds(node)) {
			if (child.Name == "id") {
				id = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "name") {
				name = XmlMarshaller.ReadString(child);
				continue;
			}
			if (child.Name == "path") {
				path = XmlMarshaller.ReadString(child);
				continue;
			}
			if (child.Name == "scale") {
				scale = XmlMarshaller.ReadFloat(child);
				continue;
			}
		}
	}
}
/// <summary>
/// Same layout as SFXDeployment with objid in place of sfxid: base fields, the id, then a
/// MultiPoints location.
/// </summary>
public class SceneObjDeployment : Deployment {
    public int objid;
    public MultiPoints location;
	public override void Write(TextWriter writer) {
		base.Write(writer);
		XmlMarshaller.Write(writer, "objid", objid);
		XmlMarshaller.Write(writer, "location", location);
	}
	public override void Read(System.Xml.XmlNode node) {
		base.Read(node);
		foreach (System.Xml.XmlNode child in XmlMarshaller.GetChilds(node)) {
			if (child.Name == "objid") {
				objid = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "location") {
				location = XmlMarshaller.ReadObject<MultiPoints>(child, "xml.cfg.map.MultiPoints");
				continue;
			}
		}
	}
}
/// <summary>
/// Same four fields as SceneObj, written in the same order under the same element names.
/// </summary>
public class SceneSFX : XmlMarshaller {
    public int id;
    public string name = string.Empty;
    public string path = string.Empty;
    public float scale;
	public override void Write(TextWriter writer) {
		XmlMarshaller.Write(writer, "id", id);
		XmlMarshaller.Write(writer, "name", name);
		XmlMarshaller.Write(writer, "path", path);
		XmlMarshaller.Write(writer, "scale", scale);
	}
	public override void Read(System.Xml.XmlNode node) {
		foreach (System.Xml.XmlNode child in XmlMarshaller.GetChilds(node)) {
			if (child.Name == "id") {
				id = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "name") {
				name = XmlMarshaller.ReadString(child);
				continue;
			}
			if (child.Name == "path") {
				path = XmlMarshaller.ReadString(child);
				continue;
			}
			if (child.Name == "scale") {
				scale = XmlMarshaller.ReadFloat(child);
				continue;
			}
		}
	}
}
/// <summary>
/// Holds three condition records from xml.cfg.cmd.condition, each nested as an object. An absent
/// element leaves its field null.
/// </summary>
public class Transport : XmlMarshaller {
    public xml.cfg.cmd.condition.MinLevel minlvl;
    public xml.cfg.cmd.condition.OneItem requireitemid;
    public xml.cfg.cmd.condition.VipLimitsLite daylimit;
	public override void Write(TextWriter writer) {
		XmlMarshaller.Write(writer, "minlvl", minlvl);
		XmlMarshaller.Write(writer, "requireitemid", requireitemid);
		XmlMarshaller.Write(writer, "daylimit", daylimit);
	}
	public override void Read(System.Xml.XmlNode node) {
		foreach (System.Xml.XmlNode child in XmlMarshaller.GetChilds(node)) {
			if (child.Name == "minlvl") {
				minlvl = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.MinLevel>(child, "xml.cfg.cmd.condition.MinLevel");
				continue;
			}
			if (child.Name == "requireitemid") {
				requireitemid = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.OneItem>(child, "xml.cfg.cmd.condition.OneItem");
				continue;
			}
			if (child.Name == "daylimit") {
				daylimit = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.VipLimitsLite>(child, "xml.cfg.cmd.condition.VipLimitsLite");
				continue;
			}
		}
	}
}
/// <summary>
/// Two floats written as x and y child elements. Portal uses it for dstregion.
/// </summary>
public class Vector2 : XmlMarshaller {
    public float x;
    public float y;
	public override void Write(TextWriter writer) {
		XmlMarshaller.Write(writer, "x", x);
		XmlMarshaller.Write(writer, "y", y);
	}
	public override void Read(System.Xml.XmlNode node) {
		foreach (System.Xml.XmlNode child in XmlMarshaller.GetChilds(node)) {
			if (child.Name == "x") {
				x = XmlMarshaller.ReadFloat(child);
				continue;
			}
			if (child.Name == "y") {
				y = XmlMarshaller.ReadFloat(child);
				continue;
			}
		}
	}
}
/// <summary>
/// Three floats written as x, y and z child elements. It is used for positions, orientations,
/// effect points and polygon vertices across these records. A missing axis stays 0, so an element
/// with only x of 2 reads as (2, 0, 0).
/// </summary>
public class Vector3 : XmlMarshaller {
    public float x;
    public float y;
    public float z;
	public override void Write(TextWriter writer) {
		XmlMarshaller.Write(writer, "x", x);
		XmlMarshaller.Write(writer, "y", y);
		XmlMarshaller.Write(writer, "z", z);
	}
	public override void Read(System.Xml.XmlNode node) {
		foreach (System.Xml.XmlNode child in XmlMarshaller.GetChilds(node)) {
			if (child.Name == "x") {
				x = XmlMarshaller.ReadFloat(child);
				continue;
			}
			if (child.Name == "y") {
				y = XmlMarshaller.ReadFloat(child);
				continue;
			}
			if (child.Name == "z") {
				z = XmlMarshaller.ReadFloat(child);
				continue;
			}
		}
	}
}
/// <summary>
/// Polygon with an integer weight, the entry type of MultiPolygon. Vertices are written first, then
/// weight.
/// </summary>
public class WeightedPolygonRegion : XmlMarshaller {
    public readonly List<Vector3> vertices = new List<Vector3>();
    public int weight;
	public override void Write(TextWriter writer) {
		XmlMarshaller.Write<Vector3>(writer, "vertices", vertices);
		XmlMarshaller.Write(writer, "weight", weight);
	}
	public override void Read(System.Xml.XmlNode node) {
		foreach (System.Xml.XmlNode child in XmlMarshaller.GetChilds(node)) {
			if (child.Name == "vertices") {
				XmlMarshaller.GetChilds(child).ForEach(delegate(System.Xml.XmlNode item) {
					vertices.Add(XmlMarshaller.ReadObject<Vector3>(item, "xml.cfg.map.Vector3"));
				});
				continue;
			}
			if (child.Name == "weight") {
				weight = XmlMarshaller.ReadInt(child);
				continue;
			}
		}
	}
}
/// <summary>
/// Top-level record for one world map: a run of scalar settings followed by a portals list, which
/// is written last.
/// </summary>
public class WorldMap : XmlMarshaller {
    /// <summary>
    /// Neither constant is written or read by this class's Write or Read.
    /// </summary>
    public const int MAX_PLAYER_NUM = 10;
    public const string WORLDMAP_PATH = "BG_WorldMap";
    public int id;
    public string scenename = string.Empty;
    public string mapname = string.Empty;
    public int landscapeid;
    public bool isdungeon;
    /// <summary>
    /// Holds a single float, read with ReadFloat and written with the float overload.
    /// </summary>
    public float SurfaceHeightList;
    public int MapBgAudioEffect;
    public int CameraId;
    public float WorldFlyInX;
    public float WorldFlyInY;
    public float RangeMinX;
    public float RangeMaxX;
    public bool iscity;
    public string footprint = string.Empty;
    public int MaterialType;
    /// <summary>
    /// Four separate int elements, one per channel. Nothing in Write or Read limits their range.
    /// </summary>
    public int AmbientLightR;
    public int AmbientLightG;
    public int AmbientLightB;
    public int AmbientLightA;
    public float RotateX;
    public bool allowpk;
    public bool allowride;
    public bool allowtrade;
    public int openlevel;
    public string mappath = string.Empty;
    public int regionsetid;
    /// <summary>
    /// Read appends to this list without clearing it, so a second Read on the same object adds the
    /// portals again.
    /// </summary>
    public readonly List<Portal> portals = new List<Portal>();
	public override void Write(TextWriter writer) {
		XmlMarshaller.Write(writer, "id", id);
		XmlMarshaller.Write(writer, "scenename", scenename);
		XmlMarshaller.Write(writer, "mapname", mapname);
		XmlMarshaller.Write(writer, "landscapeid", landscapeid);
		XmlMarshaller.Write(writer, "isdungeon", isdungeon);
		XmlMarshaller.Write(writer, "SurfaceHeightList", SurfaceHeightList);
		XmlMarshaller.Write(writer, "MapBgAudioEffect", MapBgAudioEffect);
		XmlMarshaller.Write(writer, "CameraId", CameraId);
		XmlMarshaller.Write(writer, "WorldFlyInX", WorldFlyInX);
		XmlMarshaller.Write(writer, "WorldFlyInY", WorldFlyInY);
		XmlMarshaller.Write(writer, "RangeMinX", RangeMinX);
		XmlMarshaller.Write(writer, "RangeMaxX", RangeMaxX);
		XmlMarshaller.Write(writer, "iscity", iscity);
		XmlMarshaller.Write(writer, "footprint", footprint);
		XmlMarshaller.Write(writer, "MaterialType", MaterialType);
		XmlMarshaller.Write(writer, "AmbientLightR", AmbientLightR);
		XmlMarshaller.Write(writer, "AmbientLightG", AmbientLightG);
		XmlMarshaller.Write(writer, "AmbientLightB", AmbientLightB);
		XmlMarshaller.Write(writer, "AmbientLightA", AmbientLightA);
		XmlMarshaller.Write(writer, "RotateX", RotateX);
		XmlMarshaller.Write(writer, "allowpk", allowpk);
		XmlMarshaller.Write(writer, "allowride", allowride);
		XmlMarshaller.Write(writer, "allowtrade", allowtrade);
		XmlMarshaller.Write(writer, "openlevel", openlevel);
		XmlMarshaller.Write(writer, "mappath", mappath);
		XmlMarshaller.Write(writer, "regionsetid", regionsetid);
		XmlMarshaller.Write<Portal>(writer, "portals", portals);
	}
	public override void Read(System.Xml.XmlNode node) {
		foreach (System.Xml.XmlNode child in XmlMarshaller.GetChilds(node)) {
			if (child.Name == "id") {
				id = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "scenename") {
				scenename = XmlMarshaller.ReadString(child);
				continue;
			}
			if (child.Name == "mapname") {
				mapname = XmlMarshaller.ReadString(child);
				continue;
			}
			if (child.Name == "landscapeid") {
				landscapeid = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "isdungeon") {
				isdungeon = XmlMarshaller.ReadBool(child);
				continue;
			}
			if (child.Name == "SurfaceHeightList") {
				SurfaceHeightList = XmlMarshaller.ReadFloat(child);
				continue;
			}
			if (child.Name == "MapBgAudioEffect") {
				MapBgAudioEffect = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "CameraId") {
				CameraId = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "WorldFlyInX") {
				WorldFlyInX = XmlMarshaller.ReadFloat(child);
				continue;
			}
			if (child.Name == "WorldFlyInY") {
				WorldFlyInY = XmlMarshaller.ReadFloat(child);
				continue;
			}
			if (child.Name == "RangeMinX") {
				RangeMinX = XmlMarshaller.ReadFloat(child);
				continue;
			}
			if (child.Name == "RangeMaxX") {
				RangeMaxX = XmlMarshaller.ReadFloat(child);
				continue;
			}
			if (child.Name == "iscity") {
				iscity = XmlMarshaller.ReadBool(child);
				continue;
			}
			if (child.Name == "footprint") {
				footprint = XmlMarshaller.ReadString(child);
				continue;
			}
			if (child.Name == "MaterialType") {
				MaterialType = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "AmbientLightR") {
				AmbientLightR = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "AmbientLightG") {
				AmbientLightG = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "AmbientLightB") {
				AmbientLightB = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "AmbientLightA") {
				AmbientLightA = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "RotateX") {
				RotateX = XmlMarshaller.ReadFloat(child);
				continue;
			}
			if (child.Name == "allowpk") {
				allowpk = XmlMarshaller.ReadBool(child);
				continue;
			}
			if (child.Name == "allowride") {
				allowride = XmlMarshaller.ReadBool(child);
				continue;
			}
			if (child.Name == "allowtrade") {
				allowtrade = XmlMarshaller.ReadBool(child);
				continue;
			}
			if (child.Name == "openlevel") {
				openlevel = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "mappath") {
				mappath = XmlMarshaller.ReadString(child);
				continue;
			}
			if (child.Name == "regionsetid") {
				regionsetid = XmlMarshaller.ReadInt(child);
				continue;
			}
			// Each child of portals becomes a Portal through ReadObject. An empty portals element
			// leaves the list unchanged.
			if (child.Name == "portals") {
				XmlMarshaller.GetChilds(child).ForEach(delegate(System.Xml.XmlNode item) {
					portals.Add(XmlMarshaller.ReadObject<Portal>(item, "xml.cfg.map.Portal"));
				});
				continue;
			}
		}
	}
}
}

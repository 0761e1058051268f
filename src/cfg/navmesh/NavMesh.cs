/*
 * Decodes navigation mesh data from a DataStream. Mesh reads a count-prefixed list of Vector3
 * points, then a count-prefixed list of Convex entries. Each Convex is a count-prefixed list of
 * integer vertex ids. Decoding is strictly sequential, so the order of reads in each constructor
 * fixes the stream layout.
 */
using System.Collections.Generic;

namespace cfg.navmesh
{
public sealed class Convex : CfgObject
{
    public const int TYPEID = -1767916561;
	public readonly List<int> vertexids = new List<int>();

    public Convex(DataStream fs)
    {
        {
            int len = fs.GetInt();
            // The loop tests the count before decrementing it, so a count of zero or less leaves
            // the list empty.
            while(len-- > 0){vertexids.Add(fs.GetInt());}
        }
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
public sealed class Mesh : CfgObject
{
    public const int TYPEID = -1409370891;
	public readonly List<cfg.navmesh.Vector3> vertexs = new List<cfg.navmesh.Vector3>();
    public readonly List<cfg.navmesh.Convex> convexs = new List<cfg.navmesh.Convex>();

    public Mesh(DataStream fs)
    {
        {
            int len = fs.GetInt();
            // All vertices must be consumed before the convex count is read, because both come
            // from the same sequential stream.
            while(len-- > 0){vertexs.Add(new cfg.navmesh.Vector3(fs));}
        }
        {
            int len = fs.GetInt();
            while(len-- > 0){convexs.Add(new cfg.navmesh.Convex(fs));}
        }
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
public sealed class Vector3 : CfgObject
{
    public const int TYPEID = 415361864;
	public readonly float x;
	public readonly float y;
	public readonly float z;

    public Vector3(DataStream fs)
    {
		x = fs.GetFloat();
		y = fs.GetFloat();
		z = fs.GetFloat();
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
}

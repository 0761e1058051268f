/*
 * Defines a keyframed transform path as scene objects and evaluates it over time. Each
 * PlotPathNode owns a hidden cube whose transform stores the node's position, rotation and scale,
 * plus a child Tangent object whose position stores the out tangent.
 * EventBaseTransformPath.Initialize creates the first two nodes. SetTransform interpolates the
 * node list with PlotMathHelper, linearly or as a Bezier curve, and writes the enabled channels to
 * a target. TransformPathNode and TransformPathNodeTangent components link each scene object back
 * to its element and node.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace PlotDirector
{
    public class EventBaseTransformPath : PlotElement
    {
        public enum PathModeType
        {
            Linear = 0,
            Bessel = 1,

        }

        // 运动模式
        [PlotVariable]
        public PathModeType PathMode = PathModeType.Bessel;

        // 是否开启位置处理
        [PlotVariable]
        public bool PositionVary = true;
        // 是否开启朝向处理
        [PlotVariable]
        public bool RotationVary = true;
        // 是否开启大小处理
        [PlotVariable]
        public bool ScaleVary = true;

        // 路径节点
        [PlotVariable]
        public List<PlotPathNode> PathList = new List<PlotPathNode>();

        // 位置曲线
        private AnimationCurve[] _curves = new AnimationCurve[9];

        public EventBaseTransformPath()
        {

        }

        public override void Initialize()
        {
            base.Initialize();
            // The element's own gameObject also gets a TransformPathNode, with Element set and
            // Node left null.
            TransformPathNode tmpPathNode = gameObject.AddComponent<TransformPathNode>();
            tmpPathNode.Element = this;
            // Example: with Duration 3, the path starts as node 0 at time 0 at the origin and node
            // 1 at time 3 at (1, 0, 1). The second NodeTime is read here once and does not follow
            // later changes of Duration.
            PathList.Add(new PlotPathNode(0, 0, new Vector3(0, 0, 0), this));
            PathList.Add(new PlotPathNode(1, Duration, new Vector3(1, 0, 1), this));
        }

        public override void Begin()
        {
            base.Begin();
        }

        public override void Loop(float time, float deltaTime)
        {
            base.Loop(time, deltaTime);
        }

        protected void SetTransform(Transform trans, float time)
        {
            Vector3 position;
            Quaternion rotation;
            Vector3 scale;

            if (PathMode == PathModeType.Bessel)
            {
                PlotMathHelper.PathBezierInterp(time, PathList, out position, out rotation, out scale);
            }
            else
            {
                PlotMathHelper.PathLinearInterp(time, PathList, out position, out rotation, out scale);
            }

            // Only the enabled channels are written, so a channel that is switched off keeps
            // whatever value the target already has. Position and rotation go to world space, and
            // scale goes to local space.
            if (PositionVary)
            {
                trans.position = position;
            }
            if (RotationVary)
            {
                trans.rotation = rotation;
            }
            if (ScaleVary)
            {
                trans.localScale = scale;
            }
        }
    }
	[System.Serializable]
	public sealed class PlotPathNode : IComparer<PlotPathNode>
	{
		public Transform Trans;
		public Transform Tangent;
		public Transform LookAtObj;

		public int Number;
		[PlotVariable] public float NodeTime;

		public PlotPathNode(int number, float time, Vector3 position, EventBaseTransformPath parent)
		{
			Number = number;
			NodeTime = time;

			//! generate node
			Trans = GameObject.CreatePrimitive(PrimitiveType.Cube).transform;
            // Number appears in the object name, for example "Path-1".
            Trans.gameObject.name = "Path-" + Number;

			// The renderer is disabled so the cube is not drawn; the cube object itself stays in
			// the scene under the element.
			MeshRenderer mr = Trans.gameObject.GetComponent<MeshRenderer>();
			if (mr != null)
			{
				mr.enabled = false;
			}

			Trans.position = position;
			// The node is parented under the element's gameObject, so it moves with the element.
			Trans.parent = parent.gameObject.transform;

			TransformPathNode tpn = Trans.gameObject.AddComponent<TransformPathNode>();
			tpn.Element = parent;
			tpn.Node = this;

			// The tangent starts at the node's own position, so both tangents begin with zero
			// length.
			AddTangent(position, parent);
		}

		public Vector3 TangentPoint
		{
			get { return Tangent.position; }
			set { Tangent.position = value; }
		}

		[PlotVariable]
		public Vector3 Position
		{
			get { return Trans.position; }
			set { Trans.position = value; }
		}
		[PlotVariable]
		public Vector3 Rotation
		{
			// The value is read back through a quaternion, so it can differ from the value that
			// was set: setting (0, -90, 0) reads back as (0, 270, 0).
			get { return Trans.rotation.eulerAngles; }
			set { Trans.rotation = Quaternion.Euler(value.x, value.y, value.z); }
		}
		[PlotVariable]
		public Vector3 LocalScale
		{
			get { return Trans.localScale; }
			set { Trans.localScale = value; }
		}
		[PlotVariable]
		public Vector3 InTangent
		{
			// The in tangent mirrors the stored out tangent through the node. Example: a node at
			// (1, 0, 1) with its out tangent at (2, 0, 1) gives an in tangent of (0, 0, 1).
			// Setting the in tangent moves the out tangent to the mirror point.
			get { return 2 * Trans.position - Tangent.position; }
			set { Tangent.position = 2 * Trans.position - value; }
		}
		[PlotVariable]
		public Vector3 OutTangent
		{
			get { return Tangent.position; }
			set { Tangent.position = value; }
		}

		/// <summary>
		/// Orders nodes by NodeTime, earliest first, and returns 0 for equal times. It never reads
		/// the instance it is called on, so any node can serve as the comparer when sorting a list.
		/// </summary>
		public int Compare(PlotPathNode p1, PlotPathNode p2)
		{
			if (p1.NodeTime < p2.NodeTime)
			{
				return -1;
			}
			else if (p1.NodeTime > p2.NodeTime)
			{
				return 1;
			}
			return 0;
		}

		public void AddTangent(Vector3 position, EventBaseTransformPath parent)
		{
			Tangent = new GameObject("Tangent").transform;
			Tangent.position = position;
			// The tangent is a child of the node's transform, so moving the node carries the
			// tangent with it and keeps the tangent vector unchanged.
			Tangent.parent = Trans;

			TransformPathNode tpn0 = Tangent.gameObject.AddComponent<TransformPathNode>();
			tpn0.Element = parent;
			tpn0.Node = this;

			// The tangent object carries both components, so code can look up either type to reach
			// the element and the node.
			TransformPathNodeTangent tpn = Tangent.gameObject.AddComponent<TransformPathNodeTangent>();
			tpn.Element = parent;
			tpn.Node = this;
		}
	}
	[System.Serializable]
	public class TransformPathNode : MonoBehaviour
	{
		public EventBaseTransformPath Element;
		public PlotPathNode Node;
		public bool IsShowArrow = false;
	}
	[System.Serializable]
	public class TransformPathNodeTangent : MonoBehaviour
	{
		public EventBaseTransformPath Element;
		public PlotPathNode Node;
	}
}

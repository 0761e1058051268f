/*
 * Every frame, in edit mode too, sets each shared material under this object to its shader's queue
 * plus mRendererQueue.
 */
using UnityEngine;

[ExecuteInEditMode]
public class SetRenderQueue : MonoBehaviour   {
	public int mRendererQueue;
	private Renderer[] mRd;
	void Start()
	{
		mRd = GetComponentsInChildren<Renderer>();
	}
	void Update()
	{
		if (mRd !=null && mRd.Length>0)
		{
			foreach (Renderer rd in mRd)
			{
				if (rd != null && rd.sharedMaterials != null && rd.sharedMaterials.Length > 0)
				{
					foreach (Material m in rd.sharedMaterials)
					{
						// Basing the value on the shader's queue keeps the offset from adding up
						// over repeated frames.
						m.renderQueue = m.shader.renderQueue + mRendererQueue;
					}
				}
			}
		}
	}
}

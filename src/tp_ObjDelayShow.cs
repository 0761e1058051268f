/*
 * On enable, hides each listed transform and shows it again once its own delay has passed,
 * measured from that enable; disabling hides them all. Every enable builds fresh DelayObject
 * entries, so the sequence replays each time.
 */
using UnityEngine;

[AddComponentMenu("ArtCode/Object DelayShow")]
public class tp_ObjDelayShow : MonoBehaviour {
	public Transform[] DelayTransforms;
	public float[] m_DelayTimes;
	
	private DelayObject[] m_DelayObjects = null;

	
	void OnEnable()
	{
		if(DelayTransforms != null && DelayTransforms.Length > 0)
		{
            m_DelayObjects = new DelayObject[DelayTransforms.Length];
			for (int i = 0; i < DelayTransforms.Length; i++) {
				// Without a matching m_DelayTimes entry, the show time stays at the moment of
				// enabling, so that object reappears on the next Update.
				m_DelayObjects[i] = new DelayObject(DelayTransforms[i], Time.time);
				if(m_DelayObjects[i] != null)
				{
					m_DelayObjects[i].Show(false);
					if(m_DelayTimes != null && m_DelayTimes.Length >= i+1)
					{
						// For example, a delay of 250 shows the object 0.25 s after enabling.
						m_DelayObjects[i].ShowTime = Time.time + 0.001f*m_DelayTimes[i];//延迟时间单位是毫秒
					}
				}
			}
		}
	}
	
	void OnDisable()
	{
		if(DelayTransforms != null && DelayTransforms.Length > 0)
		{
			for (int i = 0; i < DelayTransforms.Length; i++) {
				if(m_DelayObjects[i] != null)
				{
					m_DelayObjects[i].Show(false);
				}
			}
		}
	}
	
	void Update () {
		
		if(m_DelayObjects != null)
		{
			for (int i = 0; i < m_DelayObjects.Length; i++) {
				if(m_DelayObjects[i]!= null)
				{
					m_DelayObjects[i].Update();
				}
			}
		}
	}
}

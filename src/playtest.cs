/*
 * Test driver for effects. Pressing Fire2 plays an animation and, after DelayTime milliseconds,
 * replaces the spawned effect with a fresh copy of gfx1. Each frame the spawn point is taken from
 * gfxobj, or from this object if gfxobj is not set, and the live effect is then either flown
 * forward or pinned to a target.
 */
using UnityEngine;

public class playtest : MonoBehaviour {
	public Transform gfx1;
	public string AnimationName="";
	public float DelayTime = 0;

	private bool m_fHasPlayed = false;
	/// <summary>
	/// Both fields start at their defaults, so the first Update already passes the time check and
	/// spawns an effect without any key press.
	/// </summary>
	private float m_fPlayeffectTime = 0f;

	public Transform gfxobj = null;
	public float flySpeed = 10;
	public EAnimationType anim; 
	public bool fly =false;

	private Transform gfx = null;

	public string linkName = null;
	private GameObject goaltemp;
	
	void Awake () {
		
	}
	void Start()
	{
		goaltemp = GameObject.Find(linkName);
	}

	private Vector3 pos;
	void Update () {
		if(gfxobj ==null)
		{
			pos = this.transform.position;
		}else
		{
			pos = gfxobj.transform.position;
		}
		if(Input.GetButtonDown("Fire2"))
		{
			string ani_name = anim.ToString();
			if(AnimationName != null && !ExtendedString.IsNullOrEmpty(AnimationName))
			{
				ani_name = AnimationName;
			}
		
			if(this.GetComponent<Animation>() != null)
				this.GetComponent<Animation>().CrossFade(ani_name, 0.1f);
			
			// DelayTime is in milliseconds: a value of 500 schedules the spawn 0.5 s after the
			// press.
			m_fPlayeffectTime = Time.time + DelayTime * 0.001f;
			m_fHasPlayed = false;
		}
		if(m_fHasPlayed == false)
		{
			if(Time.time >= m_fPlayeffectTime)
			{
				if(gfx != null)
					GameObject.Destroy(gfx.gameObject);
				
				if (gfx1 != null) {
					gfx = Instantiate(gfx1, pos, this.transform.rotation);

				}
				m_fHasPlayed = true;
			}
		}

		if(fly)
		{
			if(gfx != null && null!=gfxobj)
			{
				Vector3 forward = gfxobj.transform.forward;
				// Translate works in the effect's own local axes by default, so gfxobj's world
				// forward vector is applied in gfx's frame.
				gfx.Translate(forward*Time.deltaTime*flySpeed);
			}
		}
		// Without fly, a spawned effect is placed on the linked object, or on this object when
		// linkName is empty.
		else if(gfx != null && !ExtendedString.IsNullOrEmpty(linkName))
		{
			gfx.position = goaltemp.transform.position;
			gfx.rotation = goaltemp.transform.rotation;
		}
		else if(gfx != null)
		{
			gfx.transform.position = this.transform.position;
			gfx.transform.rotation = this.transform.rotation;
		}
	}
}

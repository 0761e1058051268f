/*
 * Test driver that spawns a list of effects as a timer passes each one's delay. The timer is
 * AniTime, counted in seconds unless UseTime freezes it, and pressing Jump cross-fades to
 * AnimationName and resets the timer to zero. When the timer falls back below a delay, that entry
 * re-arms and fires again once the delay passes, replacing its previous instance.
 */
using UnityEngine;

public class playtest_animator : MonoBehaviour {
	[System.Serializable]
	public class EffectDelay
	{
		public Transform effect;
		public float delayTime;
		public string bindname=null;
		public Transform bindbone;
		
		[HideInInspector]
		public bool played = false;
		[HideInInspector]
		public Transform effectInstance = null;
	}
	public EffectDelay[] DelayEffects;
	public string AnimationName="";
	
	private Vector3 pos;


	public bool UseTime = false;
	
	public float AniTime = 0;
	Animator ani_z;
	void OnEnable()
	{
		for (int i = 0; i < DelayEffects.Length; i++) {
			EffectDelay delayeffect = DelayEffects[i];
			delayeffect.played = false;
		}
	}
	
	void Awake () {		
		
	}
	void Start()
	{
		ani_z =this.gameObject.GetComponent<Animator>();
	}

	void Update () {
		pos = this.transform.position;
		if(Input.GetButtonDown("Jump") && ani_z != null)
		{
			ani_z.CrossFade(AnimationName, 0.1f);
			Debug.Log(ani_z.GetCurrentAnimatorStateInfo(0).normalizedTime);
			AniTime =0;
		}
		
		float curAniTime = AniTime;
		if(this.GetComponent<Animation>() != null) {
			// When an Animation component is present, the animator's normalized state time
			// replaces AniTime, so delays are then compared in fractions of the state's length.
			curAniTime = ani_z.GetCurrentAnimatorStateInfo(0).normalizedTime;
		}
		for (int i = 0; i < DelayEffects.Length; i++) {
			EffectDelay delayeffect = DelayEffects[i];

			Transform t = delayeffect.effect;
			if(t!= null)
			{
				// delayTime is in milliseconds, so a value of 300 fires when the timer reaches
				// 0.3.
				if(curAniTime >= delayeffect.delayTime * 0.001f)
				{
					if(delayeffect.played == false)
					{
						if(delayeffect.effectInstance != null)
							GameObject.Destroy(delayeffect.effectInstance.gameObject);
						delayeffect.effectInstance = Instantiate(t, pos, this.transform.rotation);

						if(delayeffect.bindbone != null)
						{
							delayeffect.effectInstance.position = delayeffect.bindbone.position;
							delayeffect.effectInstance.rotation = delayeffect.bindbone.rotation;
							// A bound effect is moved onto the bone and parented to it, so it
							// follows the bone from then on.
							delayeffect.effectInstance.transform.parent = delayeffect.bindbone;
						}
						delayeffect.played = true;
					}
				}else
				{
					delayeffect.played = false;
				}
			}

		}

		if(!UseTime)
		{
			AniTime += Time.deltaTime;
		}
	}
}

/*
 * Adds DelayTime to the start delay of every particle system under this object when it awakes.
 */
using UnityEngine;

public class ParticleDelay : MonoBehaviour {

	public float DelayTime = 0;
	

	void Awake() {	
		SetDelay();
	}
	
	public void SetDelay () {
		
		if(DelayTime > 0)
		{
			ParticleSystem[] pctList = this.GetComponentsInChildren<ParticleSystem>(true);
			foreach(ParticleSystem pct in pctList)
			{
				// Each call adds the delay again. Every system ends up active, including ones that
				// were inactive before.
				pct.gameObject.SetActive(false);
				pct.startDelay += DelayTime;
				pct.gameObject.SetActive(true);
			}
		}

	}
}

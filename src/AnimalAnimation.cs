/*
 * Cycles an object's legacy animation through a set of clips: Start adds an Animation component,
 * registers each clip under its own name and plays the first. Update then moves to the next clip
 * every 2 to 4 seconds and wraps back to index 0.
 */
using UnityEngine;

public class AnimalAnimation : MonoBehaviour {
	
	private Transform m_transform;
	private Animation m_animation;
	public AnimationClip[] runClip;
	private int seedNum;
	private float seedTime = 3f;
	
	void Start () {
		m_transform = transform;
		m_animation = m_transform.gameObject.AddComponent<Animation>();
		for(int i = 0; i < runClip.Length; i++){
			m_animation.AddClip(runClip[i], runClip[i].name);
		}
		
		m_animation.Play(runClip[0].name);
	}
	
	void Update () {
		seedTime -= Time.deltaTime;
		if(seedTime <= 0){
			seedNum ++;
			if(seedNum >= runClip.Length){
				seedNum = 0;
			}
			for(int i = 0; i < runClip.Length; i++){
				m_animation.Play(runClip[seedNum].name);
			}
			seedTime = Random.Range(2f, 4f);
		}
	}
}

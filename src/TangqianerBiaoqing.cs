/*
 * Swaps the face texture on the child named Plane004 according to which Animation clip is playing.
 * During the idle and xiuxian04 clips it runs a timed blink loop instead.
 */
using UnityEngine;

public class TangqianerBiaoqing : MonoBehaviour {

	public Texture biyan;
	public Texture idle;
	public Texture jingya;
	public Texture paishou;
	public Texture shengqi;

	private int seed;
	private Animation m_animation;
	
	private Renderer m_renderer;
	private Material[] m_materials;
	private Material biaoqing;

	private float biyanTimer;
	private float biyanspeed = .1f;

	// Use this for initialization
	void Start () {
		m_animation = this.gameObject.GetComponent<Animation>();
		// Only the first five children are checked, so GetChild throws if there are fewer.
		for(int i=0;i<5;i++){
			if(transform.GetChild(i).name == "Plane004"){
				m_renderer = transform.GetChild(i).GetComponent<Renderer>();
				biaoqing = m_renderer.material;
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		if(m_animation.IsPlaying("idle")||m_animation.IsPlaying("xiuxian04")){
			if(biyanTimer<3.0f && biaoqing.mainTexture != idle){
				biaoqing.mainTexture = idle;
			}
			biyanTimer+=Time.deltaTime;
			// After 3 s of idle, the biyan texture shows for 0.1 s while biyanspeed counts down.
			// Then idle returns and both timers reset. Leaving the clip keeps the timers where
			// they stopped.
			if(biyanTimer>=3.0f){
				biaoqing.mainTexture = biyan;
				biyanspeed -= Time.deltaTime;
				if(biyanspeed <= 0f){
					biaoqing.mainTexture = idle;
					biyanspeed = 0.1f;
					biyanTimer = 0.0f;
				}
			}
		}
		// These checks run after the blink logic, so when several clips play at once the last
		// matching check sets the texture.
		if(m_animation.IsPlaying("xiuxian02") && biaoqing.mainTexture != jingya){
			biaoqing.mainTexture = jingya;
		}
		if(m_animation.IsPlaying("xiuxian03") && biaoqing.mainTexture != paishou){
			biaoqing.mainTexture = paishou;
		}
		if(m_animation.IsPlaying("xiuxian01") && biaoqing.mainTexture != shengqi){
			biaoqing.mainTexture = shengqi;
		}
	}
}

/*
 * Spawns animals inside the area spanned by this object's scale, in one of two modes. Ground mode
 * creates one child animal with an Animation component, one run clip, optional idle clips and a
 * CharacterController. It then alternates between waiting in the WaitFuntion coroutine and walking
 * in a straight line toward a random point until a distance-based timer runs out. Fly mode creates
 * flyNum animals. Each gets an AnimalAnimation that cycles the run clips and a SplineWalker that
 * loops along its own randomly shaped closed Bezier spline, which is parented to this object.
 */
using UnityEngine;
using System.Collections;

public class SceneAnimal : MonoBehaviour {
	
	/// <summary>
	/// The type of the animal.
	/// 动物类型（默认：地面动物）
	/// </summary>
	public AnimalType animalType = AnimalType.Ground;
	/// <summary>
	/// The animal.
	/// 实例化的动物物体
	/// </summary>
	public Transform animal;
	/// <summary>
	/// The speed.
	/// 动物移动速度
	/// </summary>
	public float speed = 1;
	/// <summary>
	/// The run animation.
	/// 动物动作（地面动物只需要一个奔跑动作，飞行动物两个以上不限动作）
	/// </summary>
	public AnimationClip[] RunAnimation;
	/// <summary>
	/// The idle animation.
	/// 地面动物停顿动作（默认：不加）
	/// </summary>
	public AnimationClip[] IdleAnimation;
	/// <summary>
	/// The fly transform array.
	/// 飞行动物数组（默认：1）
	/// </summary>
	public int flyNum = 1;
	/// <summary>
	/// If set to<c>true</c> turn direction.
	/// 是否转弯（默认：不转弯）
	/// </summary>
	public bool turnDirection;
	
	private Transform m_transform;
	private Animation m_animation;
	private Transform m_animal;
	private Vector3 tagetPos;
	private Vector3 dir = new Vector3(1, 1, 1);
	private CharacterController groundController;
	/// <summary>
	/// True while the ground animal is walking. WaitFuntion sets it after choosing a target, and
	/// Update clears it when moveTime runs out.
	/// </summary>
	private bool isMove;
	/// <summary>
	/// Half of this object's local scale. Targets fall within plus or minus this amount of its
	/// position, so a scale x of 20 gives ±10.
	/// </summary>
	private float limitX;
	private float limitZ;
	/// <summary>
	/// Seconds left in the current walk, recomputed each time as distance divided by speed.
	/// </summary>
	private float moveTime = 3;
	private float waitTime = 5;
	private float seedTime = 3f;
	private GameObject[] flySpline;
	private BezierSpline m_bezierSpline;
	private Transform[] flyAnimal;
	private SplineWalker[] m_splineWalker;
	private int seedAni;
	
	public enum AnimalType
	{
		/// <summary>
		/// 飞行
		/// </summary>
		Fly,
		/// <summary>
		/// 地面
		/// </summary>
		Ground
	}
	
	// Use this for initialization
	void Start () {
		m_transform = transform;
		limitX = m_transform.localScale.x/2;
		limitZ = m_transform.localScale.z/2;
		
		if(animalType == AnimalType.Ground){
			m_animal = Instantiate(animal,m_transform.position, animal.rotation);
			m_animation = m_animal.gameObject.AddComponent<Animation>();
			// Exactly one run clip is registered. With any other count, only a log message is
			// written and no run clip is added.
			if(RunAnimation.Length == 1){
				m_animation.AddClip(RunAnimation[0], RunAnimation[0].name);
			}else{
				Debug.Log("奔跑动作只能有一个");
			}
			for(int i = 0; i < IdleAnimation.Length; i ++){
				m_animation.AddClip(IdleAnimation[i], IdleAnimation[i].name);
			}
			groundController = m_animal.gameObject.AddComponent<CharacterController>();
			// Lifts the controller's capsule 1 unit so that, at the default height of 2, its
			// bottom sits at the animal's pivot.
			groundController.center = new Vector3(0, 1, 0);
			if(IdleAnimation.Length > 0){
				m_animation.Play(IdleAnimation[0].name);
			}
			m_animal.parent = m_transform;
		}
		
		if(animalType == AnimalType.Ground){
			// The coroutine is started by name so that waitTime can be passed as its single
			// argument; the first walk begins after that delay.
			StartCoroutine("WaitFuntion", waitTime);
		}
		
		if(animalType == AnimalType.Fly){
			flyAnimal = new Transform[flyNum];
			flySpline = new GameObject[flyNum];
			m_splineWalker = new SplineWalker[flyNum];
			for(int i = 0; i < flyNum; i ++){
				flyAnimal[i] = Instantiate(animal,m_transform.position, animal.rotation);
				AnimalAnimation m_Animation = flyAnimal[i].gameObject.AddComponent<AnimalAnimation>();
				m_Animation.runClip = RunAnimation;
				flySpline[i] = new GameObject();
				flySpline[i].name = "Spline"+ i;
				flySpline[i].transform.parent = m_transform;
				flySpline[i].transform.localScale = Vector3.one;
				flySpline[i].transform.localPosition = Vector3.zero;
				BezierSpline mBezierSpline = flySpline[i].AddComponent<BezierSpline>();
				mBezierSpline.Reset();
				SetSpline(mBezierSpline);
				
				Debug.Log(flyAnimal[i].name);
				
				m_splineWalker[i] = flyAnimal[i].gameObject.AddComponent<SplineWalker>();
				m_splineWalker[i].spline = flySpline[i].GetComponent<BezierSpline>();
				// A base of 20 is scaled by a random factor of 0.8 to 1.2 and divided by speed. At
				// speed 1 the duration is 16 to 24; at speed 2 it is 8 to 12.
				m_splineWalker[i].duration = 20 * Random.Range(0.8f, 1.2f) / speed;
				m_splineWalker[i].lookForward = true;
				m_splineWalker[i].turnDirection = turnDirection;
				m_splineWalker[i].mode = SplineWalkerMode.Loop;
			}
		}
	}
	
	
	/// <summary>
	/// Adds three curves, closes the spline, sets every control point to Mirrored, and then writes
	/// indices 0 to 12 on a rough ring of radius 0.4 in the local XZ plane. Each point gets a
	/// random height between -0.5 and 0.5. Points 0 and 12 share the same XZ position.
	/// </summary>
	void SetSpline(BezierSpline inBezierSpline){
		
		//创建曲线
		inBezierSpline.AddCurve();
		inBezierSpline.AddCurve();
		inBezierSpline.AddCurve();
		//设置闭环
		inBezierSpline.Loop = true;
		//设置属性
		for (int i = 0; i < inBezierSpline.ControlPointCount; i++) {
			//为每一个点设置默认属性 Mirrored
			inBezierSpline.SetControlPointMode(i, BezierControlPointMode.Mirrored);
		}
		// Local coordinates scale with this parent object, so with a parent scale x of 20, -0.4
		// lies 8 units left of centre.
		inBezierSpline.SetControlPoint(0,new Vector3(-0.4f,Random.Range(-0.5f,0.5f),0.0f));//每个关键点起始位置
		inBezierSpline.SetControlPoint(1, new Vector3(-0.4f,Random.Range(-0.5f,0.5f),-0.25f));
		inBezierSpline.SetControlPoint(2, new Vector3(-0.25f,Random.Range(-0.5f,0.5f),-0.4f));
		inBezierSpline.SetControlPoint(3, new Vector3(0.0f, Random.Range(-0.5f,0.5f),-0.4f));
		inBezierSpline.SetControlPoint(4, new Vector3(0.25f,Random.Range(-0.5f,0.5f),-0.4f));
		inBezierSpline.SetControlPoint(5, new Vector3(0.4f,Random.Range(-0.5f,0.5f),-0.25f));
		inBezierSpline.SetControlPoint(6, new Vector3(0.4f,Random.Range(-0.5f,0.5f),0.0f));
		inBezierSpline.SetControlPoint(7, new Vector3(0.4f,Random.Range(-0.5f,0.5f),0.25f));
		inBezierSpline.SetControlPoint(8, new Vector3(0.25f,Random.Range(-0.5f,0.5f),0.4f));
		inBezierSpline.SetControlPoint(9, new Vector3(0.0f,Random.Range(-0.5f,0.5f),0.4f));
		inBezierSpline.SetControlPoint(10, new Vector3(-0.25f,Random.Range(-0.5f,0.5f),0.4f));
		inBezierSpline.SetControlPoint(11, new Vector3(-0.35f,Random.Range(-0.5f,0.5f),0.25f));
		inBezierSpline.SetControlPoint(12, new Vector3(-0.4f,Random.Range(-0.5f,0.5f),0.0f));
		
	}
	
	
	
	// Update is called once per frame
	void Update () {
		if(animalType == AnimalType.Ground){
			if(!isMove){
				// Calling SimpleMove on each idle frame keeps gravity applied, so the animal
				// settles onto the ground while it waits.
				groundController.SimpleMove(new Vector3(0, - 1, 0));
			}
			if(isMove){
				moveTime -= Time.deltaTime;
				// Unit direction times speed: dir (3,0,4) has magnitude 5, so at speed 1 the
				// animal moves at (0.6,0,0.8) per second.
				groundController.SimpleMove(dir/dir.magnitude * speed);
				// The run clip is restarted only when it has stopped, rather than being restarted
				// on every frame.
				if(!m_animation.IsPlaying(RunAnimation[0].name)){
					m_animation.Play(RunAnimation[0].name);
				}
				// When the timer expires, a random idle clip plays, walking stops, and the next
				// wait is scheduled, which repeats the cycle.
				if(moveTime <= 0){
					if(IdleAnimation.Length > 0){
						int Num = Random.Range(0, IdleAnimation.Length);
						m_animation.Play(IdleAnimation[Num].name);
					}
					isMove = false;
					StartCoroutine("WaitFuntion", waitTime);
				}
			}
		}
	}
	
	/// <summary>
	/// After waitT seconds, picks a target around this object's centre at the animal's own height
	/// and derives the walk direction and duration from it. For example, a distance of 6 at speed 2
	/// gives a 3-second walk. The animal is turned to face the target before isMove is set.
	/// </summary>
	IEnumerator WaitFuntion(float waitT){
		yield return new WaitForSeconds(waitT);
		tagetPos = new Vector3(m_transform.position.x + Random.Range(-limitX, limitX), m_animal.position.y, m_transform.position.z + Random.Range(-limitZ, limitZ));
		dir = tagetPos - m_animal.position;
		moveTime = dir.magnitude / speed;
		// The target shares the animal's height, so LookAt changes only the yaw.
		m_animal.LookAt(tagetPos);
		isMove = true;
	}
}

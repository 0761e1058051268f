/*
 * Drives a character through a CharacterController and Animator and keeps a separate "CameraPoint"
 * object at the offset it had from the player at start. Keyboard keys set the character's yaw
 * relative to the camera point's yaw and set speed and the ToRun flag. On Android, a left-half
 * touch acts as a virtual stick, a right-half drag rotates the camera point, and a two-finger
 * pinch moves the main camera. In the Windows editor, a right-mouse drag rotates the camera point.
 * On every platform, the scroll wheel moves the camera. Move and TouchMove only set heading and
 * speed; the SimpleMove call in Update or TouchMove applies them.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour {
	
	private Transform m_transform;
	private CharacterController m_character;
	public float moveSpeed = 10f;
	private float speed;
	private GameObject cameraPoint;
	/// <summary>
	/// The camera point's Euler angles are captured when a drag begins. Drags rotate relative to
	/// this snapshot rather than the current angles, so rotation does not accumulate from frame to
	/// frame. Mouse and touch drags share it.
	/// </summary>
	private Vector3  pointAngels;
	private Vector3 pointOverAngels;
	private float rotateSpeed = 0.5f;
	private Animator m_animator;
	/// <summary>
	/// Screen position where the right-button drag started; each frame's rotation is computed from
	/// the offset to this point.
	/// </summary>
	private Vector3 mouseBaganPos = Vector3.zero;
	private Vector3 mouseOverPos = Vector3.zero;
	/// <summary>
	/// Player-to-CameraPoint offset, measured once in Start. Update reapplies it every frame, so
	/// the camera point follows the player's position but keeps its own rotation.
	/// </summary>
	private Vector3 cameraDistance;
	
	/// <summary>
	/// touchPos and tagetPos track the left-half movement finger; touch02Pos and taget02Pos track
	/// the right-half camera finger.
	/// </summary>
	private Vector3 touchPos;
	private Vector3 tagetPos;
	private Vector3 touch02Pos;
	private Vector3 taget02Pos;
	
	void Start () {
		m_transform = transform;
		m_character = GetComponent<CharacterController>();
		m_animator = GetComponent<Animator>();	
		// An object named CameraPoint must be active in the scene when Start runs, because the
		// next line reads its transform.
		cameraPoint = GameObject.Find("CameraPoint");	
		cameraDistance = cameraPoint.transform.position - m_transform.position;
	}
	
	void Update () {
		cameraPoint.transform.position = m_transform.position + cameraDistance;
		Move();
		// Move runs on every platform first, so on Android a touch handled afterwards can
		// overwrite the speed that keys set.
		if(Application.platform == RuntimePlatform.Android){
			TouchMove();
		}
		if(Application.platform == RuntimePlatform.WindowsEditor){
			Vector3 forward = transform.TransformDirection(Vector3.forward);
		    // Moves along the character's facing at the speed Move chose this frame; SimpleMove
		    // works in units per second and applies gravity itself.
		    m_character.SimpleMove(forward * speed);
			if(Input.GetMouseButtonDown(1)){
				mouseBaganPos = Input.mousePosition;
				pointAngels = cameraPoint.transform.eulerAngles;
			}
			
			if(Input.GetMouseButton(1)){
				mouseOverPos = Input.mousePosition;				
				// One degree per 3 pixels: dragging 30 px right and 60 px up from the start adds
				// 10 degrees of yaw and takes 20 degrees off the pitch.
				pointOverAngels = new Vector3(pointAngels.x - (mouseOverPos.y - mouseBaganPos.y) / 3, pointAngels.y + (mouseOverPos.x - mouseBaganPos.x) / 3, cameraPoint.transform.eulerAngles.z);
				cameraPoint.transform.eulerAngles = pointOverAngels;
			}
		}
		
		// Scrolling down moves the camera 1 unit forward along its own axis, and scrolling up
		// moves it 1 unit back, on each frame the wheel reports movement.
		if(Input.GetAxis ("Mouse ScrollWheel") < 0){
			Camera.main.gameObject.transform.Translate(0, 0, 1, Space.Self);
		}
		
		if(Input.GetAxis ("Mouse ScrollWheel") > 0){
			Camera.main.gameObject.transform.Translate(0, 0, -1, Space.Self);
		}
	}
	
	/// <summary>
	/// Each key sets yaw as an offset from the camera point's yaw: W is 0, W+A is -45, W+D is +45,
	/// S is -180, A is -90 and D is +90. W is checked first, so W+S runs forward. With no key held,
	/// running stops and speed drops to 0. Pitch and roll are kept.
	/// </summary>
	void Move(){
		if(Input.GetKey(KeyCode.W)){
			if(Input.GetKey(KeyCode.A)){
				m_transform.eulerAngles = new Vector3(m_transform.eulerAngles.x, cameraPoint.transform.eulerAngles.y-45, m_transform.eulerAngles.z);
			}else if(Input.GetKey(KeyCode.D)){	
				m_transform.eulerAngles = new Vector3(m_transform.eulerAngles.x, cameraPoint.transform.eulerAngles.y+45, m_transform.eulerAngles.z);
			}else{
				m_transform.eulerAngles = new Vector3(m_transform.eulerAngles.x, cameraPoint.transform.eulerAngles.y, m_transform.eulerAngles.z);
			}
			m_animator.SetBool("ToRun", true);
			speed = moveSpeed;
		}else if(Input.GetKey(KeyCode.S)){
			m_transform.eulerAngles = new Vector3(m_transform.eulerAngles.x, cameraPoint.transform.eulerAngles.y-180, m_transform.eulerAngles.z);
			m_animator.SetBool("ToRun", true);
			speed = moveSpeed;
		}else if(Input.GetKey(KeyCode.A)){
			m_transform.eulerAngles = new Vector3(m_transform.eulerAngles.x, cameraPoint.transform.eulerAngles.y-90, m_transform.eulerAngles.z);	
			m_animator.SetBool("ToRun", true);
			speed = moveSpeed;
		}else if(Input.GetKey(KeyCode.D)){
			m_transform.eulerAngles = new Vector3(m_transform.eulerAngles.x, cameraPoint.transform.eulerAngles.y+90, m_transform.eulerAngles.z);			
			m_animator.SetBool("ToRun", true);
			speed = moveSpeed;
		}else{
			m_animator.SetBool("ToRun", false);
			speed = 0;
		}
	}
	
	/// <summary>
	/// Steering and looking run only with exactly one touch, so the loop body runs once. A touch
	/// whose x equals Screen.width / 2 falls into neither half.
	/// </summary>
	void TouchMove(){
		if(Input.touchCount ==1){
			for(int i=0; i < Input.touchCount; i++){
				if(Input.GetTouch(i).position.x < Screen.width / 2){
					if(Input.GetTouch(i).phase == TouchPhase.Began){
						// The press point becomes the virtual stick's centre for the rest of this
						// touch.
						touchPos = Input.GetTouch(i).position;
					}
					
					if(Input.GetTouch(i).phase == TouchPhase.Moved || Input.GetTouch(i).phase == TouchPhase.Stationary){
						tagetPos = Input.GetTouch(i).position;
						
						// This is the offset from the press point, split into four 90 degree
						// sectors: right, left, forward, and otherwise backward. Exact diagonals
						// fall into the backward branch, and a finger still on its start point
						// (0,0) stops the run.
						Vector2 direction = tagetPos-touchPos;
						float x = direction.x;
						float y = direction.y;
						if(direction == Vector2.zero){
							m_animator.SetBool("ToRun", false);
							speed = 0;
						}else if(y < x && y > -x){
							m_transform.eulerAngles = new Vector3(m_transform.eulerAngles.x, cameraPoint.transform.eulerAngles.y+90, m_transform.eulerAngles.z);			
							m_animator.SetBool("ToRun", true);
							speed = moveSpeed;
						}else if(y > x && y < -x){
							m_transform.eulerAngles = new Vector3(m_transform.eulerAngles.x, cameraPoint.transform.eulerAngles.y-90, m_transform.eulerAngles.z);	
							m_animator.SetBool("ToRun", true);
							speed = moveSpeed;
						}else if(y > x && y > -x){
							m_transform.eulerAngles = new Vector3(m_transform.eulerAngles.x, cameraPoint.transform.eulerAngles.y, m_transform.eulerAngles.z);	
							m_animator.SetBool("ToRun", true);
							speed = moveSpeed;
						}else{
							m_transform.eulerAngles = new Vector3(m_transform.eulerAngles.x, cameraPoint.transform.eulerAngles.y-180, m_transform.eulerAngles.z);
							m_animator.SetBool("ToRun", true);
							speed = moveSpeed;
						}
					}
					
					// Lifting the finger stops the run; the SimpleMove below still runs this
					// frame, with speed 0.
					if(Input.GetTouch(i).phase == TouchPhase.Ended){
						m_animator.SetBool("ToRun", false);
						speed = 0;
					}
					
					// This runs for every phase of a left-half touch, so the character moves on
					// each frame the finger is down, using whatever speed the branches above left.
					Vector3 forward = transform.TransformDirection(Vector3.forward);
		    		m_character.SimpleMove(forward * speed);
				}
				
				
				
				if(Input.GetTouch(i).position.x > Screen.width / 2){
					if(Input.GetTouch(i).phase == TouchPhase.Began){
						touch02Pos = Input.GetTouch(i).position;
						// Snapshot of the camera angles so that this drag rotates relative to
						// where it began.
						pointAngels = cameraPoint.transform.eulerAngles;
					}
					
					if(Input.GetTouch(i).phase == TouchPhase.Moved){
						taget02Pos = Input.GetTouch(i).position;				
						// Same mapping as the mouse drag: 1 degree per 3 pixels, with vertical
						// movement driving pitch and horizontal movement driving yaw.
						pointOverAngels = new Vector3(pointAngels.x - (taget02Pos.y - touch02Pos.y) / 3, pointAngels.y + (taget02Pos.x - touch02Pos.x) / 3, cameraPoint.transform.eulerAngles.z);
						cameraPoint.transform.eulerAngles = pointOverAngels;
					}
				}
			}
		}
		
		// Spreading the first two fingers steps the camera 1 unit forward along its forward axis,
		// and closing them steps it 1 unit back.
		if(Input.touchCount > 1){
			if(Input.GetTouch(0).phase == TouchPhase.Moved || Input.GetTouch(1).phase == TouchPhase.Moved){
				Touch t0 = Input.GetTouch(0);
				Touch t1 = Input.GetTouch(1);
				float curDist = Vector2.Distance(t0.position, t1.position);
				// The previous distance is rebuilt by subtracting each finger's deltaPosition.
				// Fingers at (0,0) and (100,0) that each moved 10 px outward were 80 apart before,
				// and 100 > 80 steps the camera forward.
				float prevDist = Vector2.Distance(t0.position - t0.deltaPosition, t1.position - t1.deltaPosition);
				if(curDist > prevDist){
					Camera.main.gameObject.transform.Translate(0, 0, 1, Space.Self);
				}else if(curDist < prevDist){
					Camera.main.gameObject.transform.Translate(0, 0, -1, Space.Self);
				}
			}
		}
	}
}

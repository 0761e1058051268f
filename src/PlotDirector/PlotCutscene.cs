using UnityEngine;
using System.Linq;
using System.Xml.Serialization;
using System;
using System.Collections.Generic;
using PlotDirector.Components;

namespace PlotDirector
{
	/// <summary>
	/// The root node of the a plot.
	/// </summary>
	[PlotBehaviour(
		Label = "Cutscene",
		Behaviours = new Type[]{
		typeof(GroupDirector),
		typeof(GroupObject),
		typeof(GroupTalk),
		typeof(GroupGameLogic)
	}
	)]
	public class PlotCutscene : PlotContainer
	{
		// Normal plays once; Loop is kept beside the separate IsLooping flag, which is what
		// CutsceneUpdate actually checks.
		public enum PlayModeType
		{
			Normal,
			Loop,
		}

		public enum PlayStateType
		{
			Play,
			Pause,
			Stop,
			Sample,
		}

		// Only Play lets CutsceneUpdate advance time; nothing sets Sample.
		public PlayModeType PlayMode;
		
		/// <summary>
		/// Debug tools
		/// </summary>
		
		// Play state
		public PlayStateType PlayState = PlayStateType.Stop;

		public float FrameInterval = 1;

		/// <summary>
		/// Config
		/// </summary>
		// Is can skip 
		[PlotVariable]
		public bool IsSkippable = true;
		
		// Is looping
		[PlotVariable]
		public bool IsLooping = false;

		// Is main camera control
		[PlotVariable]
		public bool MainCameraCtrl = true;

		/// <summary>
		/// Variables
		/// </summary>
		// playrate
		[PlotVariable]
		public float PlayRate = 1;

		/// <summary>
		/// 是否独立背景音乐
		/// </summary>
		[PlotVariable]
		public bool IndependentMusic = true;

		/// <summary>
		/// 渐隐渐入时长
		/// </summary>
		[PlotVariable]
		public float CutsceneFadeInOutTime = 0.7f;

		/// <summary>
		/// 是否隐藏UI
		/// </summary>
		[PlotVariable]
		public bool IsHideUI = true;

		/// <summary>
		/// 是否隐藏人物
		/// </summary>
		[PlotVariable]
		public bool IsHideCharacter = true;

		[PlotVariable]
		public ComponentCusceneConfig config = new ComponentCusceneConfig(); 


		/// <summary>
		/// Delegate
		/// </summary>
		// start call back
		public Action OnStart;
		// end call back
		public Action OnEnd;

		// asset index list
		[PlotVariable]
		public List<string> AssetIndexList 
		{ 
			// Collects each asset index once, in the order load, create, then special-create
			// components are found; an index used by several objects appears only once.
			get 
			{
				List<string> indexList = new List<string>();
				PlotEventObjectLoad[] lodingList = gameObject.GetComponentsInChildren<PlotEventObjectLoad>();
				PlotEventObjectCreate[] createList = gameObject.GetComponentsInChildren<PlotEventObjectCreate>();
				PlotEventObjectSpecialCreate[] SpicialList = gameObject.GetComponentsInChildren<PlotEventObjectSpecialCreate>();
				foreach(var each in lodingList)
				{
					if(!indexList.Contains(each.IndexName))
						indexList.Add(each.IndexName);
				}
				foreach(var each in createList)
				{
					if(!indexList.Contains(each.IndexName))
						indexList.Add(each.IndexName);
				}
				foreach(var each in SpicialList)
				{
					// IndexName on special-create is not a string here, so it is converted before
					// comparing.
					if(!indexList.Contains(each.IndexName.ToString()))
						indexList.Add(each.IndexName.ToString());
				}
				return indexList;
			}
		}
		
		// object name dict
		public Dictionary<string, string> ObjectNameDict
		{
			// Maps object name to asset index; when two components share an object name, the first
			// one found wins and later ones are ignored.
			get
			{
				Dictionary<string,string> ret = new Dictionary<string, string>();
				PlotEventObjectLoad[] lodingList = gameObject.GetComponentsInChildren<PlotEventObjectLoad>();
				PlotEventObjectCreate[] createList = gameObject.GetComponentsInChildren<PlotEventObjectCreate>();
				PlotEventObjectSpecialCreate[] SpicialList = gameObject.GetComponentsInChildren<PlotEventObjectSpecialCreate>();
				foreach(var each in lodingList)
				{
					if(!ret.ContainsKey(each.ObjectName))
						ret.Add(each.ObjectName, each.IndexName);
				}
				foreach(var each in createList)
				{
					if(!ret.ContainsKey(each.ObjectName))
						ret.Add(each.ObjectName, each.IndexName);
				}
				foreach(var each in SpicialList)
				{
					if(!ret.ContainsKey(each.ObjectName))
						ret.Add(each.ObjectName, each.IndexName.ToString());
				}
				return ret;
			}
		}

		public Camera currentCamera
		{
			// Never returns null: creates a tagged main camera if none exists, and gives it a
			// parent so Begin can move the parent rather than the camera.
			get
			{
				/// determine weather there has a main camera
				if(Camera.main==null)
				{
					GameObject go = new GameObject("MainCamera");
					go.AddComponent<Camera>();
					go.tag="MainCamera";
				}

				// determin weather there has a parent object.if there no exist , create a new parent object.
				if(Camera.main!=null&&Camera.main.gameObject.transform.parent==null)
				{
					GameObject go = new GameObject("CameraController");
					Camera.main.gameObject.transform.parent = go.transform;
				}

				return Camera.main;
			}
		}

		/// <summary>
		/// Gets or sets the cutscene.
		/// </summary>
		/// <value>The cutscene.</value>
		public override PlotCutscene Cutscene 
		{
			get { return _cutscene; }
			set { _cutscene = value; }
		}

		/// <summary>
		/// Gets or sets the parent.
		/// </summary>
		/// <value>The parent.</value>
		public override PlotContainer Parent 
		{
			get { return _parent; }
			set { _parent = value; }
		}
	

		// Container list
		public List<PlotContainer> ContainerList = new List<PlotContainer>();
		// Element list
		public List<PlotElement> ElementList = new List<PlotElement>();

		// record of fast forward position
		private float fastForwardPos = -1;
		// the play state end when fast forward
		private PlayStateType fastForwardEndState;

		// object pool
		private ComponentObjectPool _objectPool;
		public ComponentObjectPool objectPool
		{
			get
			{
				// An "ObjectPool" child left from an earlier session is taken over with its objects.
				if(_objectPool==null)
				{
					_objectPool = new ComponentObjectPool(this);
				}
				return _objectPool;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PlotDirector.PlotCutscene"/> class.
		/// </summary>
		public PlotCutscene():base()
		{
			// A new cutscene starts ten seconds long.
			Duration = 10;
		}	
		// PreView Texture
		public Texture2D textureUp = null;
		public Texture2D textureDown = null;
		
		public bool previewMode = false;
		public bool isGameMode
		{
			get{return Application.isPlaying;}
		}

		/// <summary>
		/// Raises the enable event.
		/// </summary>
		public void OnEnable()
		{
			// The cutscene survives scene loads, so it can keep playing across a level change.
			DontDestroyOnLoad(gameObject);
		}

		/// <summary>
		/// Load this instance.
		/// </summary>
		public override void Load ()
		{
			base.Load ();
		}

		/// <summary>
		/// Begin this instance.
		/// </summary>
		public override void Begin ()
		{
			base.Begin ();
			// move main camera and reset position
			Vector3 pos = currentCamera.transform.position;
			// Moves the controller parent to where the camera is and zeroes the camera's local
			// offset, so cutscene motion applied to the parent starts from the current view.
			currentCamera.transform.parent.position = pos;
			currentCamera.transform.localPosition = Vector3.zero;
			
			objectPool.OnBegin();
		}

		/// <summary>
		/// End this instance.
		/// </summary>
		public override void End ()
		{
			base.End ();
			objectPool.OnEnd();
		}

		/// <summary>
		/// Cutscenes the update.
		/// </summary>
		/// <param name="deltaTime">Delta time.</param>
		public void CutsceneUpdate (float deltaTime)
		{
			// Paused, stopped or sampled cutscenes ignore frame time entirely.
			if (PlayState != PlayStateType.Play)			
				return;

			// current time and state
			CurrentTime += deltaTime;

			// loop 
			Loop (CurrentTime, deltaTime);

			if (PlayState != PlayStateType.Sample)
			{
				// play over
				if (CurrentTime > Duration || Duration < 0)
				{
					// Stop resets time to zero and the pool, so a loop restarts from a clean state
					// through Play.
					Stop ();

					// Loop
					if (IsLooping == true)
					{
						Play ();
					}
				}
			}
		}

		/// <summary>
		/// Update this instance.
		/// </summary>
		public void Update ()
		{
			// update
			CutsceneUpdate (Time.deltaTime);

			// Fast forward ends on the first frame past the target time; a target of zero or less
			// is treated as no fast forward.
			if (fastForwardPos > 0 && CurrentTime > fastForwardPos) {
				fastForwardPos = -1;
				// Restores the normal rate that FastForward raised to ten.
				Time.timeScale = 1;
				if(fastForwardEndState == PlayStateType.Play){
					if(PlayState!=PlayStateType.Play)
						Play ();
				}else if(fastForwardEndState == PlayStateType.Pause)
				{
					if(PlayState!=PlayStateType.Pause)
						Pause ();
				}
			}
		}

		/// <summary>
		/// Raises the GU event.
		/// </summary>
		public void OnGUI ()
		{
			if(PlayState == PlayStateType.Stop) return;
			if (previewMode && textureUp != null && textureDown != null) {
				// Border heights are authored for a 720-pixel-high screen; e.g. a 90-pixel texture
				// on a 1080-pixel screen draws 135 pixels high.
				Rect rect = new Rect (0, 0, Screen.width, textureUp.height*Screen.height/720f);
				Rect rect2 = new Rect (0, Screen.height - textureDown.height*Screen.height/720f, Screen.width, textureDown.height*Screen.height/720f);
				UnityEngine.GUI.DrawTexture (rect, textureUp, ScaleMode.StretchToFill);
				UnityEngine.GUI.DrawTexture (rect2, textureDown, ScaleMode.StretchToFill);
			} 

			
			// Dialogue is drawn every GUI pass, even when preview borders are off.
			PlotEventTalk[] ets = this.gameObject.GetComponentsInChildren<PlotEventTalk>();
			foreach (PlotEventTalk talk in ets) {
				talk.DrawGUI();
			}	
		}

		/// <summary>
		/// Play game plot.
		/// </summary>
		public virtual void Play ()
		{
			// Play from Stop restarts via Begin; from Pause it resumes without resetting; when
			// already playing it does nothing.
			if (PlayState == PlayStateType.Stop) {
				Debug.Log("Begin Play");
				Begin ();

				// Change playstate
				PlayState = PlayStateType.Play;
			}

			else if (PlayState == PlayStateType.Pause) {	
				Debug.Log("Replay");
				PlayState = PlayStateType.Play;
			} 
		}

		/// <summary>
		/// Stop game plot
		/// </summary>
		public override void Stop()
		{
			Debug.Log("Cutscene Stop");
			PlayState = PlayStateType.Stop;
			// Marking the cutscene Ended before base.Stop means the base check for
			// Started-but-not-Ended skips calling End on the cutscene itself.
			CurrentState = (int)PlotDirector.PlotElement.PlotElementState.Ended;
			CurrentTime = 0;
			base.Stop();
			// Returns all pooled objects to the pool origin after children stop.
			objectPool.Reset();
		}

		/// <summary>
		/// Pause game plot
		/// </summary>
		public override void Pause ()
		{
			Debug.Log("Cutscene Pause");
			PlayState = PlayStateType.Pause;
			base.Pause ();
		}

		public override void Sample (float time, float previousTime)
		{
			// While stopped, sampling only moves the time cursor; children are sampled only once
			// the cutscene has begun. The cutscene's own current time is passed as the previous
			// time.
			if (PlayState == PlayStateType.Stop) {
				CurrentTime = time;
			} else {
				base.Sample (time, CurrentTime);
			}		
		}

		public void FastForward (float time, PlayStateType endPlayState)
		{
			fastForwardPos = time;
			// Speeds the whole game tenfold, not only this cutscene, until Update restores it.
			Time.timeScale = 10;
			// Passing Stop as the end state means keep whatever state is current when fast forward
			// finishes.
			fastForwardEndState = endPlayState==PlayStateType.Stop?PlayState:endPlayState;
		}

		public int Version;

		public void UpdateVersion (Vector3 deltaPos)
		{
			// One-time data migration: cutscenes already at version 10 or above are left
			// untouched.
			if(Version>=10)
				return;
			Debug.Log("Update => "+Title);
			foreach(var each in ElementList)
			{
				// Offsets special-create elements, including subclasses, by the given delta, then
				// marks the cutscene migrated.
				if(each.GetType().IsSubclassOf(typeof(PlotEventObjectSpecialCreate))||each.GetType()==typeof(PlotEventObjectSpecialCreate)){
					var c=(PlotEventObjectSpecialCreate)each;
					c.Position+=deltaPos;
				}
			}
			Version=10;
		}
	}
}

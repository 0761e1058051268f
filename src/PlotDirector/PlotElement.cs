using System;
using System.Xml.Serialization;
using UnityEngine;

namespace PlotDirector
{
	/// <summary>
	/// 剧情元素类. 
	/// </summary>
	public class PlotElement : PlotBehaviour
	{
	
		public enum PlotElementMode
		{
			Instant,
			Event,
			Property,
		}

		// Create，初始化元素中所有属性 
		// Inited, 加载动态数据
		// Loaded, 加载模型精灵资源
		// Started, 游戏对象开始
		// Looping, 游戏对象正在运行
		// Ended, 游戏对象结束播放
		// Destroyed, 析构

		/// <summary>
		/// 剧情元素状态.
		/// </summary>
		public enum PlotElementState
		{
			Created,
			Inited,
			Loaded,
			Started,
			Looping,
			Ended,
			Destroyed,
		}

		// 剧情物体实例ID
		public int Id;
		
		// 所属剧情
		[UnityEngine.SerializeField]
		protected PlotCutscene _cutscene;

		/// <summary>
		/// Gets or sets the cutscene. 获取或设置所属剧情
		/// </summary>
		/// <value>The cutscene.</value>
		public virtual PlotCutscene Cutscene {
			get {
				// Cached after the first lookup; a null result is looked up again on the next
				// access.
				return _cutscene ?? (_cutscene = GetComponentInParent<PlotCutscene> ());
			}
			set { 
				this._cutscene = value;
			}
		}
		
		// 父节点
		[UnityEngine.SerializeField]
		protected PlotContainer _parent;

		/// <summary>
		/// Gets or sets the parent. 获得或设置父级容器
		/// </summary>
		/// <value>The parent.</value>
		public virtual PlotContainer Parent {
			get {
				// Searches from the transform's parent, so the element never finds itself as its
				// own container; a root object with no parent gets null here.
				return _parent ?? (_parent = transform.parent != null ? transform.parent.GetComponentInParent<PlotContainer> () : null);
			}
			
			set {
				_parent = value;
				if (value != null) {
					this.gameObject.transform.parent = value.transform;
					// Setting a parent also reparents the transform and inherits that parent's
					// cutscene.
					_cutscene = _parent.Cutscene;
				}
			}
		}

		/// <summary>
		/// Gets or sets the title. 获得或设置剧情元素名称
		/// </summary>
		/// <value>The title.</value>
		[PlotVariable]		
		public string Title {
			get {
				return gameObject.name;
			}
			set {
				gameObject.name = value;
			}
		}

		// 剧情元素开始时间
		[PlotVariable]
        public float StartTime = 0;
		// 剧情元素持续时间 
		[PlotVariable]
		public float Duration = 1f;

		/// <summary>
		/// Gets or sets the end time. 获得和设置结束时间
		/// </summary>
		/// <value>The end time.</value>
		[PlotVariable]
		public float EndTime {
			get {
				return StartTime + Duration;
			}
			set {
				// An end time at or before the start gives zero duration, never a negative one.
				Duration = value > StartTime ? value - StartTime : 0;
			}
		}
		
		// 先前播放时间
		public float previousTime;
		// 当前播放时间
		public float CurrentTime;

		// 剧情元素类型
		[PlotVariable]
		public Type Type {
			get{
				return GetType();
			}
			set{
			}
		}

		// 剧情元素模式
		public PlotElementMode ElementMode;
		// 当前状态
		[PlotVariable]
		public int CurrentState;

		// 父节点id
		[PlotVariable]
		public int ParentId {
			get {
				return (Parent != null ? Parent.Id : -1);
			}
		}

		// 剧情物体锁定
		public bool Lock = false;

		public PlotElement()
		{
		}
		
		/// <summary>
		/// Initialize this instance.
		/// </summary>
		public virtual void Initialize()
		{
		}

		/// <summary>
		/// Sampling order key; defaults to the end time unless overridden.
		/// </summary>
		public virtual float sampleOrderTime{
			get{return EndTime;}
		}
		
		/// <summary>
		/// Load this instance.
		/// </summary>
		public override void Load()
		{
			CurrentState = (int)PlotElementState.Loaded;
		}

		public override void Begin ()
		{
			CurrentTime = 0;
			previousTime = 0;
			
			// Loads lazily, so Begin works on an element that was never loaded.
			if (CurrentState < (int)PlotElementState.Loaded) {
				Load ();
			}
			
			CurrentState = (int)PlotElementState.Started;
		}
				
		public override void Loop (float time, float deltaTime)
		{
			previousTime = CurrentTime;
			CurrentTime = time;
			
			CurrentState = (int)PlotElementState.Looping;
		}
		
		public override void End ()
		{
			// Ending an element that never started runs Begin first, so the state always passes
			// through Started.
			if (CurrentState < (int)PlotElementState.Started) {
				Begin ();
			}
			
			CurrentTime = Duration;
			
			CurrentState = (int)PlotElementState.Ended;
		}
		
		public override void Stop ()
		{
			// Only elements that have started and not yet ended are ended; stopping twice is
			// harmless.
			if (CurrentState >= (int)PlotElementState.Started && CurrentState < (int)PlotElementState.Ended) {							
				End ();
			}
		}
		
		public override void Pause ()
		{
		}
		
		public override void Sample (float time, float preTime)
		{
			previousTime = CurrentTime;
			CurrentTime = time;
			// Maps a sampled time to a state: negative is Loaded, zero is Started, inside the
			// duration is Looping, at or past the end is Ended.
			if (time < 0) {
				CurrentState = (int)PlotElementState.Loaded;
			} else if (time == 0) {
				CurrentState = (int)PlotElementState.Started;
			} else if (time > 0 && time < Duration) {
				CurrentState = (int)PlotElementState.Looping;
			} else {
				CurrentState = (int)PlotElementState.Ended;
			}
		}
		
		/// <summary>
		/// Reset this instance.
		/// </summary>
		public override void Reset ()
		{
			previousTime = 0;
			// Returns to Loaded, not Created, so the next Begin skips Load.
			CurrentState = (int)PlotElementState.Loaded;
		}

	}
}

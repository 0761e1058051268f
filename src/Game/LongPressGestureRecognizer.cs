/*
 * One-finger hold recognizer. It begins when a single touch is down and, because MinDuration is
 * zero, becomes Recognized and raises OnLongPress on its first processing step. While recognized
 * it raises OnLongPressing with the current position. The finger lifting, a second finger or a new
 * Began phase resets it and raises OnLongPressEnd.
 */
using UnityEngine;

namespace Game
{
	class LongPressGestureRecognizer : GestureRecognizer
	{
		public delegate bool EventDelegate(LongPressGestureRecognizer source);

		public EventDelegate OnLongPress;
		public EventDelegate OnLongPressing;
		public EventDelegate OnLongPressEnd;

		Vector2 _startPos;
		Vector2 _curPos;

		const float MinDuration = 0.0f; // min time to recognize
		/// <summary>
		/// Drifting more than this from the start point during processing fails the gesture.
		/// </summary>
		const float MaxDistance = 1000.0f; // max distance during recognizing for one finger

		public Vector2 StartPos
		{
			get { return _startPos; }
			set { _startPos = value; }
		}

		public Vector2 CurPos
		{
			get { return _curPos; }
			set { _curPos = value; }
		}
	
		protected override int GetRequiredFingerCount()
		{
			return 1;
		}

		protected override bool CanBegin(TouchList touchInfos)
		{
			if (touchInfos.Count != GetRequiredFingerCount())
				return false;

			if (touchInfos[0].IsDown == false)
				return false;

			return true;
		}

		protected override void OnBegin(TouchList touchInfos)
		{
			_startPos = touchInfos[0].Pos;
			StartTime = Time.time;
		}

		protected override void OnProcessing(TouchList touchInfos)
		{
			// turn to failed if finger distance is too long
			if (touchInfos.Count != GetRequiredFingerCount() ||
				touchInfos[0].IsDown == false ||
				Vector2.Distance(_startPos, touchInfos[0].Pos) > MaxDistance)
			{
				State = GestureState.Failed;
				return;
			}

			if (ElapsedTime >= MinDuration)
			{
				State = GestureState.Recognized;
				if (OnLongPress != null)
                    OnLongPress(this);
			}
		}

		protected override bool IsEnd(TouchList touchInfos)
		{
			// judge end
			if (State != GestureState.Recognized)
				return false;

			// A Began phase on the tracked touch counts as a fresh press and ends the hold.
			if (touchInfos.Count != GetRequiredFingerCount() ||
				touchInfos[0].IsDown == false ||
				touchInfos[0].Phase == TouchPhase.Began)
				return true;

			return false;
		}

		protected override void OnRecognized(TouchList touchInfos)
		{
			if (IsEnd(touchInfos) == true)
			{
				// Reset runs before the end event but leaves StartPos and CurPos, which this class
				// owns, for handlers to read.
				Reset();
				if (OnLongPressEnd != null)
                    OnLongPressEnd(this);
			}
			else
			{
				_curPos = touchInfos[0].Pos;
				if (OnLongPressing != null)
                    OnLongPressing(this);
			}
		}
	}
};

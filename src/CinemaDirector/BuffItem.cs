/*
 * Stores a buff id on a timed cutscene actor action; its timeline callbacks and OnDestroy are all
 * empty, so it only carries data.
 */
using UnityEngine;

namespace CinemaDirector
{
	[System.Serializable]
	[ExecuteInEditMode]
	[CutsceneItem("Action","Buff", CutsceneItemGenre.ActorItem)]
	public class BuffItem : CinemaActorAction
	{
        public int buffid;


		public override void Trigger(GameObject actor)
		{	
		}

		public override void UpdateTime(GameObject actor, float runningTime, float deltaTime)
		{	
		}
		
		public override void End(GameObject actor)
		{	
		}

        public override void ReverseTrigger(GameObject actor)
        {
        }

		public void OnDestroy()
		{
        }
	}
}

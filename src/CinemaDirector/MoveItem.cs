/*
 * Declares distance, speed, acceleration and type for a skill movement action on a cutscene actor;
 * Update and every timeline callback are empty, so it stores data without moving anything.
 */
using UnityEngine;

namespace CinemaDirector
{
	[System.Serializable]
	[ExecuteInEditMode]
	[CutsceneItem("Action","技能位移", CutsceneItemGenre.ActorItem)]
	public class MoveItem : CinemaActorAction
	{
        public float distance;
        public float speed;
        public float acceleration;
        public int type;

      public void Update()
      {
      }


		public override void Trigger(GameObject actor)
		{	
		}

	    public override void UpdateTime(GameObject actor, float runningTime, float deltaTime)
	    {
        }

		public override void End(GameObject actor)
		{	
		}
	}
}

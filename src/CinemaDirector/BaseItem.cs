/*
 * Carries id, search name, type and target type values on a cutscene actor event whose trigger
 * does nothing.
 */
using UnityEngine;

namespace CinemaDirector
{
    [System.Serializable]
    [ExecuteInEditMode]
    [CutsceneItem("Base", "Base", CutsceneItemGenre.ActorItem)]
    public class BaseItem : CinemaActorEvent
    {
        public int id;
        public string searchname;
        public int type;
        public int targettype;

        public override void Trigger(GameObject actor)
        {          
        }
    }
}

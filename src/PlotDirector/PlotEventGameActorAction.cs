/*
 * Holds editor data for a game-actor action. The data covers how actors are picked (by Id, by Type
 * or All), which action to run, a target position with relative-coordinate and navigate flags, an
 * action name and a skill id. The class overrides no PlotElement method.
 */
using UnityEngine;

namespace PlotDirector
{
	[PlotBehaviour(Label = "GameActor Action")]
	public class PlotEventGameActorAction : PlotElement
    {
        public enum CharactorGetModeType
        {
            Id = 0,
            Type = 1,
            All = 2,
        }

        public enum CharactorActionType
        {
            Move = 0,
            Jump = 1,
            Skill = 2,
            FreeAction = 3,
            Revive = 4,
            Dead = 5,
        }

        [PlotVariable]
        public CharactorGetModeType CharactorGetMode = CharactorGetModeType.Id;
        [PlotVariable]
        public int CharactorId = 0;
        [PlotVariable]
        public int CharactorType = 0;
        /// <summary>
        /// Defaults to Jump rather than to the zero value, Move.
        /// </summary>
        [PlotVariable]
        public CharactorActionType CharactorAction = CharactorActionType.Jump;
        
        [PlotVariable]
        public Vector3 TargetPosition = Vector3.zero;
        [PlotVariable]
        public bool RelativeCoordinates = false;
        [PlotVariable]
        public bool Navigate = false;

        [PlotVariable]
        public string ActionName = string.Empty;
        [PlotVariable]
        public int SkillId = 0;
	}
}

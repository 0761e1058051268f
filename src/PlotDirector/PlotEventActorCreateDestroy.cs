using UnityEngine;

namespace PlotDirector
{
    /// <summary>
    /// Data for creating or destroying a character; it has no playback logic. CharacterType
    /// defaults to 8.
    /// </summary>
    public class PlotEventActorCreateDestroy
    {
		public enum ModeType
		{
            Create = 0,
			Destroy = 1,
		}

        [PlotVariable]
        public ModeType Mode = ModeType.Create;
		[PlotVariable] public string CharacterName = string.Empty;
		[PlotVariable] public int CharacterId = 0;
        [PlotVariable] public int CharacterType = 8;
        [PlotVariable] public int Profession = 0;

        [PlotVariable] public Vector3 Position = Vector3.zero;
        [PlotVariable] public Vector3 Rotation = Vector3.zero;

        [PlotVariable] public bool FindByName = false;
	}
}

/*
 * Serializable bundle of cutscene playback settings exposed as plot variables: looping, preview,
 * skipping, music, hiding UI and characters, border, fade time and main-camera control.
 */
using UnityEngine;

namespace PlotDirector.Components {
	[System.Serializable]
	public class ComponentCusceneConfig {
		[PlotVariable]
		public bool isLooping=false;
		[PlotVariable]
		public bool previewMode=false;
		[PlotVariable]
		public bool isSkippable=true;
		[PlotVariable]
		public bool independentMusic=true;
		[PlotVariable]
		public bool hideUI=true;
		[PlotVariable]
		public bool hideCharacter=true;
		[PlotVariable]
		public bool showBorder = true;
		[PlotVariable]
		public float fadeInOutTime=0.7f;
		[PlotVariable]
		public bool mainCameraControl=true;
	}
}

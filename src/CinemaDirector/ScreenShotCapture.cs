/*
 * Fixes the capture frame rate so game time advances by 1/FrameRate each frame, and saves every
 * frame as a numbered PNG in Folder.
 */
using UnityEngine;
using System.IO;

namespace CinemaDirector
{
	public class ScreenshotCapture : MonoBehaviour {
	    public string Folder = "CaptureOutput";
	    public int FrameRate = 24;

	    void Start () {
	        Time.captureFramerate = FrameRate;
	        Directory.CreateDirectory(Folder);
	    }

	    void Update () {
	        string name = string.Format("{0}/shot {1:D04}.png", Folder, Time.frameCount);
	        Application.CaptureScreenshot(name);
	    }
	}
}

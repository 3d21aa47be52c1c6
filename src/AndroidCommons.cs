/*
 * Bridges Unity to the current Android activity: Init fetches and caches the activity from
 * UnityPlayer, and RateApp and Share call activity methods by name, so Init must run first or
 * currActivity is null.
 */
using UnityEngine;
using System;

namespace ObvaZo.Android
{
    public class AndroidCommons
    {
        public delegate void Callback(string message);

        /// <summary>
        /// The values are distinct powers of two, so they combine as bit flags; for example,
        /// SCAN_MUSIC | SCAN_VIDEO gives 5.
        /// </summary>
        public const int SCAN_MUSIC = 1;
        public const int SCAN_PICTURES = 2;
        public const int SCAN_VIDEO = 4;

        private static Callback FilePicked;
        private static Callback OptionsMenuClicked;

        private static Callback PictureTaken;
        private static Callback VideoCaptured;

        private static Callback DirectoryChosen;

        private static Callback ScanEnded;

		private static AndroidJavaObject currActivity;

        private static System.Action pendingAction;
		
		/// <summary>
		/// Each filter is one string of extensions separated by '|', and each extension keeps its
		/// leading dot.
		/// </summary>
		private static string musicFilter = ".mp3|.aac|.wma|.wav|.aiff";
		private static string pictureFilter = ".jpg|.jpeg|.png|.gif|.tif|.tiff|.bmp";
		private static string videoFilter = ".avi|.mov|.3gp|.mp4|.m4v|.mkv|.wmv|.mpg|.mpeg";
        public static void Init()
        {
			AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			currActivity = up.GetStatic<AndroidJavaObject>("currentActivity");
        }

        public static void RateApp()
        {
			currActivity.Call("rateApp");
        }
		
		public static void Share(string title, string subject, string content)
        {
			currActivity.Call("share", title, subject, content);
        }
    }
}

// The start: does the engine's part for one scene.
using UnityEngine;
using UnityEngine.UI;

public static class Example
{
	public static void Main(string[] args)
	{
		GameObject scene = new(), imageGO = new();
		scene.AddComponent<T_Money>();
		AdsManager ads = scene.AddComponent<AdsManager>();
		CrossAd crossAd = scene.AddComponent<CrossAd>();
		ImageDownloader downloader = scene.AddComponent<ImageDownloader>();
		Image image = imageGO.AddComponent<Image>();
		downloader.myImageGO = imageGO;
		downloader.android = args[0];
		// Stored before Play, which runs the components' Awake and Start; both args are required,
		// and a non-integer level throws FormatException.
		PlayerPrefs.SetInt("LevelID", int.Parse(args[1]));
		GameObject.Play();
		// With no sprite set, the null-conditional prints empty width and height instead of
		// throwing.
		Debug.Log($"level {ads.currentLevel}, sprite {image.sprite?.rect.width}x{image.sprite?.rect.height}");
		ads.FailedReklamGoster();
		ads.SuccessReklamGoster();
		crossAd.GoLink();
	}
}

// Stand-ins for the Unity engine and the StartApp and Google Mobile Ads SDKs: only what the scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		/// <summary>
		/// Does nothing here, unlike Unity, which destroys the object, so FindObjectOfType still
		/// finds it.
		/// </summary>
		public static void Destroy(object obj) { }
		/// <summary>
		/// Runs the whole routine at once and ignores what it yields, unlike Unity, which resumes
		/// it across frames.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
	}

	public class GameObject
	{
		static List<MonoBehaviour> kept = new(), added = new();
		internal List<MonoBehaviour> components = new();
		public Transform transform => new(this);
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new();
			components.Add(component); kept.Add(component); added.Add(component);
			return component;
		}
		public static T FindObjectOfType<T>() => kept.OfType<T>().FirstOrDefault();
		// Awake, then Start, on each component added since the last call.
		public static void Play()
		{
			List<MonoBehaviour> playing = added;
			added = new();
			foreach (string message in new[] { "Awake", "Start" })
				foreach (MonoBehaviour component in playing)
					component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public record Transform(GameObject gameObject) { public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault(); }

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new();
		public static int GetInt(string key) => ints.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => ints[key] = value;
	}

	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

	public static class Application { public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url); }

	public class WWW : IDisposable
	{
		byte[] body;
		public string error;
		/// <summary>
		/// Downloads synchronously in the constructor, unlike Unity's WWW, which downloads in the
		/// background.
		/// </summary>
		public WWW(string url) { try { body = new System.Net.WebClient().DownloadData(url); } catch (Exception e) { error = e.Message; } }
		public string data => System.Text.Encoding.UTF8.GetString(body);
		public Texture2D texture => StbImageSharp.ImageResult.FromMemory(body) is var image ? new(image.Width, image.Height) : null;
		public void Dispose() { }
	}

	public record Texture2D(int width, int height);
	public record Rect(float x, float y, float width, float height);
	public record Vector2(float x, float y);
	public record Sprite(Rect rect) { public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new(rect); }
}

namespace UnityEngine.UI { public class Image : MonoBehaviour { public Sprite sprite; } }

namespace UnityEngine.SceneManagement { }

namespace GoogleMobileAds.Api
{
	public enum AdSize { SmartBanner }
	public enum AdPosition { Top }
	public class AdRequest { public class Builder { public AdRequest Build() => new(); } }
	public record BannerView(string adUnitId, AdSize adSize, AdPosition position) { public void LoadAd(AdRequest request) => Console.WriteLine("AdMob banner " + adUnitId); }
}

namespace StartApp
{
	public static class StartAppWrapper
	{
		static void Ask([System.Runtime.CompilerServices.CallerMemberName] string call = null) => Console.WriteLine("StartApp " + call);
		public static void init() => Ask();
		public static void loadAd() => Ask();
		public static void showAd() => Ask();
		public static void showSplash() => Ask();
	}
}

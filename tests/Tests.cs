/*
 * Runs the example scene end to end and checks CrossAd's link handling against the console text
 * the stubs write, using temp files as download URLs.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests
{
	StringWriter output = new();

	/// <summary>
	/// xUnit creates a new instance per test, so each test captures its own console output from
	/// here on.
	/// </summary>
	public Tests() => Console.SetOut(output);

	static string FileUrl(byte[] body)
	{
		string path = Path.GetTempFileName();
		File.WriteAllBytes(path, body);
		return "file://" + path;
	}

	[Fact]
	public void ScenePlays()
	{
		Example.Main(new[] { FileUrl(Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAACgAAAAYCAAAAACt7+AcAAAAEUlEQVR42mNgGAWjYBQMNwAAA9gAAa4p3LEAAAAASUVORK5CYII=")), "3" });
		Assert.NotEmpty(CrossAd.feedText);
		Assert.Equal($"StartApp init\nStartApp loadAd\nStartApp init\nStartApp loadAd\nAdMob banner YOUR_ADMOB_BANNER_AD_UNIT_ID\nStartApp showSplash\n{CrossAd.feedText}\nlevel 3, sprite 40x24\nStartApp showAd\nStartApp loadAd\nStartApp showAd\nStartApp loadAd\n", output.ToString());
	}

	[Fact]
	public void GoLinkOpensOnlyHttpLinksTrimmed()
	{
		CrossAd crossAd = new GameObject().AddComponent<CrossAd>();
		GameObject.Play();
		foreach (string text in new[] { "javascript:alert(1)", "no link", " https://games.example/next \n" })
		{
			crossAd.StartCoroutine(crossAd.getFeed(FileUrl(System.Text.Encoding.UTF8.GetBytes(text))));
			crossAd.GoLink();
		}
		// Exactly one OpenURL line may appear: the two feeds without an http link open nothing,
		// and the third opens with its spaces and newline trimmed.
		Assert.Equal("OpenURL https://games.example/next", Assert.Single(output.ToString().Split('\n'), line => line.StartsWith("OpenURL")));
	}
}

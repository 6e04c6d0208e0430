/*
 * Initializes StartApp and preloads an ad, then shows a splash screen on Start. It also downloads
 * a text feed into a static field, which GoLink later opens as a link.
 */
using UnityEngine;
using System.Collections;

public class CrossAd : MonoBehaviour {

	public static string feedText=string.Empty;



	void Awake()
	{
		StartApp.StartAppWrapper.init ();
		StartApp.StartAppWrapper.loadAd ();




	}


	// Use this for initialization
	void Start () {

		StartApp.StartAppWrapper.showSplash ();

		StartCoroutine (getFeed("http://feeds.example/crossgames/CrossAd.txt"));
	}


	public IEnumerator getFeed(string URL)
	{
		WWW stringWWW = new WWW (URL);

		yield return stringWWW;

		if (stringWWW.error==null) {


		
			feedText = stringWWW.data;

		} else {
		
			// On failure, the error message replaces the feed text.
			feedText = stringWWW.error;

		}

		stringWWW.Dispose ();

        Debug.Log(feedText);


    }

	public void GoLink()
	{
        // Trimming removes surrounding whitespace, such as a trailing newline, from the downloaded
        // text.
        string link = feedText == null ? string.Empty : feedText.Trim();
        System.Uri uri;
        // Only an absolute http or https address is opened; empty text or any other scheme does
        // nothing.
        if (System.Uri.TryCreate(link, System.UriKind.Absolute, out uri)
            && (uri.Scheme == System.Uri.UriSchemeHttp || uri.Scheme == System.Uri.UriSchemeHttps))
        {
            Application.OpenURL(link);
        }
    }


}

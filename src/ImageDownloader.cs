/*
 * Downloads an image from the address in the android field when the object wakes, and shows it as
 * a sprite on the Image of myImageGO.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ImageDownloader : MonoBehaviour
{

    public GameObject myImageGO;

    public string android="android";
    public string ios="ios";



    private void Awake()
    {



        StartCoroutine(LoadImage(android));
    }

   
    IEnumerator LoadImage(string loadedURL)
    {
        Texture2D texture = new Texture2D(0, 0);
        using WWW www = new WWW(loadedURL);
        yield return www;
        // The placeholder texture is released first; on a download error the coroutine ends and
        // the Image keeps its sprite.
        Destroy(texture);
        if (www.error != null) yield break;
        texture = www.texture;
        // The rect covers the whole texture, and pivot 0.5, 0.5 centres the sprite.
        Sprite sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));

        myImageGO.transform.GetComponent<Image>().sprite = sprite;
    }


}

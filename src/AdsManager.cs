/*
 * Starts the StartApp wrapper and preloads an interstitial when the object wakes. On Start it
 * reads the saved level and requests a top banner through Google Mobile Ads. Both public show
 * methods go through one helper that shows the loaded interstitial and then loads the next one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;


public class AdsManager : MonoBehaviour
{


	private T_Money tMoney;

	public static int failedReklamSayac=0;
    public static int successReklamSayac;

	public int currentLevel;



	void Awake()
	{
		StartApp.StartAppWrapper.init ();
		StartApp.StartAppWrapper.loadAd ();


    }





    private void RequestBanner()
    {



        string adUnitId = "YOUR_ADMOB_BANNER_AD_UNIT_ID";

        // SmartBanner sizes the banner to the screen width, and the view is kept only in this
        // local.
        BannerView bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Top);


        AdRequest request = new AdRequest.Builder().Build();

        // Load the banner with the request.
        bannerView.LoadAd(request);

    }




    void Start()
    {

        tMoney = GameObject.FindObjectOfType<T_Money> ();


		// Returns 0 when no LevelID key has been saved.
		currentLevel = PlayerPrefs.GetInt("LevelID");
		RequestBanner ();

    }


    void Update()
    {



    }

    public void FailedReklamGoster()
	{
			




		  
            StartAppInter ();
     

	}

	public void SuccessReklamGoster()
	{

		 StartAppInter ();





	}

	void StartAppInter()
	{
		// Loading again right after showing keeps an ad ready for the next call.
		StartApp.StartAppWrapper.showAd ();
		StartApp.StartAppWrapper.loadAd ();
	}



}

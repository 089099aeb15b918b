/*
 * Forwards banner and interstitial ad calls to Android Java plugin objects that Awake creates and
 * stores in static fields shared by all instances.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayAdController : MonoBehaviour
{
	[NonSerialized]
	private static  PlayAdController s_Controller;
	
	[NonSerialized]
	private static  AndroidJavaObject banner;
	
	[NonSerialized]
	private static  AndroidJavaObject interstitial;
	
	[NonSerialized]
	private static  int iTime = 0;
	
	  public void  Awake (){
		s_Controller = this;
		interstitial = new AndroidJavaObject("com.example.googleplayplugin.playinterstatial");
		banner = new AndroidJavaObject("com.example.googleplayplugin.playbanner");
	}
	
	  public void  Start (){
		}
	
	  /// <summary>
	  /// Needs Awake to have run first, or banner is still null.
	  /// </summary>
	  public void display_banner (){
		banner.Call("displayBanner");
	}
	
	  public void hide_banner (){
		banner.Call("hideBanner");
	}
	
	  public void display_interestail (){
		interstitial.Call("displayInterstitial");
}
	
	  public void  Update (){
		
		//only for the interstatial ads
		if (interstitial.Call<bool>("isInterstitialLoaded"))
			interstitial.Call("displayInterstitial");	
				
	}
}

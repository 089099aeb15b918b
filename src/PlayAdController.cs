using System;
using UnityEngine;

[Serializable]
public class PlayAdController : MonoBehaviour
{
	[NonSerialized]
	private static  PlayAdController s_Controller;
	
	[NonSerialized]
	private static  AndroidJavaObject jo;
	
	[NonSerialized]
	private static  AndroidJavaObject jo1;
	
	[NonSerialized]
	private static  int iTime = 0;
	
	  public void  Awake (){
		s_Controller = this;
		// Created once in Awake, so Update assumes it exists.
		jo1 = new AndroidJavaObject("com.example.googleplayplugin.playinterstatial");
		jo = new AndroidJavaObject("com.example.googleplayplugin.playbanner");
	}
	
	  public void  Start (){
		}
	
	  public void display_banner (){
		jo.Call("displayBanner");
	}
	
	  public void hide_banner (){
		jo.Call("hideBanner");
	}
	
	  public void display_interestail (){
		jo1.Call("displayInterstitial");
}
	
	  /// <summary>
	  /// Polls every frame and shows the ad again whenever the plugin reports it loaded.
	  /// </summary>
	  public void  Update (){
		
		//only for the interstatial ads
		if (jo1.Call<bool>("isInterstitialLoaded"))
			jo1.Call("displayInterstitial");	
				
	}
}

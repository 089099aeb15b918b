using System;
using UnityEngine;

[Serializable]
public class ScaledHelloGui : MonoBehaviour
{
	public float native_width;
	public float native_height;
	
	public ScaledHelloGui()
	{		
		//screen size for tablet present scenario also phone resolution
		native_width = 1920;//phone 1080x1920
		native_height = 1080;//pad 2048x1536
	}
	
	  public void  Start (){
	}
	
	  public void  Update (){
	}
	
	  public void  OnGUI (){

	 // Scale is the real screen over the 1920x1080 design size, e.g. 960 wide gives 0.5, so the
	 // box is laid out in design pixels.
	 float scaleX = Screen.width / native_width;
	 float scaleY = Screen.height / native_height;
	 GUI.matrix =  Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(scaleX, scaleY, 1));
	 // Box at 810,490 sized 300x100 sits centred in 1920x1080.
	 GUI.Box (new Rect (810, 490, 300, 100), "Hello World!");
    }
}

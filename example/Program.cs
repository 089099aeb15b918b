// Does Unity's part and no more: builds the scene, then runs a frame for each line read.
using UnityEngine;

if (args.Length > 1)
{
	Screen.width = int.Parse(args[0]);
	Screen.height = int.Parse(args[1]);
}
Camera.main.transform.position = new Vector3(0, 0, -10);
var dragger = new drag { hello = new GameObject { tag = "Player" } };
new GameObject().transform.position = new Vector3(3, 0, 0);
var ads = new PlayAdController();
ads.Awake();
var gui = new ScaledHelloGui();
string line;
while ((line = System.Console.ReadLine()) != null)
{
	var mouse = line.Split(' ');
	if (mouse.Length == 3)
		Input.Set(new Vector3(float.Parse(mouse[0]), float.Parse(mouse[1]), 0), mouse[2] == "1");
	else
	{
		typeof(PlayAdController).GetMethod(line).Invoke(ads, null);
		Input.Set(Input.mousePosition, Input.GetMouseButton(0));
	}
	dragger.Update();
	ads.Update();
	gui.OnGUI();
	MonoBehaviour.print("hello at " + dragger.hello.transform.position);
}

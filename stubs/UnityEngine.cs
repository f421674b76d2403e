// Stand-in for the Unity engine: only what the scripts call, and a small player loop.
using static System.Reflection.BindingFlags;

namespace UnityEngine {
public class MonoBehaviour {
	static List<(MonoBehaviour who,string method,float due)> invokes=new();
	public static void print(object message){Console.WriteLine(message);}
	public void Invoke(string methodName,float time){invokes.Add((this,methodName,Time.time+time));}
	// Calls a method by name, private ones too, as the engine does.
	public void SendMessage(string methodName,object value=null){
		GetType().GetMethod(methodName,Instance|Public|NonPublic)?.Invoke(this,value==null?null:new[]{value});
	}
	// One frame: scaled time moves, due Invokes run, then Update and OnGUI.
	public static void Step(float seconds,params MonoBehaviour[] scripts){
		Time.time+=Time.deltaTime=seconds*Time.timeScale;
		foreach(var i in invokes.ToArray())
			if(i.due<=Time.time){invokes.Remove(i);i.who.SendMessage(i.method);}
		foreach(var s in scripts)s.SendMessage("Update");
		foreach(var s in scripts)s.SendMessage("OnGUI");
	}
}
public class GameObject {
	public string tag;
	public bool activeSelf=true;
	public void SetActive(bool value){activeSelf=value;}
}
public class Collider {public GameObject gameObject;}
public class Collision {public GameObject gameObject;}
public static class PlayerPrefs {
	static Dictionary<string,string> prefs=new();
	public static void SetString(string key,string value){prefs[key]=value;}
	public static string GetString(string key){return prefs.GetValueOrDefault(key,"");}
}
public static class Application {
	public static string loadedLevelName;
	public static void LoadLevel(string name){loadedLevelName=name;}
}
public static class Time {public static float deltaTime,time,timeScale=1;}
public static class Mathf {public static int FloorToInt(float f){return (int)Math.Floor(f);}}
public static class Screen {public static int width,height;}
public struct Rect {public Rect(float x,float y,float width,float height){}}
public class GUIStyle {}
// No renderer: the last label is kept to be read.
public static class GUI {
	public static string lastLabel;
	public static void Label(Rect position,string text,GUIStyle style){lastLabel=text;}
}
}

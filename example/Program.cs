// Does the engine's part: loads a level, wires its objects and runs the scripts.
using UnityEngine;

// A one-second step at time scale 1 moves Time.time by one second, and these 75 steps bring it to
// 75 before the collisions are sent.
new optionsScript().onClickkSteer();
Application.LoadLevel("Level 3");
var endpoint=new endpointScript{winmenu=new(),UIss=new()};
// The timer gets the endpoint's UIss object as its UIs, so a SetActive from either script shows in
// both.
var timer=new timerScript{overmenu=new(),UIs=endpoint.UIss};
endpoint.winmenu.SetActive(false);
endpoint.SendMessage("Start");
for(int i=0;i<75;i++)MonoBehaviour.Step(1,endpoint,timer);
new bodyColliderScript().SendMessage("OnCollisionEnter",new Collision{gameObject=new(){tag="ground"}});
endpoint.SendMessage("OnTriggerEnter",new Collider{gameObject=new(){tag="Car"}});
MonoBehaviour.Step(0.5f,endpoint,timer);
Console.WriteLine($"{PlayerPrefs.GetString("Option")}, {GUI.lastLabel}, win menu shown: {endpoint.winmenu.activeSelf}, {PlayerPrefs.GetString("LevelLock")}, time scale {Time.timeScale}");

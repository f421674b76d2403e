using UnityEngine;
using Xunit;

public class ScriptTests {
	StringWriter console=new();

	public ScriptTests(){
		Console.SetOut(console);
		Time.timeScale=1;
	}

	[Theory,InlineData("Tilt"),InlineData("Steer")]
	public void OptionIsStoredAndLevelsLoaded(string option){
		Application.LoadLevel("Options");
		new optionsScript().SendMessage("onClickk"+option);
		Assert.Equal(option,PlayerPrefs.GetString("Option"));
		Assert.Equal("Levels",Application.loadedLevelName);
	}

	[Fact]
	public void CrashIsOnlyTheGround(){
		var body=new bodyColliderScript();
		body.SendMessage("OnCollisionEnter",new Collision{gameObject=new(){tag="wall"}});
		// An empty capture shows the wall hit printed nothing.
		Assert.Equal("",console.ToString());
		body.SendMessage("OnCollisionEnter",new Collision{gameObject=new(){tag="ground"}});
		Assert.Equal("Game Over",console.ToString().Trim());
	}

	[Fact]
	public void FinishShowsWinMenuRecordsLevelThenAd(){
		var endpoint=new endpointScript{winmenu=new(),UIss=new()};
		void Enter(string tag){endpoint.SendMessage("OnTriggerEnter",new Collider{gameObject=new(){tag=tag}});}
		endpoint.winmenu.SetActive(false);
		Application.LoadLevel("Level 11");
		endpoint.SendMessage("Start");
		Enter("Wall");
		Assert.False(endpoint.winmenu.activeSelf);
		Enter("Car");
		// GetString returns "" for a missing key, so this checks that nothing was stored while
		// "Level 11" was loaded.
		Assert.Equal("",PlayerPrefs.GetString("LevelLock"));
		Application.LoadLevel("Level 10");
		Enter("Car");
		Assert.Equal("Level 10",PlayerPrefs.GetString("LevelLock"));
		Assert.True(endpoint.winmenu.activeSelf);
		Assert.False(endpoint.UIss.activeSelf);
		Assert.True(endpointScript.Win);
		// Step scales its seconds by the current Time.timeScale before running Invokes due by the
		// new Time.time, so the ad's delay is checked across two frames.
		MonoBehaviour.Step(0.2f);
		Assert.DoesNotContain("AdMob",console.ToString());
		MonoBehaviour.Step(0.1f);
		Assert.Contains("AdMob",console.ToString());
		Assert.Equal(0.001f,Time.timeScale);
	}

	[Fact]
	public void TimerCountsDownThenGameOverWithOneAd(){
		var timer=new timerScript{overmenu=new(),UIs=new()};
		timer.overmenu.SetActive(false);
		// Each Step adds its scaled seconds to Time.time and sets deltaTime, then runs Update and
		// OnGUI.
		MonoBehaviour.Step(60,timer);
		Assert.Equal("1:00",GUI.lastLabel);
		MonoBehaviour.Step(60,timer);
		// These extra Updates reuse the last deltaTime; the test still expects a single Heyzap
		// line.
		timer.SendMessage("Update");
		timer.SendMessage("Update");
		Assert.True(timer.overmenu.activeSelf);
		Assert.False(timer.UIs.activeSelf);
		Assert.Equal(0.001f,Time.timeScale);
		Assert.Equal("Ad: Heyzap",console.ToString().Trim());
	}
}

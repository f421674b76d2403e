/*
 * Ends a level when a Car-tagged collider enters this trigger. It saves the current level name,
 * replaces the in-game UI with the win menu and sets the static Win flag. A quarter second later
 * it shows an ad and nearly freezes time. Start hides the banner and clears Win.
 */
using UnityEngine;

public class endpointScript : MonoBehaviour {

public GameObject winmenu;
public GameObject UIss;
/// <summary>
/// Static, so other scripts can read it without a reference.
/// </summary>
public static bool Win;
	// Use this for initialization
	void Start () {
AdsManager.Instance.HideBannner();
Win=false;
	}
	void WinAd()
	{
		AdsManager.Instance.ShowUnityaddAndAdmob();
		Time.timeScale=0.001f;
	}
	void OnTriggerEnter (Collider col){
if(col.gameObject.tag=="Car"){
    // Invoke counts scaled time, so this runs before the slowdown it applies.
    Invoke("WinAd",0.25f);
    // Only scenes named Level 1 to Level 10 update LevelLock; other names leave it unchanged.
    if(Application.loadedLevelName=="Level 1")
    {PlayerPrefs.SetString("LevelLock","Level 1");}
    if(Application.loadedLevelName=="Level 2")
    {PlayerPrefs.SetString("LevelLock","Level 2");}
    if(Application.loadedLevelName=="Level 3")
    {PlayerPrefs.SetString("LevelLock","Level 3");}
    if(Application.loadedLevelName=="Level 4")
    {PlayerPrefs.SetString("LevelLock","Level 4");}
    if(Application.loadedLevelName=="Level 5")
    {PlayerPrefs.SetString("LevelLock","Level 5");}
    if(Application.loadedLevelName=="Level 6")
    {PlayerPrefs.SetString("LevelLock","Level 6");}
    if(Application.loadedLevelName=="Level 7")
    {PlayerPrefs.SetString("LevelLock","Level 7");}
    if(Application.loadedLevelName=="Level 8")
    {PlayerPrefs.SetString("LevelLock","Level 8");}
    if(Application.loadedLevelName=="Level 9")
    {PlayerPrefs.SetString("LevelLock","Level 9");}
    if(Application.loadedLevelName=="Level 10")
    {PlayerPrefs.SetString("LevelLock","Level 10");}
	winmenu.SetActive(true);
	UIss.SetActive(false);
	Win=true;

}
}

}

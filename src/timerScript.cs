using UnityEngine;

public class timerScript : MonoBehaviour {
float tim;
int seconds,minutes;
public GameObject overmenu; 
public GameObject UIs; 
public GUIStyle guistyle;
bool isadshow=false;
// Use this for initialization
void Start () {


}

// Update is called once per frame
void Update () {
tim+=Time.deltaTime;
// minutes is set in OnGUI; this fires once it reaches 2, at 120 seconds.
if(minutes>1){
	if(!isadshow)
	{
		AdsManager.Instance.ShowHeyzapp();
		isadshow=true;
	}
Time.timeScale=0.001f;
overmenu.SetActive(true);
UIs.SetActive(false);
tim=0;
}

		}
void OnGUI()
		
{

minutes=Mathf.FloorToInt(tim/60F);
seconds=Mathf.FloorToInt(tim-minutes*60);
// Counts down from 2:00; at 75 seconds it shows 0:45.
string label=string.Format("{0:0}:{1:00}",1-minutes+(60-seconds)/60,(60-seconds)%60);
GUI.Label(new Rect(Screen.width*1/2,Screen.height*1/18,100,50),label,guistyle);

}
}

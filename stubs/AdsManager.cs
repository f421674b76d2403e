// Stand-in for the ad networks: shows no ad, says which was asked for.

public class AdsManager {
	public static AdsManager Instance=new();
	public void HideBannner(){Console.WriteLine("Ad: hide banner");}
	public void ShowUnityaddAndAdmob(){Console.WriteLine("Ad: Unity Ads and AdMob");}
	public void ShowHeyzapp(){Console.WriteLine("Ad: Heyzap");}
}

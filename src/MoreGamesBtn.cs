using UnityEngine;

public class MoreGamesBtn : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}

	public void moreGames()
	{
		// The market scheme opens the Play Store app; "pub:" lists all apps by that publisher.
		Application.OpenURL("market://search?q=pub:Sample Studio");
	}
}

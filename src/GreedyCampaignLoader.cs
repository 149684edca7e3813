/*
 * Keeps one loader across scene loads, starts the GreedyGame agent on Android with a listener, and
 * shows or hides the scene object named GreedyAds as the agent reports whether a campaign is
 * available.
 */
using UnityEngine;
using UnityEngine.UI;
using GreedyGame.Runtime;

public class GreedyCampaignLoader : SingletoneBase<GreedyCampaignLoader> {
	static GameObject adsUnit;
	private static GreedyCampaignLoader instance;

	void Awake () {
		if (instance == null) {
			instance = this;
			DontDestroyOnLoad (this);
		}
		else if (this != instance) {
			Destroy (this.gameObject);
		}

		adsUnit = GameObject.Find ("GreedyAds");

		if( Application.platform == RuntimePlatform.Android) {
			GreedyGameAgent.Instance.init (new GreedyAgentListener ());
		}
	}

	private static void SetAdUnitActive(bool status) {
		// Unity's object truthiness makes this a no-op when no GreedyAds object was found, so
		// availability callbacks then change nothing.
		if (adsUnit) {
			adsUnit.SetActive (status);

			if (status) {
				// Restart animations related to ads
				for (int i = 0; i < adsUnit.transform.childCount; i++) {
					adsUnit.transform.GetChild (i).gameObject.SetActive (false);
					adsUnit.transform.GetChild (i).gameObject.SetActive (true);
				}
			}
		}
	}

	/// <summary>
	/// Its availability callbacks route into the static SetAdUnitActive.
	/// </summary>
	public class GreedyAgentListener : IAgentListener {
		public void onAvailable() {
			GreedyCampaignLoader.SetAdUnitActive (true);
		}

		public void onUnavailable() {
			GreedyCampaignLoader.SetAdUnitActive (false);
		}

		public void onFound() {

		}
		public void onProgress(int progress) {

		}
		public void onError(string error) {
			Debug.Log ("Greedy onError"+ error);
		}
	}
}

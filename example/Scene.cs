/*
 * Sets the platform to Android, builds a Banner under GreedyAds, two campaign loaders and one
 * float-unit loader per argument, then fires ad events and destroys the float-unit objects.
 */
using UnityEngine;
using GreedyGame.Runtime;

// Plays the engine's and the ad server's part: builds the scene, then sends campaign events.
public static class Scene {
	public static void Main(string[] args) {
		Application.platform = RuntimePlatform.Android;
		new GameObject("Banner").transform.SetParent(new GameObject("GreedyAds").transform);
		new GameObject("Loader").AddComponent(new GreedyCampaignLoader());
		new GameObject("Second loader").AddComponent(new GreedyCampaignLoader());
		foreach (string unit in args) {
			new GameObject(unit).AddComponent(new FloatUnitLoader { FloatUnit = unit });
		}
		// Holds the listener passed to the most recent init call.
		IAgentListener listener = GreedyGameAgent.Instance.listener;
		listener.onAvailable();
		listener.onUnavailable();
		listener.onError(": no fill");
		foreach (string unit in args) {
			GameObject.Destroy(GameObject.Find(unit));
		}
	}
}

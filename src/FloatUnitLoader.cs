/*
 * Asks the shared GreedyGameAgent to fetch the float unit named by FloatUnit at Start, and removes
 * it when this object is destroyed.
 */
using UnityEngine;
using GreedyGame.Runtime;

public class FloatUnitLoader : MonoBehaviour {
	public string FloatUnit;
	private GreedyGameAgent greedyGameAgent;

	void Awake() {
		Debug.Log(string.Format("FloatUnitLoader - awake {0}",FloatUnit));
		greedyGameAgent = GreedyGameAgent.Instance;
	}

	// Use this for initialization
	void Start () {
		greedyGameAgent.fetchFloatUnit(FloatUnit);
	}

	void OnDestroy() {
		greedyGameAgent.removeFloatUnit(FloatUnit);
	}
}

// Stand-in for the ad service: it reaches no ad server; a caller plays the server through the listener it keeps.
using UnityEngine;

namespace GreedyGame.Runtime {
	public interface IAgentListener {
		void onAvailable();
		void onUnavailable();
		void onError(string error);
	}

	public class GreedyGameAgent {
		public static readonly GreedyGameAgent Instance = new();
		public IAgentListener listener;

		public void init(IAgentListener listener) {
			this.listener = listener;
		}

		public void fetchFloatUnit(string unit) => Debug.Log("float unit " + unit + " shown");

		public void removeFloatUnit(string unit) => Debug.Log("float unit " + unit + " removed");
	}

	public class SingletoneBase<T> : MonoBehaviour {
	}
}

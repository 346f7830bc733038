/*
 * Reports the win and loss pages to Unity Analytics as named custom events.
 */
using UnityEngine;
using UnityEngine.Analytics;

public class EventAnalytics : MonoBehaviour {

	public void OnWinPage () {
		Analytics.CustomEvent ("WinPage");
	}

	public void OnLostPage () {
		Analytics.CustomEvent ("LostPage");
	}
}

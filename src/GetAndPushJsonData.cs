/*
 * Adds one to the Keys count saved in PlayerPrefs; an unset count starts at 0.
 */
using UnityEngine;

public class GetAndPushJsonData : MonoBehaviour {

	public void SetKeysEvent () {
		PlayerPrefs.SetInt ("Keys", PlayerPrefs.GetInt ("Keys") + 1);
	}
}

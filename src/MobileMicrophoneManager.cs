/*
 * Plain holder of speed values and an update flag, with no logic.
 */
using UnityEngine;

public class MobileMicrophoneManager : MonoBehaviour {

	public bool canUpdate;
	public float currentSpeed;
	public float SpeedUIInit;
}

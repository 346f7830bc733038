/*
 * Stops every listed car by disabling its CarPhysics component.
 */
using UnityEngine;

public class ResetManager : MonoBehaviour {

	public CarPhysics[] cars;

	public void DisableCarsUpdate () {
		foreach (CarPhysics car in cars) {
			car.enabled = false;
		}
	}
}

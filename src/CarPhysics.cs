/*
 * A car component that holds its drift Animator; ResetManager switches it off.
 */
using UnityEngine;

public class CarPhysics : MonoBehaviour {

	public Animator carDrift;
}

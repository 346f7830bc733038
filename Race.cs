/*
 * Builds a small scene in code and fires the finish-line trigger once. Finish tags the car, wakes
 * a SoundManager so its static instance is set, wires a WinningCondition to fresh parts, and
 * returns it so its pages can be read.
 */
using UnityEngine;

// The engine's part: builds the scene and lets a car cross the finish line.
public static class Race {

	public static WinningCondition Finish (string tag) {
		GameObject car = new GameObject (tag);
		car.AddComponent<CarPhysics> ().carDrift = new Animator ();
		new SoundManager { source = new AudioSource () }.SendMessage ("Awake");
		WinningCondition finishLine = new WinningCondition {
			resetManager = new ResetManager { cars = car.GetComponentsInChildren<CarPhysics> () },
			eventAnalytics = new EventAnalytics (),
			weChatManager = new GetAndPushJsonData (),
			mobileMicrophone = new MobileMicrophoneManager (),
			travellingCamera = new Animator (),
			finishParticles = new GameObject (),
			canvasUI = new PageManager { currentPage = new CanvasGroup () },
			youWin = new CanvasGroup (),
			simpleKey = new GameObject (),
			KeyLimited = new GameObject (),
			youLose = new CanvasGroup ()
		};
		// The collider carries the car's tag, since Component.tag reads the GameObject it was
		// added to.
		finishLine.SendMessage ("OnTriggerEnter", car.AddComponent<Collider> ());
		return finishLine;
	}

	static void Main () {
		Console.WriteLine ("Win page alpha: " + Finish ("player").youWin.alpha);
	}
}

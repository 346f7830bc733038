/*
 * Ends a race when a collider enters this trigger. The first entry stops the microphone-driven
 * speed, plays confetti and sounds, freezes the cars and starts the end-race camera. It also
 * detaches and turns the entering car. Three seconds later it picks the win or lose page from that
 * car's tag.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class WinningCondition : MonoBehaviour {

	public bool isCheck;

	public ResetManager resetManager;
	public EventAnalytics eventAnalytics;
	public GetAndPushJsonData weChatManager;

	// UI
	public MobileMicrophoneManager mobileMicrophone;
	public Animator travellingCamera;
	public GameObject finishParticles;

	// Canvas Win/Lose
	public PageManager canvasUI;

	public CanvasGroup youWin;
	public GameObject simpleKey;
	public GameObject KeyLimited;
	public CanvasGroup youLose;
		
	// Use this for initialization
	void Start () {
		isCheck = false;
	}

	void OnTriggerEnter (Collider other){
		// isCheck is a one-shot latch that Start clears and nothing here resets, so any later car
		// entering is ignored.
		if (isCheck == false) {
			isCheck = true;

			// UI and Gameplay
			finishParticles.SetActive (true);

			mobileMicrophone.canUpdate = false;
			mobileMicrophone.currentSpeed = 0;
			mobileMicrophone.SpeedUIInit = 0;

			Animator[] confettis = finishParticles.GetComponentsInChildren <Animator>();

			for (int i = 0; i < confettis.Length; ++i) {
				confettis [i].Play ("confettis", 0, 0f);
			}

			SoundManager.instance.LoadSound("CoD-Skidding", 0.02f, 1f);
			SoundManager.instance.LoadSound("CoD-Fireworks-Confetti", 0.02f, 1f);
			SoundManager.instance.LoadSound ("CoD-Audience-Cheering", 0.02f, 1f);
			
			resetManager.DisableCarsUpdate ();
			travellingCamera.SetBool ("IsEndRace", true);

			// Clearing the parent stops the car from moving with its former parent.
			other.transform.parent = null;

			other.GetComponent <CarPhysics>().carDrift.Play ("Travelling&Drift", 0, 0f);
			other.GetComponent<CarPhysics>().transform.Rotate(Vector3.right * 90);

			// The tag is passed in now because the page is chosen only after the delay.
			StartCoroutine (LoadCanvasPanelAfter (3f, other.tag));
		}
	}
	
	IEnumerator LoadCanvasPanelAfter(float delay, string carTag){
		yield return new WaitForSeconds (delay);
		SoundManager.instance.UnloadAllSound ();
		// Any other tag shows no page, though the finish effects have already run.
		switch (carTag) {
		case "player":
			YouWin ();
			break;
		case "playerIA":
			YouLose ();
			break;
		default:
			break;
		}
	}

	public void YouLose() {
		eventAnalytics.OnLostPage();
		SoundManager.instance.LoadMusic("Loop1", 0.02f);

		canvasUI.SwitchPage(youLose);
	}
	
	public void YouWin() {
        weChatManager.SetKeysEvent();

		eventAnalytics.OnWinPage ();
		SoundManager.instance.LoadMusic ("CoD-Winning-Music", 0.02f);

		canvasUI.SwitchPage(youWin);

		// A stored "Keys" value of exactly 10 shows the limited key, while any other value
		// (PlayerPrefs returns 0 when the key is missing) shows the simple one.
		if (PlayerPrefs.GetInt("Keys") == 10) {
			simpleKey.SetActive(false);
			KeyLimited.SetActive(true);
		} else {
			simpleKey.SetActive(true);
			KeyLimited.SetActive(false);
		}
	}
}

/*
 * Each frame, checks whether money is below zero while the job tick value is at or under zero; if
 * so, shows a failure message and reloads the Main scene after seven seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class GameOver : MonoBehaviour {

	public Text infoWindow;
	public StatManager statmanager;
	public JobManager jobmanager;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if (statmanager.money < 0 && jobmanager.tickValue <= 0) {
			StartCoroutine (EndGame ());
			// Disabling the component stops Update, so EndGame is started only once.
			enabled = false;
		}
	}

	IEnumerator EndGame() {
				while (true) {
						infoWindow.text = "You have failed at Life!";
						yield return new WaitForSeconds (7);
						RestartGame ();
				}
		}

	public void RestartGame() {
		Application.LoadLevel ("Main");
	}
}

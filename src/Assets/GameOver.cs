using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class GameOver : MonoBehaviour {

	public Text infoWindow;
	public StatManager statmanager;
	public JobManager jobmanager;

	// Use this for initialization
	void Start () {
		StartCoroutine (EndGame ());
	}
	
	// Update is called once per frame
	void Update () {
		if (statmanager.money < 0 && jobmanager.tickValue <= 0) {
			RestartGame ();
		}
	}

	IEnumerator EndGame() {
				while (true) {
						RestartGame ();
						infoWindow.text = "You have failed at Life!";
						yield return new WaitForSeconds (7);
				}
		}

	public void RestartGame() {
		Application.LoadLevel ("Main");
	}
}

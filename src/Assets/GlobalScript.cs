/*
 * Tracks play time each frame, mirrors StatManager's moneyPerClick and quits on Escape. A reset
 * takes two steps: ResetGame shows a confirmation panel, whose yes button reloads the Main scene
 * and whose no button hides it.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class GlobalScript : MonoBehaviour {

	public StatManager statmanager;
	public SkillManager skillmanager;

	public GameObject ConfirmPanel;

	public int moneyPerClick;

	public int totalClicks;
	public float totalMoneyEarned;
	public float currentPlayTime, totalPlayTime;
	public string timeConverterCurrent, timeConverterTotal;

	private bool YesNo;

	// Use this for initialization
	void Awake () {
		moneyPerClick = 0;
		totalClicks = 0;
		// Only the session timer is zeroed here; totalPlayTime keeps whatever value it starts
		// with.
		currentPlayTime = 0;
	}
	
	// Update is called once per frame
	void Update () {
		TimeTracker ();

		moneyPerClick = statmanager.moneyPerClick;

		if (Input.GetKey (KeyCode.Escape)) {
			Application.Quit ();
		}
	}

	public void TimeTracker(){
		currentPlayTime = currentPlayTime + Time.deltaTime;
		totalPlayTime = totalPlayTime + Time.deltaTime;

		var timeSpan = TimeSpan.FromSeconds(currentPlayTime);
		// TimeSpan.Hours wraps at 24, so 90061 seconds (one day, 1 h 1 m 1 s) formats as 01:01:01.
		timeConverterCurrent = string.Format("{0:D2}:{1:D2}:{2:D2}", timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds);

		var totalTimeSpan = TimeSpan.FromSeconds(totalPlayTime);
		timeConverterTotal = string.Format("{0:D2}:{1:D2}:{2:D2}", totalTimeSpan.Hours, totalTimeSpan.Minutes, totalTimeSpan.Seconds);
	}

	public void ResetGame(){
		ConfirmPanel.SetActive (true);
	}

	public void MsgBoxConfirmationYes(){
		YesNo = true;
		ResetChecker ();
	}

	public void MsgBoxConfirmationNo(){
		YesNo = false;
		ConfirmPanel.SetActive (false);
	}
	
	public void ResetChecker(){

		if (YesNo == true) {
			YesNo = false;
			Application.LoadLevel ("Main");
		}
		if (YesNo == false) {
			return;
		}
	}
}

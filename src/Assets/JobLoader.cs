/*
 * Handles the job selection screen buttons. Each job choice plays the button sound, hides the
 * chooser, activates the main game and tutorial panels, and stores the job's name string in the
 * shared StatManager. Back returns to the main menu without setting a job.
 */
using UnityEngine;

public class JobLoader : MonoBehaviour {

	public GameObject mainMenu;
	public GameObject main;
	public GameObject chooseJob;
	public GameObject tutorial;
	public StatManager statmanager;
	public Settings settings;

	/// <summary>
	/// Only swaps the chooser back for the main menu and leaves the main and tutorial panels as
	/// they are.
	/// </summary>
	public void BackButton(){
		settings.SoundButtonPress();
		mainMenu.SetActive (true);
		chooseJob.SetActive (false);
	}

	/// <summary>
	/// Chef and Architect store the job after activating the panels, whereas the later handlers
	/// store it first. Code that runs as main becomes active therefore sees a different jobChoice
	/// depending on the handler.
	/// </summary>
	public void ChooseChef(){
		settings.SoundButtonPress ();
		chooseJob.SetActive (false);
		main.SetActive (true);
		tutorial.SetActive (true);
		statmanager.jobChoice = "Chef";
	}

	public void ChooseArchitect(){
		settings.SoundButtonPress ();
		chooseJob.SetActive (false);
		main.SetActive (true);
		tutorial.SetActive (true);
		statmanager.jobChoice = "Architect";
	}

	public void ChoosePolice(){
		settings.SoundButtonPress ();
		statmanager.jobChoice = "Police";
		chooseJob.SetActive (false);
		main.SetActive (true);
		tutorial.SetActive (true);
	}

	public void ChooseBusiness(){
		settings.SoundButtonPress ();
		statmanager.jobChoice = "Business";
		chooseJob.SetActive (false);
		main.SetActive (true);
		tutorial.SetActive (true);
	}

	public void ChooseInvestor(){
		settings.SoundButtonPress ();
		statmanager.jobChoice = "Investor";
		chooseJob.SetActive (false);
		main.SetActive (true);
		tutorial.SetActive (true);
	}

	public void ChooseMafia(){
		settings.SoundButtonPress ();
		statmanager.jobChoice = "Mafia";
		chooseJob.SetActive (false);
		main.SetActive (true);
		tutorial.SetActive (true);
	}

	public void ChooseTeacher(){
		settings.SoundButtonPress ();
		statmanager.jobChoice = "Teacher";
		chooseJob.SetActive (false);
		main.SetActive (true);
		tutorial.SetActive (true);
	}

	public void ChooseDoctor(){
		settings.SoundButtonPress ();
		statmanager.jobChoice = "Doctor";
		chooseJob.SetActive (false);
		main.SetActive (true);
		tutorial.SetActive (true);
	}

	public void ChooseElectrician(){
		settings.SoundButtonPress ();
		statmanager.jobChoice = "Electrician";
		chooseJob.SetActive (false);
		main.SetActive (true);
		tutorial.SetActive (true);
	}

	public void ChooseGrocery(){
		settings.SoundButtonPress ();
		statmanager.jobChoice = "Grocery";
		chooseJob.SetActive (false);
		main.SetActive (true);
		tutorial.SetActive (true);
	}
}

using UnityEngine;
using UnityEngine.UI;

public class StatManager : MonoBehaviour
{

	public JobLoader jobLoader;

	public SkillManager skillmanager;

	public Settings settings;

	public GameObject mainMenu;

	public GameObject main;

	public GameObject chooseJob;

	public GameObject statPanel;

	public GameObject randomEvents;

	public GameObject tutorial;

	public GlobalScript global;

	public Text moneyDisplay;

	public Text mpcDisplay;

	public Text infoWindow;

	public int moneyPerClick = 1;

	public float money;

	public int strength;

	public int intelligence;

	public int charm;

	public int skill;

	public string jobChoice;

	public int jobIndex;

	public bool startJob;

	public int clickIncrease;

	/// <summary>
	/// Only the main menu starts visible; every other panel is opened later by its own button.
	/// </summary>
	private void Awake(){
		mainMenu.SetActive(true); 
		main.SetActive(false);
		chooseJob.SetActive(false);
		statPanel.SetActive(false);
		randomEvents.SetActive(false);	
		tutorial.SetActive(false);
		jobIndex = 0;
		clickIncrease = 0;	
		// Makes the first Update map jobChoice to jobIndex once.
		startJob = true;
	}
	// Use this for initialization
	void Start ()
	{
		
	}

	//Determine the start job based on what the player chooses
	void StartJob()
    {
		// Maps the chosen name to an index from 1 to 10; an unmatched or empty choice leaves
		// jobIndex unchanged, which is 0 after Awake.
		if (jobChoice == "Chef")
		{
			jobIndex = 1;
		}
		if (jobChoice == "Architect")
		{
			jobIndex = 2;
		}
		if (jobChoice == "Police")
		{
			jobIndex = 3;
		}
		if (jobChoice == "Business")
		{
			jobIndex = 4;
		}
		if (jobChoice == "Investor")
		{
			jobIndex = 5;
		}
		if (jobChoice == "Mafia")
		{
			jobIndex = 6;
		}
		if (jobChoice == "Teacher")
		{
			jobIndex = 7;
		}
		if (jobChoice == "Doctor")
		{
			jobIndex = 8;
		}
		if (jobChoice == "Electrician")
		{
			jobIndex = 9;
		}
		if (jobChoice == "Grocery")
		{
			jobIndex = 10;
		}

		// Cleared whether or not a name matched, so the mapping runs only once unless startJob is
		// set true again.
		startJob = false;
    }	

	// Update is called once per frame
	void Update ()
	{
		//Starts the starting job
		if (startJob == true)
        {
			StartJob();
        }

		//Displays the player's money and money per click on the top left of the UI panel.
		int mpc = moneyPerClick + clickIncrease;

		moneyDisplay.text = "Money: $" + CurrencyConverter.Instance.GetCurrencyIntoString(money, false, false);
		mpcDisplay.text = CurrencyConverter.Instance.GetCurrencyIntoString(mpc, false, true);
	}

	//Function for the Money Button
	//The MoneyPerClick and ClickIncrease will grant the player money per click and from perks or anything else.
	public void Clicked()
    {
		// money and the global total rise by the same amount, e.g. 1 + 3 = 4 per click.
		money += (moneyPerClick + clickIncrease);
		global.totalMoneyEarned += (moneyPerClick + clickIncrease);
		global.totalClicks += 1;
    }

	//At the bottom of the Menuscreen is the button in which the player access their Stats/Skills
	public void GoToStats()
    {
		settings.SoundButtonPress();
		statPanel.SetActive(true);
	}

	public void InstantStat()
    {
		skillmanager.vCharm += 20f;
		skillmanager.vIntelligence += 20f;
		skillmanager.vStrength += 20f;
		skillmanager.vSkill += 20f;
	}
}

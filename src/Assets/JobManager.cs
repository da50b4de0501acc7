/*
 * Drives the player's current career. statmanager.jobIndex, from 1 to 10, picks one of ten per-job
 * managers, and that manager's level supplies the job name, click power and stat values. Each
 * frame Update refreshes the label, sets tickValue to click power minus relationship and housing
 * deductions, scaled by the car bonus, and updates the affordability slider. PurchasedUpgrade asks
 * the active job whether the stats allow a promotion, charges money, raises that job's level,
 * copies its values here and adds the new power to moneyPerClick.
 */
using UnityEngine;
using UnityEngine.UI;

public class JobManager : MonoBehaviour {
	
	public StatManager statmanager;
	public GlobalScript global;
	public Relationships relationships;
	public HouseManager housemanager;
	public CarManager carmanager;
	public Settings settings;

	public Text jobInfo;
	public Text infoWindow;

	public JobChefManager chef;
	public JobArchitectManager architect;
	public JobPoliceManager police;
	public JobBusinessManager business;
	public JobInvestorManager investor;
	public JobMafiaManager mafia;
	public JobTeacherManager teacher;
	public JobDoctorManager doctor;
	public JobElectricianManager electrician;
	public JobGroceryManager grocery;

	public PlayerSprite playersprite;

	public float cost;
	public int clickPower;
	public string jobName;
	public int jIndex;
	public int tickValue;
	public int REincrease;
	private float baseCost;
	
	public bool promote;
	public int jobLevel;

	public Slider _slider;
	public Color standard, affordable, maxed;
	public Image jobButtonSlider;

	/// <summary>
	/// Copied from the active job after a promotion; for the architect job these are the stats
	/// needed to earn the next promotion.
	/// </summary>
	public int strength, intelligence, charm, skill;

	public bool jobStart;

	void Awake(){
		// Setup waits for the first Update, so JobStart reads cost and the child slider after the
		// scene's Awake calls have run.
		jobStart = true;
	}

	void JobStart(){
		baseCost = cost;
		promote = false;
		// Starting clears the car level, so the car multiplier stays off until a vehicle is
		// bought.
		carmanager.cIndex = 0;
		_slider = GetComponentInChildren<Slider> ();
		jobStart = false;
		REincrease = 0;
	}

	// Update is called once per frame
	void Update () {

		if (jobStart) {
			JobStart();
		}

		if (jobLevel >= 10) {
			jobInfo.text = jobName + "\nMAXED" + "\nPower: " + clickPower;
		} else if (jobLevel < 10) {
			jobInfo.text = jobName + "\nCost: " + cost + "\nPower: +" + clickPower;
		}

		// Deductions are picked by the relationship and house managers' current levels and
		// truncated to int: clickPower 12 with deductions 2 and 3 gives 7.
		int income = clickPower - (int)relationships.rDecrease[relationships.rIndex] - (int)housemanager.hDecrease[housemanager.hIndex];

		/**********IF YOU HAVE A CAR (cIndex > 0), CAR WILL MULTIPLY EARNED MONEY!!**********/
		if (carmanager.cIndex > 0 && tickValue > 0) {
			// The car branch needs a positive tickValue from the previous frame. With income 7,
			// multiplier 2 and REincrease 0 the result is 14; a fractional multiplier loses its
			// fraction in the cast.
			tickValue = income * (int)carmanager.cIncrease[carmanager.cIndex] + REincrease;
		} else {
			tickValue = income + REincrease;
		}

		if (_slider.value >= 100) {
			gameObject.GetComponent<Image>().color = affordable;
		} else {
			gameObject.GetComponent<Image>().color = standard;
		}

		if (jobLevel >= 10) {
			jobButtonSlider.color = maxed;
		} else {
			_slider.value = (statmanager.money / cost) * 100;
		} 

		JobSelector ();
	}

	public void PurchasedUpgrade(){
		// Promote must run first: it sets promote from the active job's stat check, and that check
		// also writes the promotion message to infoWindow.
		Promote ();
		if (statmanager.money >= cost && promote == true) {
			statmanager.money -= cost;
			jIndex++;
			settings.SoundUpgrade();
			// Repriced from the incremented jIndex: baseCost 10 gives 19 after the first promotion
			// and 36 after the second.
			cost = Mathf.Round(baseCost * Mathf.Pow(1.89f, jIndex));
			if(statmanager.jobIndex == 1){
				// Every job repeats this pattern: raise its level, call JobSelector so the job
				// manager's fields switch to the new level, then copy them here. Copying before
				// JobSelector would take the old level's values. The player sprite index advances
				// once per promotion.
				chef.jobLevel++;
				JobSelector ();
				clickPower = chef.clickPower;
				jobName = chef.jobName;
				strength = chef.strength;
				intelligence = chef.intelligence;
				charm = chef.charm;
				skill = chef.skill;
				jobLevel = chef.jobLevel;
				playersprite.sIndex = playersprite.sIndex + 1;
			}
			if(statmanager.jobIndex == 2){
				architect.jobLevel++;
				JobSelector ();
				clickPower = architect.clickPower;
				jobName = architect.jobName;
				strength = architect.strength;
				intelligence = architect.intelligence;
				charm = architect.charm;
				skill = architect.skill;
				jobLevel = architect.jobLevel;
				playersprite.sIndex = playersprite.sIndex + 1;
			}
			if(statmanager.jobIndex == 3){
				police.jobLevel++;
				JobSelector ();
				clickPower = police.clickPower;
				jobName = police.jobName;
				strength = police.strength;
				intelligence = police.intelligence;
				charm = police.charm;
				skill = police.skill;
				jobLevel = police.jobLevel;
				playersprite.sIndex = playersprite.sIndex + 1;
			}
			if(statmanager.jobIndex == 4){
				business.jobLevel++;
				JobSelector ();
				clickPower = business.clickPower;
				jobName = business.jobName;
				strength = business.strength;
				intelligence = business.intelligence;
				charm = business.charm;
				skill = business.skill;
				jobLevel = business.jobLevel;
				playersprite.sIndex = playersprite.sIndex + 1;
			}
			if(statmanager.jobIndex == 5){
				investor.jobLevel++;
				JobSelector ();
				clickPower = investor.clickPower;
				jobName = investor.jobName;
				strength = investor.strength;
				intelligence = investor.intelligence;
				charm = investor.charm;
				skill = investor.skill;
				jobLevel = investor.jobLevel;
				playersprite.sIndex = playersprite.sIndex + 1;
			}
			if(statmanager.jobIndex == 6){
				mafia.jobLevel++;
				JobSelector ();
				clickPower = mafia.clickPower;
				jobName = mafia.jobName;
				strength = mafia.strength;
				intelligence = mafia.intelligence;
				charm = mafia.charm;
				skill = mafia.skill;
				jobLevel = mafia.jobLevel;
				playersprite.sIndex = playersprite.sIndex + 1;
			}
			if(statmanager.jobIndex == 7){
				teacher.jobLevel++;
				JobSelector ();
				clickPower = teacher.clickPower;
				jobName = teacher.jobName;
				strength = teacher.strength;
				intelligence = teacher.intelligence;
				charm = teacher.charm;
				skill = teacher.skill;
				jobLevel = teacher.jobLevel;
				playersprite.sIndex = playersprite.sIndex + 1;
			}
			if(statmanager.jobIndex == 8){
				doctor.jobLevel++;
				JobSelector ();
				clickPower = doctor.clickPower;
				jobName = doctor.jobName;
				strength = doctor.strength;
				intelligence = doctor.intelligence;
				charm = doctor.charm;
				skill = doctor.skill;
				jobLevel = doctor.jobLevel;
				playersprite.sIndex = playersprite.sIndex + 1;
			}
			if(statmanager.jobIndex == 9){
				electrician.jobLevel++;
				JobSelector ();
				clickPower = electrician.clickPower;
				jobName = electrician.jobName;
				strength = electrician.strength;
				intelligence = electrician.intelligence;
				charm = electrician.charm;
				skill = electrician.skill;
				jobLevel = electrician.jobLevel;
				playersprite.sIndex = playersprite.sIndex + 1;
			}
			if(statmanager.jobIndex == 10){
				grocery.jobLevel++;
				JobSelector ();
				clickPower = grocery.clickPower;
				jobName = grocery.jobName;
				strength = grocery.strength;
				intelligence = grocery.intelligence;
				charm = grocery.charm;
				skill = grocery.skill;
				jobLevel = grocery.jobLevel;
				playersprite.sIndex = playersprite.sIndex + 1;
			}
			// moneyPerClick accumulates the click power of each level reached, since each
			// promotion adds on top of earlier ones.
			statmanager.moneyPerClick += clickPower;
		} else if (statmanager.money <= cost) {
			// With money below cost, this text replaces the stat check's message; when the money
			// suffices but the check fails, the check's own message stays.
			infoWindow.text = "You need more money";
		}
	}

	public void Promote(){
		// Only the branch matching jobIndex runs. Each job returns its own result, and the
		// architect's check ignores the value passed in.
		if (statmanager.jobIndex == 1) {
			promote = chef.JobPromoteCheck (promote);
		}
		
		if (statmanager.jobIndex == 2) {
			promote = architect.JobPromoteCheck (promote);
		}
		
		if (statmanager.jobIndex == 3) {
			promote = police.JobPromoteCheck (promote);
		}
		
		if (statmanager.jobIndex == 4) {
			promote = business.JobPromoteCheck (promote);
		}
		
		if (statmanager.jobIndex == 5) {
			promote = investor.JobPromoteCheck (promote);
		}
		
		if (statmanager.jobIndex == 6) {
			promote = mafia.JobPromoteCheck (promote);
		}
		
		if (statmanager.jobIndex == 7) {
			promote = teacher.JobPromoteCheck (promote);
		}
		
		if (statmanager.jobIndex == 8) {
			promote = doctor.JobPromoteCheck (promote);
		}

		if (statmanager.jobIndex == 9) {
			promote = electrician.JobPromoteCheck (promote);
		}

		if (statmanager.jobIndex == 10) {
			promote = grocery.JobPromoteCheck (promote);
		}
	}

	public void JobSelector(){
		// Runs every frame from Update and again during purchases. It refreshes the active job's
		// fields from its level but copies only jobName, so clickPower and the stats keep the
		// values PurchasedUpgrade last copied.
		if (statmanager.jobIndex == 1) {
			chef.JobSelector ();
			jobName = chef.jobName;
		}
		
		if (statmanager.jobIndex == 2) {
			architect.JobSelector ();
			jobName = architect.jobName;
		}
		
		if (statmanager.jobIndex == 3) {
			police.JobSelector ();
			jobName = police.jobName;
		}
		
		if (statmanager.jobIndex == 4) {
			business.JobSelector ();
			jobName = business.jobName;
		}
		
		if (statmanager.jobIndex == 5) {
			investor.JobSelector ();
			jobName = investor.jobName;
		}
		
		if (statmanager.jobIndex == 6) {
			mafia.JobSelector ();
			jobName = mafia.jobName;
		}
		
		if (statmanager.jobIndex == 7) {
			teacher.JobSelector ();
			jobName = teacher.jobName;
		}
		
		if (statmanager.jobIndex == 8) {
			doctor.JobSelector ();
			jobName = doctor.jobName;
		}

		if (statmanager.jobIndex == 9) {
			electrician.JobSelector ();
			jobName = electrician.jobName;
		}

		if (statmanager.jobIndex == 10) {
			grocery.JobSelector ();
			jobName = grocery.jobName;
		}
	}
}

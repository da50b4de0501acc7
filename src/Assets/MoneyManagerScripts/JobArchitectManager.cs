/*
 * Defines the architect career as promotion levels 0 through 10. JobSelector sets the title, click
 * power and four stat values for the current jobLevel. JobPromoteCheck compares SkillManager's
 * stats with those same numbers to decide whether the player may leave that level, and writes the
 * outcome to infoWindow. JobManager raises jobLevel, calls JobSelector and copies the results.
 */
using UnityEngine;
using UnityEngine.UI;

public class JobArchitectManager : MonoBehaviour {
	
	public StatManager statmanager;
	public JobManager jobManager;
	public SkillManager skillmanager;
	
	public Text infoWindow;
	
	public string jobTitle;
	public int power, cost, jobLevel;
	public int clickPower;
	public string jobName;
	public int strength, intelligence, charm, skill;
	
	public void JobSelector() {

		// Levels 0 and 10 set only the name and power, so the stat fields keep whatever the
		// previous level left.
		if (jobLevel == 0) {
			jobName = "Unemployed";
			clickPower = 1;
		}
		
		// The stats set for a level are the thresholds JobPromoteCheck requires to leave it: level
		// 1 sets intelligence 2 and skill 1, which matches its check.
		if (jobLevel == 1) {
			jobName = "Doodler";
			clickPower = 3;
			charm = 0;
			intelligence = 2;
			skill = 1;
			strength = 0;
		}
		
		if(jobLevel == 2){
			jobName = "Geometrist";
			clickPower = 5;
			charm = 0;
			intelligence = 3;
			skill = 3;
			strength = 0;
		}
		if(jobLevel == 3){
			jobName = "Drafter";
			clickPower = 12;
			charm = 0;
			intelligence = 3;
			skill = 4;
			strength = 0;
		}
		if(jobLevel == 4){
			jobName = "Blueprinter";
			clickPower = 31;
			charm = 0;
			intelligence = 4;
			skill = 5;
			strength = 2;
		}
		if(jobLevel == 5){
			jobName = "House Builder";
			clickPower = 42;
			charm = 0;
			intelligence = 5;
			skill = 6;
			strength = 4;
		}
		if(jobLevel == 6){
			jobName = "Apartment Builder";
			clickPower = 85;
			charm = 0;
			intelligence = 8;
			skill = 8;
			strength = 5;
		}
		if(jobLevel == 7){
			jobName = "Stripmall Architect";
			clickPower = 131;
			charm = 5;
			intelligence = 9;
			skill = 9;
			strength = 5;
		}
		if(jobLevel == 8){
			jobName = "Skyscraper Architect";
			clickPower = 229;
			charm = 7;
			intelligence = 12;
			skill = 15;
			strength = 8;
		}
		if(jobLevel == 9){
			jobName = "Trump Protege";
			clickPower = 485;
			charm = 12;
			intelligence = 25;
			skill = 30;
			strength = 13;
		}
		
		if(jobLevel == 10){
			jobName = "Space Station Developer";
			clickPower = 729;
		}
		
	}
	
	public bool JobPromoteCheck(bool YesNo){
		// The argument is overwritten at once, so the result depends only on jobLevel and the
		// current stats.
		YesNo = false;
		
		// Unemployed can always be promoted, with no stat requirement.
		if (jobLevel == 0) {
			YesNo = true;
		}

		if (jobLevel == 1 && skillmanager.vIntelligence >= 2 && skillmanager.vSkill >= 1) {
			YesNo = true;
		}
		
		if (jobLevel == 2 && skillmanager.vIntelligence >= 3 && skillmanager.vSkill >= 3) {
			YesNo = true;
		}
		
		if (jobLevel == 3 && skillmanager.vIntelligence >= 3 && skillmanager.vSkill >= 4) {
			YesNo = true;
		}
		
		if (jobLevel == 4 && skillmanager.vIntelligence >= 4 && skillmanager.vSkill >= 5 && skillmanager.vStrength >= 2) {
			YesNo = true;
		}
		
		if (jobLevel == 5 && skillmanager.vIntelligence >= 5 && skillmanager.vSkill >= 6 && skillmanager.vStrength >= 4) {
			YesNo = true;
		}
		
		if (jobLevel == 6 && skillmanager.vIntelligence >= 8 && skillmanager.vSkill >= 8 && skillmanager.vStrength >= 5) {
			YesNo = true;
		}
		
		if (jobLevel == 7 && skillmanager.vCharm >= 5 && skillmanager.vIntelligence >= 9 && skillmanager.vSkill >= 9 && skillmanager.vStrength >= 5) {
			YesNo = true;
		}
		
		if (jobLevel == 8 && skillmanager.vCharm >= 7 && skillmanager.vIntelligence >= 12 && skillmanager.vSkill >= 15 && skillmanager.vStrength >= 8) {
			YesNo = true;
		}
		if (jobLevel == 9 && skillmanager.vCharm >= 12 && skillmanager.vIntelligence >= 25 && skillmanager.vSkill >= 30 && skillmanager.vStrength >= 13) {
			YesNo = true;
		}
		
		// No branch above matches level 10, so this returns false with the top-of-field message
		// instead of the generic failure text.
		if(jobLevel == 10){
			infoWindow.text = "You already reached the top of your field!";
			return YesNo;
		}
		
		if (YesNo == false) {
			infoWindow.text = "Improve your stats to promote.";
		}
		
		if (YesNo == true) {
			infoWindow.text = "Congratulations. You're promoted!";
		}

		return YesNo;
	}
}

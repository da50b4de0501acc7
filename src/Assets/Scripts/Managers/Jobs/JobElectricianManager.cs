/*
 * Defines the electrician career ladder: job levels 0 to 10, each with a title, a click power and
 * four stat minimums. JobSelector turns the current jobLevel into those values in the public
 * fields. JobPromoteCheck decides from the SkillManager values whether that level's minimums are
 * met and shows the outcome in infoWindow. Both methods leave jobLevel untouched, so after the
 * level changes, JobSelector has to run again to refresh the fields.
 */
using UnityEngine;
using UnityEngine.UI;

public class JobElectricianManager : MonoBehaviour {
	public StatManager statmanager;
	public SkillManager skillmanager;
	public JobManager jobManager;
    public Text infoWindow;

	public string jobTitle;
	public int power;
	public int cost;
	/// <summary>
	/// The level that both methods branch on. Anything outside 0 to 10 changes no field and makes
	/// the promote check return false.
	/// </summary>
	public int jobLevel;

	/// <summary>
	/// The level's click power, from 1 at level 0 up to 725 at level 10.
	/// </summary>
	public int clickPower;
	public string jobName;
	/// <summary>
	/// The stat fields repeat the promotion minimums for the current level. At level 3, for
	/// example, they read charm 1, intelligence 2, skill 4 and strength 3, just as the level-3
	/// check requires.
	/// </summary>
	public int strength;
	public int intelligence;
	public int charm;
	public int skill;

	/// <summary>
	/// Each if compares jobLevel with a single value, so a call runs at most one branch.
	/// </summary>
	public void JobSelector()
	{
        // Levels 0 and 10 write only the name and click power. The four stat fields are left with
        // earlier values.
        if (jobLevel == 0)
        {
            jobName = "Unemployed";

            clickPower = 1;
        }
        // Level 1 leaves charm untouched. The matching promotion check also ignores charm at level
        // 1.
        if (jobLevel == 1)
        {
            jobName = "High School Student";

            clickPower = 2;
            intelligence = 1;
            skill = 1;
            strength = 1;
        }
        if (jobLevel == 2)
        {
            jobName = "Trade School";

            clickPower = 5;
            charm = 1;
            intelligence = 2;
            skill = 2;
            strength = 2;
        }
        if (jobLevel == 3)
        {
            jobName = "Apprentice";

            clickPower = 11;
            charm = 1;
            intelligence = 2;
            skill = 4;
            strength = 3;
        }
        if (jobLevel == 4)
        {
            jobName = "Electrician Level 1";

            clickPower = 24;
            charm = 2;
            intelligence = 3;
            skill = 6;
            strength = 4;
        }
        if (jobLevel == 5)
        {
            jobName = "Electrician Level 2";

            clickPower = 46;
            charm = 4;
            intelligence = 5;
            skill = 8;
            strength = 6;
        }
        if (jobLevel == 6)
        {
            jobName = "Electrician Level 3";

            clickPower = 77;
            charm = 8;
            intelligence = 8;
            skill = 13;
            strength = 9;
        }
        if (jobLevel == 7)
        {
            jobName = "Artisan Electrician";

            clickPower = 135;
            charm = 10;
            intelligence = 10;
            skill = 15;
            strength = 10;
        }

        if (jobLevel == 8)
        {
            jobName = "Master Electrician";

            clickPower = 210;
            charm = 18;
            intelligence = 18;
            skill = 23;
            strength = 15;
        }

        if (jobLevel == 9)
        {
            jobName = "Electrican Company Owner";

            clickPower = 385;
            charm = 25;
            intelligence = 28;
            skill = 28;
            strength = 20;
        }
        if (jobLevel == 10)
        {
            jobName = "CEO Electrician Franchise";

            clickPower = 725;
        }
    }
    /// <summary>
    /// YesNo is reset to false on entry, so whatever the caller passes is ignored.
    /// </summary>
    public bool JobPromoteCheck(bool YesNo)
    {
        YesNo = false;

        // Level 0 always passes. Later conditions test jobLevel first, so skillmanager is read
        // only when jobLevel is 1 to 9.
        if (jobLevel == 0)
        {
            YesNo = true;
        }
        if (jobLevel == 1 && skillmanager.vIntelligence >= 1 && skillmanager.vSkill >= 1
                    && skillmanager.vStrength >= 1)
        {
            YesNo = true;
        }
        if (jobLevel == 2 && skillmanager.vCharm >= 1 && skillmanager.vIntelligence >= 2
            && skillmanager.vSkill >= 2 && skillmanager.vStrength >= 2)
        {
            YesNo = true;
        }
        if (jobLevel == 3 && skillmanager.vCharm >= 1 && skillmanager.vIntelligence >= 2
                    && skillmanager.vSkill >= 4 && skillmanager.vStrength >= 3)
        {
            YesNo = true;
        }
        if (jobLevel == 4 && skillmanager.vCharm >= 2 && skillmanager.vIntelligence >= 3
                    && skillmanager.vSkill >= 6 && skillmanager.vStrength >= 4)
        {
            YesNo = true;
        }
        // Example: at level 5 with vCharm 4, vIntelligence 5, vSkill 8 and vStrength 5, strength
        // is one below 6. The call returns false and asks the player to improve stats.
        if (jobLevel == 5 && skillmanager.vCharm >= 4 && skillmanager.vIntelligence >= 5
                    && skillmanager.vSkill >= 8 && skillmanager.vStrength >= 6)
        {
            YesNo = true;
        }
        if (jobLevel == 6 && skillmanager.vCharm >= 8 && skillmanager.vIntelligence >= 8
                    && skillmanager.vSkill >= 13 && skillmanager.vStrength >= 9)
        {
            YesNo = true;
        }
        if (jobLevel == 7 && skillmanager.vCharm >= 10 && skillmanager.vIntelligence >= 10
                    && skillmanager.vSkill >= 15 && skillmanager.vStrength >= 10)
        {
            YesNo = true;
        }
        if (jobLevel == 8 && skillmanager.vCharm >= 18 && skillmanager.vIntelligence >= 18
                    && skillmanager.vSkill >= 23 && skillmanager.vStrength >= 15)
        {
            YesNo = true;
        }
        if (jobLevel == 9 && skillmanager.vCharm >= 25 && skillmanager.vIntelligence >= 28
                    && skillmanager.vSkill >= 28 && skillmanager.vStrength >= 20)
        {
            YesNo = true;
        }
        // At level 10 nothing above has passed, so false is returned with the top-of-field text.
        // The early return stops the lines below from replacing that text.
        if (jobLevel == 10)
        {
            infoWindow.text = "You already reached the top of your field!";
            return YesNo;
        }
        // One of these two messages is always written before the final return.
        if (YesNo == false)
        {
            infoWindow.text = "Improve your stats to promote.";
        }
        if (YesNo == true)
        {
            infoWindow.text = "Congratulations. You're promoted!";
        }
        return YesNo;
    }
}

/*
 * Defines the grocery career ladder: job levels 0 to 10, each with a title, a click power and four
 * stat minimums. JobSelector writes the values for the current jobLevel into the public fields.
 * JobPromoteCheck compares SkillManager values with the minimums for that level and puts a result
 * message in infoWindow. Neither method changes jobLevel, so the caller must change it and then
 * call JobSelector again before the fields match the new level.
 */
using UnityEngine;
using UnityEngine.UI;

public class JobGroceryManager : MonoBehaviour {
	public StatManager statmanager;
	public SkillManager skillmanager;
	public JobManager jobManager;
    public Text infoWindow;

	public string jobTitle;
	public int power;
	public int cost;
	/// <summary>
	/// Both methods branch on this value. Levels outside 0 to 10 change nothing in JobSelector and
	/// give false from JobPromoteCheck.
	/// </summary>
	public int jobLevel;

	/// <summary>
	/// The level's click power, which grows from 1 at level 0 to 450 at level 10.
	/// </summary>
	public int clickPower;
	public string jobName;
	/// <summary>
	/// The stat fields equal the promotion minimums for the current level. At level 3, for
	/// instance, they read charm 2, intelligence 1, skill 2 and strength 4, as the level-3 check
	/// demands.
	/// </summary>
	public int strength;
	public int intelligence;
	public int charm;
	public int skill;

	/// <summary>
	/// Each if checks one exact jobLevel, so a call runs one branch or none.
	/// </summary>
	public void JobSelector()
	{
        // Levels 0 and 10 set only the name and click power. The stat fields keep the values from
        // the last call that wrote them.
        if (jobLevel == 0)
        {
            jobName = "Unemployed";

            clickPower = 1;
        }
        if (jobLevel == 1)
        {
            jobName = "Bagger";

            clickPower = 2;
            charm = 0;
            intelligence = 0;
            skill = 0;
            strength = 1;
        }
        if (jobLevel == 2)
        {
            jobName = "Stocker";

            clickPower = 3;
            charm = 1;
            intelligence = 1;
            skill = 1;
            strength = 2;
        }

        if (jobLevel == 3)
        {
            jobName = "Cashier";

            clickPower = 10;
            charm = 2;
            intelligence = 1;
            skill = 2;
            strength = 4;
        }
        if (jobLevel == 4)
        {
            jobName = "Butcher";

            clickPower = 22;
            charm = 4;
            intelligence = 3;
            skill = 3;
            strength = 5;
        }

        if (jobLevel == 5)
        {
            jobName = "Assistant Manager";

            clickPower = 39;
            charm = 6;
            intelligence = 5;
            skill = 4;
            strength = 5;
        }
        if (jobLevel == 6)
        {
            jobName = "General Manager";

            clickPower = 62;
            charm = 11;
            intelligence = 10;
            skill = 10;
            strength = 6;
        }
        if (jobLevel == 7)
        {
            jobName = "Area Manager";

            clickPower = 120;
            charm = 13;
            intelligence = 12;
            skill = 11;
            strength = 6;
        }
        if (jobLevel == 8)
        {
            jobName = "District Manager";

            clickPower = 190;
            charm = 18;
            intelligence = 20;
            skill = 17;
            strength = 10;
        }
        if (jobLevel == 9)
        {
            jobName = "Regional Manager";
            clickPower = 300;
            charm = 24;
            intelligence = 27;
            skill = 26;
            strength = 13;
        }
        if (jobLevel == 10)
        {
            jobName = "Chief Executive Officer";

            clickPower = 450;
        }
    }
    /// <summary>
    /// The argument is overwritten immediately, so the returned value depends only on jobLevel and
    /// SkillManager.
    /// </summary>
    public bool JobPromoteCheck(bool YesNo)
    {
        YesNo = false;

        // Level 0 always passes, and level 1 needs only vStrength of at least 1. Each condition
        // tests jobLevel first, so skillmanager is read only when jobLevel is 1 to 9.
        if (jobLevel == 0)
        {
            YesNo = true;
        }
        if (jobLevel == 1 && skillmanager.vStrength >= 1)
                {
            YesNo = true;
        }
        if (jobLevel == 2 && skillmanager.vCharm >= 1 && skillmanager.vIntelligence >= 1
                    && skillmanager.vSkill >= 1 && skillmanager.vStrength >= 2)
        {
            YesNo = true;
        }
        if (jobLevel == 3 && skillmanager.vCharm >= 2 && skillmanager.vIntelligence >= 1
                    && skillmanager.vSkill >= 2 && skillmanager.vStrength >= 4)
        {
            YesNo = true;
        }
        if (jobLevel == 4 && skillmanager.vCharm >= 4 && skillmanager.vIntelligence >= 3 
                    && skillmanager.vSkill >= 3 && skillmanager.vStrength >= 5)
        {
            YesNo = true;
        }
        // Example: at level 5 with vCharm 6, vIntelligence 5, vSkill 3 and vStrength 5, skill
        // misses the required 4. The result is false with the improve-stats text.
        if (jobLevel == 5 && skillmanager.vCharm >= 6 && skillmanager.vIntelligence >= 5
                    && skillmanager.vSkill >= 4 && skillmanager.vStrength >= 5)
        {
            YesNo = true;
        }
        if (jobLevel == 6 && skillmanager.vCharm >= 11 && skillmanager.vIntelligence >= 10
                    && skillmanager.vSkill >= 10 && skillmanager.vStrength >= 6)
        {
            YesNo = true;
        }
        if (jobLevel == 7 && skillmanager.vCharm >= 13 && skillmanager.vIntelligence >= 12
                    && skillmanager.vSkill >= 11 && skillmanager.vStrength >= 6)
        {
            YesNo = true;
        }
        if (jobLevel == 8 && skillmanager.vCharm >= 18 && skillmanager.vIntelligence >= 20
                    && skillmanager.vSkill >= 17 && skillmanager.vStrength >= 10)
        {
            YesNo = true;
        }
        if (jobLevel == 9 && skillmanager.vCharm >= 24 && skillmanager.vIntelligence >= 27
                    && skillmanager.vSkill >= 26 && skillmanager.vStrength >= 13)
        {
            YesNo = true;
        }
        // No branch passes at level 10, so false comes back with the top-of-field text. Returning
        // here keeps the messages below from overwriting it.
        if (jobLevel == 10)
        {
            infoWindow.text = "You already reached the top of your field!";
            return YesNo;
        }
        // Any path reaching this point sets exactly one of these two messages.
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

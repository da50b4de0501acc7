/*
 * Defines the chef career ladder: job levels 0 to 10, each with a title, a click power and four
 * stat minimums. JobSelector copies the values for the current jobLevel into the public fields.
 * JobPromoteCheck tests the SkillManager values against that level's minimums and writes the
 * result to infoWindow. Both methods only read jobLevel, so changing the level and then calling
 * JobSelector again is left to whichever code calls them.
 */
using UnityEngine;
using UnityEngine.UI;

public class JobChefManager : MonoBehaviour {
	public StatManager statmanager;
	public SkillManager skillmanager;
	public JobManager jobManager;
    public Text infoWindow;

	public string jobTitle;
	public int power;
	public int cost;
	/// <summary>
	/// jobLevel selects the branch in both methods. Values outside 0 to 10 match no branch, so no
	/// fields change and the promote check returns false.
	/// </summary>
	public int jobLevel;

	/// <summary>
	/// The level's click power, from 1 at level 0 up to 645 at level 10.
	/// </summary>
	public int clickPower;
	public string jobName;
	/// <summary>
	/// These stat fields mirror the promotion minimums. For example, at level 4 they read charm 2,
	/// intelligence 4, skill 4 and strength 3, the same numbers JobPromoteCheck requires at level
	/// 4.
	/// </summary>
	public int strength;
	public int intelligence;
	public int charm;
	public int skill;

	/// <summary>
	/// Each if compares jobLevel with one exact value, so a call runs a single branch or none.
	/// </summary>
	public void JobSelector()
	{
        // Levels 0 and 10 write only the name and click power, so the stat fields keep the values
        // from the previous call.
        if (jobLevel == 0)
        {
            jobName = "Unemployed";

            clickPower = 1;
        }
        if (jobLevel == 1)
        {
            jobName = "Deep Fryer";

            clickPower = 2;
            charm = 0;
            intelligence = 2;
            skill = 0;
            strength = 0;
        }

        if (jobLevel == 2)
        {
            jobName = "Food Cashier";

            clickPower = 4;
            charm = 2;
            intelligence = 3;
            skill = 2;
            strength = 0;
        }
        if (jobLevel == 3)
        {
            jobName = "Drive Thru Operator";

            clickPower = 10;
            charm = 2;
            intelligence = 4;
            skill = 3;
            strength = 2;

        }
        if (jobLevel == 4)
        {
            jobName = "Burger Maker";

            clickPower = 25;
            charm = 2;
            intelligence = 4;
            skill = 4;
            strength = 3;
        }
        if (jobLevel == 5)
        {
            jobName = "Fry Cook";

            clickPower = 41;
            charm = 4;
            intelligence = 5;
            skill = 5;
            strength = 3;
        }
        if (jobLevel == 6)
        {
            jobName = "Line Cook";

            clickPower = 70;
            charm = 10;
            intelligence = 8;
            skill = 10;
            strength = 5;
        }
        if (jobLevel == 7)
        {
            jobName = "Sous Chef";

            clickPower = 140;
            charm = 10;
            intelligence = 10;
            skill = 14;
            strength = 8;
        }
        if (jobLevel == 8)
        {
            jobName = "Executive Chef";

            clickPower = 200;
            charm = 15;
            intelligence = 18;
            skill = 20;
            strength = 12;
        }
        if (jobLevel == 9)
        {
            jobName = "Restauranteur";
            clickPower = 380;
            charm = 21;
            intelligence = 23;
            skill = 30;
            strength = 18;
        }
        if (jobLevel == 10)
        {
            jobName = "Iron Chef";

            clickPower = 645;
        }
    }
    /// <summary>
    /// The passed-in YesNo is replaced with false straight away, so the argument has no effect on
    /// the result.
    /// </summary>
    public bool JobPromoteCheck(bool YesNo)
    {
        YesNo = false;

        // Level 0 always passes. Level 1 needs only vIntelligence of 2 or more. Because each
        // condition tests jobLevel first, skillmanager is read only at levels 1 to 9.
        if (jobLevel == 0)
        {
            YesNo = true;
        }
        if (jobLevel == 1 && skillmanager.vIntelligence >= 2)
        {
            YesNo = true;
        }
        // Level 2 has no strength clause, which matches the strength of 0 that JobSelector writes
        // for level 2.
        if (jobLevel == 2 && skillmanager.vCharm >= 2 && skillmanager.vIntelligence >= 3
                    && skillmanager.vSkill >= 2)
        {
            YesNo = true;
        }
        if (jobLevel == 3 && skillmanager.vCharm >= 2 && skillmanager.vIntelligence >= 4 
                    && skillmanager.vSkill >= 3 && skillmanager.vStrength >= 2)
        {
            YesNo = true;
        }
        if (jobLevel == 4 && skillmanager.vCharm >= 2 && skillmanager.vIntelligence >= 4
                    && skillmanager.vSkill >= 4 && skillmanager.vStrength >= 3)
        {
            YesNo = true;
        }
        if (jobLevel == 5 && skillmanager.vCharm >= 4 && skillmanager.vIntelligence >= 5
                    && skillmanager.vSkill >= 5 && skillmanager.vStrength >= 3)
        {
            YesNo = true;
        }
        // Example: at level 6 with vCharm 10, vIntelligence 8, vSkill 9 and vStrength 5, skill
        // falls one short of 10. The result is false with the improve-stats text.
        if (jobLevel == 6 && skillmanager.vCharm >= 10 && skillmanager.vIntelligence >= 8
                    && skillmanager.vSkill >= 10 && skillmanager.vStrength >= 5)
        {
            YesNo = true;
        }
        if (jobLevel == 7 && skillmanager.vCharm >= 10 && skillmanager.vIntelligence >= 10
                    && skillmanager.vSkill >= 14 && skillmanager.vStrength >= 8)
        {
            YesNo = true;
        }
        if (jobLevel == 8 && skillmanager.vCharm >= 15 && skillmanager.vIntelligence >= 18
                    && skillmanager.vSkill >= 20 && skillmanager.vStrength >= 12)
        {
            YesNo = true;
        }
        if (jobLevel == 9 && skillmanager.vCharm >= 21 && skillmanager.vIntelligence >= 23
                    && skillmanager.vSkill >= 30 && skillmanager.vStrength >= 18)
        {
            YesNo = true;
        }
        // No branch passes at level 10, so this returns false with the top-of-field text.
        // Returning here stops the messages below from replacing it.
        if (jobLevel == 10)
        {
            infoWindow.text = "You already reached the top of your field!";
            return YesNo;
        }
        // Any path reaching this point ends with exactly one of these two messages in infoWindow.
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

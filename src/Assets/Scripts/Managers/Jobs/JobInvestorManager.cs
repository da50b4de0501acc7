/*
 * Defines the investor career ladder: job levels 0 to 10, each with a title, a click power and
 * four stat minimums. JobSelector maps the current jobLevel onto those values in the public
 * fields. JobPromoteCheck checks the SkillManager values against the same level's minimums and
 * writes a message to infoWindow. Because jobLevel is only read here, JobSelector must be called
 * again after the level is changed elsewhere for the fields to follow.
 */
using UnityEngine;
using UnityEngine.UI;

public class JobInvestorManager : MonoBehaviour {
	public StatManager statmanager;
	public SkillManager skillmanager;
	public JobManager jobManager;
    public Text infoWindow;

	public string jobTitle;
	public int power;
	public int cost;
	/// <summary>
	/// Both methods select their branch by this value. Outside 0 to 10 no field is written and the
	/// promote check yields false.
	/// </summary>
	public int jobLevel;

	/// <summary>
	/// The level's click power. On this ladder it starts at 3 for level 0 (the same as level 1) and
	/// reaches 800 at level 10.
	/// </summary>
	public int clickPower;
	public string jobName;
	/// <summary>
	/// The stat fields carry the promotion minimums for the current level. At level 4 they are
	/// charm 3, intelligence 6, skill 4 and strength 1, matching the level-4 check.
	/// </summary>
	public int strength;
	public int intelligence;
	public int charm;
	public int skill;

	/// <summary>
	/// The ifs are independent, but each matches one exact jobLevel, so at most one runs.
	/// </summary>
	public void JobSelector()
	{
        // Levels 0 and 10 set only the name and click power, so the stat fields keep whatever was
        // there before.
        if (jobLevel == 0)
        {
            jobName = "Unemployed";

            clickPower = 3;
        }
        if (jobLevel == 1)
        {
            jobName = "Family Loaner";

            clickPower = 3;
            charm = 0;
            intelligence = 2;
            skill = 0;
            strength = 0;
        }
        if (jobLevel == 2)
        {
            jobName = "Investor in Savings Account";

            clickPower = 6;
            charm = 2;
            intelligence = 4;
            skill = 2;
            strength = 0;
        }
        if (jobLevel == 3)
        {
            jobName = "Investor in CDs";

            clickPower = 14;
            charm = 3;
            intelligence = 5;
            skill = 3;
            strength = 0;
        }
        if (jobLevel == 4)
        {
            jobName = "Day Trader";

            clickPower = 32;
            charm = 3;
            intelligence = 6;
            skill = 4;
            strength = 1;
        }
        if (jobLevel == 5)
        {
            jobName = "High Risk Stocks";
            clickPower = 49;
            charm = 4;
            intelligence = 8;
            skill = 6;
            strength = 1;
        }
        if (jobLevel == 6)
        {
            jobName = "Small Business Advisor";

            clickPower = 92;
            charm = 8;
            intelligence = 13;
            skill = 12;
            strength = 2;
        }
        if (jobLevel == 7)
        {
            jobName = "Lean Startup Investor";

            clickPower = 150;
            charm = 9;
            intelligence = 15;
            skill = 13;
            strength = 2;
        }
        if (jobLevel == 8)
        {
            jobName = "Investor";

            clickPower = 250;
            charm = 14;
            intelligence = 19;
            skill = 17;
            strength = 4;
        }

        if (jobLevel == 9)
        {
            jobName = "Venture Capitalist";

            clickPower = 500;
            charm = 20;
            intelligence = 30;
            skill = 25;
            strength = 6;
        }
        if (jobLevel == 10)
        {
            jobName = "Angel Investor";

            clickPower = 800;
        }
    }
    /// <summary>
    /// YesNo is reset to false first, so the caller's argument never affects the result.
    /// </summary>
    public bool JobPromoteCheck(bool YesNo)
    {
        YesNo = false;

        // Level 0 always passes. Level 1 needs only vIntelligence of at least 2. The jobLevel test
        // leads each condition, so skillmanager is used only at levels 1 to 9.
        if (jobLevel == 0)
        {
            YesNo = true;
        }
        if (jobLevel == 1 && skillmanager.vIntelligence >= 2)
        {
            YesNo = true;
        }
        // Level 2 checks no strength, matching the strength of 0 that JobSelector writes for level
        // 2.
        if (jobLevel == 2 && skillmanager.vCharm >= 2 && skillmanager.vIntelligence >= 4
                    && skillmanager.vSkill >= 2)
        {
            YesNo = true;
        }
        if (jobLevel == 3 && skillmanager.vCharm >= 3 && skillmanager.vIntelligence >= 5
                    && skillmanager.vSkill >= 3 && skillmanager.vStrength >= 0)
        {
            YesNo = true;
        }
        if (jobLevel == 4 && skillmanager.vCharm >= 3 && skillmanager.vIntelligence >= 6
                    && skillmanager.vSkill >= 4 && skillmanager.vStrength >= 1)
        {
            YesNo = true;
        }
        if (jobLevel == 5 && skillmanager.vCharm >= 4 && skillmanager.vIntelligence >= 8
                    && skillmanager.vSkill >= 6 && skillmanager.vStrength >= 1)
        {
            YesNo = true;
        }
        if (jobLevel == 6 && skillmanager.vCharm >= 8 && skillmanager.vIntelligence >= 13
                    && skillmanager.vSkill >= 12 && skillmanager.vStrength >= 2)
        {
            YesNo = true;
        }
        if (jobLevel == 7 && skillmanager.vCharm >= 9 && skillmanager.vIntelligence >= 15
                    && skillmanager.vSkill >= 13 && skillmanager.vStrength >= 2)
        {
            YesNo = true;
        }
        if (jobLevel == 8 && skillmanager.vCharm >= 14 && skillmanager.vIntelligence >= 19
                    && skillmanager.vSkill >= 17 && skillmanager.vStrength >= 4)
        {
            YesNo = true;
        }
        // Example: at level 9 with vCharm 20, vIntelligence 29, vSkill 25 and vStrength 6,
        // intelligence is one short of 30. YesNo stays false and the improve-stats message is
        // shown.
        if (jobLevel == 9 && skillmanager.vCharm >= 20 && skillmanager.vIntelligence >= 30
                    && skillmanager.vSkill >= 25 && skillmanager.vStrength >= 6)
        {
            YesNo = true;
        }
        // Level 10 passes no branch, so false is returned with the top-of-field text. The early
        // return keeps that text in place.
        if (jobLevel == 10)
        {
            infoWindow.text = "You already reached the top of your field!";
            return YesNo;
        }
        // Exactly one of these two messages is written on every path that gets here.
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

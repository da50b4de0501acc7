/*
 * Defines the medical career ladder: job levels 0 to 10, each with a title, a click power and four
 * stat minimums. JobSelector fills the public fields from the current jobLevel. JobPromoteCheck
 * compares SkillManager values against the minimums for that same level and reports the outcome in
 * infoWindow. Neither method moves jobLevel, so the fields only change once JobSelector is called
 * again after the level is changed elsewhere.
 */
using UnityEngine;
using UnityEngine.UI;

public class JobDoctorManager : MonoBehaviour {
	public StatManager statmanager;
	public SkillManager skillmanager;
	public JobManager jobManager;
    public Text infoWindow;

	public string jobTitle;
	public int power;
	public int cost;
	/// <summary>
	/// jobLevel drives both methods. Outside 0 to 10 nothing is written by JobSelector, and
	/// JobPromoteCheck returns false.
	/// </summary>
	public int jobLevel;

	/// <summary>
	/// The level's click power, rising from 1 at level 0 to 775 at level 10.
	/// </summary>
	public int clickPower;
	public string jobName;
	/// <summary>
	/// These stat fields hold the same numbers JobPromoteCheck requires at the current level. At
	/// level 5, for instance, they are charm 6, intelligence 9, skill 8 and strength 4.
	/// </summary>
	public int strength;
	public int intelligence;
	public int charm;
	public int skill;

	/// <summary>
	/// Each if tests one exact jobLevel, so no more than one branch runs per call.
	/// </summary>
	public void JobSelector()
	{
        // Levels 0 and 10 set only the name and click power, so the stat fields keep their
        // previous values.
        if (jobLevel == 0)
        {
            jobName = "Unemployed";

            clickPower = 1;
        }
        // Level 1 sets no charm, so charm keeps its earlier value. The level-1 promotion check
        // also has no charm clause.
        if (jobLevel == 1)
        {
            jobName = "College Student";

            clickPower = 2;
            intelligence = 2;
            skill = 1;
            strength = 1;
        }

        if (jobLevel == 2)
        {
            jobName = "Medical Student";

            clickPower = 5;
            charm = 1;
            intelligence = 3;
            skill = 3;
            strength = 2;
        }
        if (jobLevel == 3)
        {
            jobName = "Intern";

            clickPower = 13;
            charm = 3;
            intelligence = 5;
            skill = 5;
            strength = 3;

        }
        if (jobLevel == 4)
        {
            jobName = "ER Doctor";

            clickPower = 31;
            charm = 4;
            intelligence = 7;
            skill = 6;
            strength = 4;
        }
        if (jobLevel == 5)
        {
            jobName = "ICU Doctor";

            clickPower = 48;
            charm = 6;
            intelligence = 9;
            skill = 8;
            strength = 4;
        }
        if (jobLevel == 6)
        {
            jobName = "Private Practice DR";

            clickPower = 90;
            charm = 10;
            intelligence = 14;
            skill = 14;
            strength = 6;
        }
        if (jobLevel == 7)
        {
            jobName = "Post Grad Study";

            clickPower = 144;
            charm = 12;
            intelligence = 15;
            skill = 15;
            strength = 6;
        }
        if (jobLevel == 8)
        {
            jobName = "Neurologist";

            clickPower = 250;
            charm = 18;
            intelligence = 20;
            skill = 20;
            strength = 10;
        }
        if (jobLevel == 9)
        {
            jobName = "Head Administrator";
            clickPower = 500;
            charm = 22;
            intelligence = 25;
            skill = 30;
            strength = 18;
        }
        if (jobLevel == 10)
        {
            jobName = "Hospital Director";

            clickPower = 775;
        }
    }
    /// <summary>
    /// The parameter is overwritten before use, so only jobLevel and the SkillManager values decide
    /// the result.
    /// </summary>
    public bool JobPromoteCheck(bool YesNo)
    {
        YesNo = false;

        // Level 0 passes unconditionally. Each later condition checks jobLevel first, so
        // skillmanager is touched only when jobLevel is 1 to 9.
        if (jobLevel == 0)
        {
            YesNo = true;
        }
        if (jobLevel == 1 && skillmanager.vIntelligence >= 2 && skillmanager.vSkill >= 1
                    && skillmanager.vStrength >= 1)
        {
            YesNo = true;
        }
        if (jobLevel == 2 && skillmanager.vCharm >= 1 && skillmanager.vIntelligence >= 3
                    && skillmanager.vSkill >= 3 && skillmanager.vStrength >= 2)
        {
            YesNo = true;
        }
        if (jobLevel == 3 && skillmanager.vCharm >= 3 && skillmanager.vIntelligence >= 5
                    && skillmanager.vSkill >= 5 && skillmanager.vStrength >= 3)
        {
            YesNo = true;
        }
        if (jobLevel == 4 && skillmanager.vCharm >= 4 && skillmanager.vIntelligence >= 7
                    && skillmanager.vSkill >= 6 && skillmanager.vStrength >= 4)
        {
            YesNo = true;
        }
        if (jobLevel == 5 && skillmanager.vCharm >= 6 && skillmanager.vIntelligence >= 9
                    && skillmanager.vSkill >= 8 && skillmanager.vStrength >= 4)
        {
            YesNo = true;
        }
        // Example: at level 6 with vCharm 10, vIntelligence 14, vSkill 13 and vStrength 6, skill
        // is one short of 14. YesNo stays false and the improve-stats message appears.
        if (jobLevel == 6 && skillmanager.vCharm >= 10 && skillmanager.vIntelligence >= 14
                    && skillmanager.vSkill >= 14 && skillmanager.vStrength >= 6)
        {
            YesNo = true;
        }
        if (jobLevel == 7 && skillmanager.vCharm >= 12 && skillmanager.vIntelligence >= 15
                    && skillmanager.vSkill >= 15 && skillmanager.vStrength >= 6)
        {
            YesNo = true;
        }
        if (jobLevel == 8 && skillmanager.vCharm >= 18 && skillmanager.vIntelligence >= 20
                    && skillmanager.vSkill >= 20 && skillmanager.vStrength >= 10)
        {
            YesNo = true;
        }
        if (jobLevel == 9 && skillmanager.vCharm >= 22 && skillmanager.vIntelligence >= 25
                    && skillmanager.vSkill >= 30 && skillmanager.vStrength >= 18)
        {
            YesNo = true;
        }
        // Level 10 matches none of the branches above, so the result is false with the
        // top-of-field message. The early return keeps that message from being overwritten.
        if (jobLevel == 10)
        {
            infoWindow.text = "You already reached the top of your field!";
            return YesNo;
        }
        // Every call that reaches this point writes exactly one of the two messages below.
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

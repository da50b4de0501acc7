/*
 * Defines the business career ladder: job levels 0 to 10, each with a title, a click power and
 * four stat minimums. JobSelector reads jobLevel and writes that level's values into the public
 * fields. JobPromoteCheck reads the same jobLevel, compares the SkillManager values with that
 * level's minimums, and writes the outcome to the infoWindow text. Neither method changes
 * jobLevel, so after the level is changed elsewhere the fields only update once JobSelector is
 * called again.
 */
using UnityEngine;
using UnityEngine.UI;

public class JobBusinessManager : MonoBehaviour {
	public StatManager statmanager;
	public JobManager jobManager;
	public SkillManager skillmanager;
    public Text infoWindow;

	public string jobTitle;
	public int power;
	public int cost;
	/// <summary>
	/// jobLevel picks the branch in both methods. A value outside 0 to 10 matches nothing:
	/// JobSelector then leaves every field as it was, and JobPromoteCheck returns false with the
	/// improve-stats message.
	/// </summary>
	public int jobLevel;

	/// <summary>
	/// The level's click power. It rises from 1 when unemployed to 733 at level 10.
	/// </summary>
	public int clickPower;
	public string jobName;
	/// <summary>
	/// These four fields hold the minimums for leaving the current level. The numbers JobSelector
	/// writes for level N are the same ones JobPromoteCheck compares with SkillManager when
	/// jobLevel is N.
	/// </summary>
	public int strength;
	public int intelligence;
	public int charm;
	public int skill;

	/// <summary>
	/// The branches are separate ifs, but each one tests a single exact jobLevel, so at most one of
	/// them runs.
	/// </summary>
	public void JobSelector()
	{
        // Levels 0 and 10 set only the name and click power. The four stat fields keep whatever an
        // earlier call wrote.
        if (jobLevel == 0)
        {
            jobName = "Unemployed";

            clickPower = 1;
        }
        if (jobLevel == 1)
        {
            jobName = "Intern";

            clickPower = 3;
            charm = 2;
            intelligence = 0;
            skill = 0;
            strength = 0;
        }

        if (jobLevel == 2)
        {
            jobName = "Mail Clerk";

            clickPower = 5;
            charm = 3;
            intelligence = 2;
            skill = 1;
            strength = 0;
        }
        if (jobLevel == 3)
        {
            jobName = "Data Entry";

            clickPower = 13;
            charm = 5;
            intelligence = 4;
            skill = 3;
            strength = 1;
        }
        if (jobLevel == 4)
        {
            jobName = "TPS Reporter";

            clickPower = 28;
            charm = 6;
            intelligence = 4;
            skill = 4;
            strength = 1;
        }
        if (jobLevel == 5)
        {
            jobName = "Team Lead";

            clickPower = 45;
            charm = 7;
            intelligence = 5;
            skill = 5;
            strength = 1;
        }
        if (jobLevel == 6)
        {
            jobName = "Project Manager";

            clickPower = 90;
            charm = 12;
            intelligence = 10;
            skill = 9;
            strength = 4;
        }
        if (jobLevel == 7)
        {
            jobName = "Senior Consultant";

            clickPower = 133;
            charm = 14;
            intelligence = 12;
            skill = 10;
            strength = 5;
        }
        if (jobLevel == 8)
        {
            jobName = "Vice President";

            clickPower = 233;
            charm = 20;
            intelligence = 17;
            skill = 17;
            strength = 8;
        }
        if (jobLevel == 9)
        {
            jobName = "CEO";

            clickPower = 433;
            charm = 28;
            intelligence = 24;
            skill = 26;
            strength = 10;
        }
        if (jobLevel == 10)
        {
            jobName = "Chairman of the Board";

            clickPower = 733;
        }
    }
    /// <summary>
    /// The YesNo argument is overwritten at once, so the result depends only on jobLevel and the
    /// SkillManager values.
    /// </summary>
    public bool JobPromoteCheck(bool YesNo)
    {
        YesNo = false;

        // Level 0 always passes. In every later condition the jobLevel test comes first, so
        // skillmanager is only read when jobLevel is 1 to 9.
        if (jobLevel == 0)
        {
            YesNo = true;
        }
        if (jobLevel == 1 && skillmanager.vCharm >= 2)
        {
            YesNo = true;
        }
        if (jobLevel == 2 && skillmanager.vCharm >= 3 && skillmanager.vIntelligence >= 2
                    && skillmanager.vSkill >= 1 && skillmanager.vStrength >= 0)
        {
            YesNo = true;
        }
        // Example: at level 3 with vCharm 5, vIntelligence 4, vSkill 3 and vStrength 0, every
        // clause holds except strength (which needs 1). YesNo stays false and the improve-stats
        // message is shown.
        if (jobLevel == 3 && skillmanager.vCharm >= 5 && skillmanager.vIntelligence >= 4
                    && skillmanager.vSkill >= 3 && skillmanager.vStrength >= 1)
        {
            YesNo = true;
        }
        if (jobLevel == 4 && skillmanager.vCharm >= 6 && skillmanager.vIntelligence >= 4
                    && skillmanager.vSkill >= 4 && skillmanager.vStrength >= 1)
        {
            YesNo = true;
        }
        if (jobLevel == 5 && skillmanager.vCharm >= 7 && skillmanager.vIntelligence >= 5
                    && skillmanager.vSkill >= 5 && skillmanager.vStrength >= 1)
        {
            YesNo = true;
        }
        if (jobLevel == 6 && skillmanager.vCharm >= 12 && skillmanager.vIntelligence >= 10
                    && skillmanager.vSkill >= 9 && skillmanager.vStrength >= 4)
        {
            YesNo = true;
        }
        if (jobLevel == 7 && skillmanager.vCharm >= 14 && skillmanager.vIntelligence >= 12
                    && skillmanager.vSkill >= 10 && skillmanager.vStrength >= 5)
        {
            YesNo = true;
        }
        if (jobLevel == 8 && skillmanager.vCharm >= 20 && skillmanager.vIntelligence >= 17
                    && skillmanager.vSkill >= 17 && skillmanager.vStrength >= 8)
        {
            YesNo = true;
        }
        if (jobLevel == 9 && skillmanager.vCharm >= 28 && skillmanager.vIntelligence >= 24
                    && skillmanager.vSkill >= 26 && skillmanager.vStrength >= 10)
        {
            YesNo = true;
        }
        // Level 10 has no passing branch above, so YesNo is still false here. The early return
        // keeps the top-of-field text from being replaced by the messages below.
        if (jobLevel == 10)
        {
            infoWindow.text = "You already reached the top of your field!";
            return YesNo;
        }
        // Exactly one of these two messages is written on every path that gets this far.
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

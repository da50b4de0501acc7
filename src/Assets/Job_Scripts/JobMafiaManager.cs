/*
 * Defines the mafia career ladder as eleven levels, 0 to 10, each with a name, a clickPower value
 * and four stat thresholds. JobSelector copies the entry for the current jobLevel into the public
 * fields. JobPromoteCheck compares the stats on skillmanager against the thresholds for that same
 * level, writes a message to infoWindow and returns whether promotion is allowed. Neither method
 * changes jobLevel, so the caller must raise it and then call JobSelector again.
 */
using UnityEngine;
using UnityEngine.UI;

public class JobMafiaManager : MonoBehaviour
{
    public StatManager statmanager;
    public JobManager jobManager;
    public SkillManager skillmanager;

    /// <summary>
    /// JobPromoteCheck writes one of three messages here on every call, so this must be assigned.
    /// </summary>
    public Text infoWindow;
    public string jobTitle;
    public int power;
    public int cost;
    /// <summary>
    /// Only 0 to 10 are matched; any other value makes JobSelector change nothing and
    /// JobPromoteCheck return false.
    /// </summary>
    public int jobLevel;
    public int clickPower;
    public string jobName;
    /// <summary>
    /// These four requirement values are set by JobSelector and equal the thresholds
    /// JobPromoteCheck tests for the same level.
    /// </summary>
    public int strength;
    public int intelligence;
    public int charm;
    public int skill;

    /// <summary>
    /// Each level is its own if, and a level writes only the fields it names, so any field it skips
    /// keeps its previous value.
    /// </summary>
    public void JobSelector()
    {
        // Levels 0 and 10 leave the four stat fields alone; after moving up from 9 they still hold
        // 26/22/27/20.
        if (jobLevel == 0)
        {
            jobName = "Unemployed";
            clickPower = 1;
        }

        if (jobLevel == 1)
        {
            jobName = "Good Father";
            clickPower = 2;
            charm = 0;
            intelligence = 2;
            skill = 0;
            strength = 0;
        }

        // Strength stays 0 here, and the level-2 check in JobPromoteCheck does not test vStrength.
        if (jobLevel == 2)
        {
            jobName = "Good Friend";
            clickPower = 5;
            charm = 2;
            intelligence = 2;
            skill = 2;
            strength = 0;
        }

        if (jobLevel == 3)
        {
            jobName = "Good Neighbor";
            clickPower = 12;
            charm = 3;
            intelligence = 2;
            skill = 3;
            strength = 2;
        }

        if (jobLevel == 4)
        {
            jobName = "Associate";
            clickPower = 29;
            charm = 4;
            intelligence = 3;
            skill = 3;
            strength = 3;
        }

        if (jobLevel == 5)
        {
            jobName = "Soldier";
            clickPower = 47;
            charm = 5;
            intelligence = 4;
            skill = 5;
            strength = 5;
        }

        if (jobLevel == 6)
        {
            jobName = "Capo";
            clickPower = 110;
            charm = 10;
            intelligence = 8;
            skill = 11;
            strength = 10;
        }

        if (jobLevel == 7)
        {
            jobName = "Consigliere";
            clickPower = 190;
            charm = 12;
            intelligence = 9;
            skill = 13;
            strength = 12;
        }

        if (jobLevel == 8)
        {
            jobName = "Made Man";
            clickPower = 350;
            charm = 18;
            intelligence = 15;
            skill = 20;
            strength = 16;
        }

        if (jobLevel == 9)
        {
            jobName = "Capo Bastone";
            clickPower = 650;
            charm = 26;
            intelligence = 22;
            skill = 27;
            strength = 20;
        }

        if (jobLevel == 10)
        {
            jobName = "Godfather";
            clickPower = 950;
        }
    }

    /// <summary>
    /// The YesNo argument is overwritten on entry, so the value passed in has no effect. Thresholds
    /// are those of the current jobLevel. Example: at level 3 with vCharm 3, vIntelligence 2,
    /// vSkill 2 and vStrength 5, vSkill is below 3, so it returns false and shows the improve
    /// message.
    /// </summary>
    public bool JobPromoteCheck(bool YesNo)
    {
        YesNo = false;
        // Level 0 always passes and never reads skillmanager, which levels 1 to 9 need assigned.
        if (jobLevel == 0)
        {
            YesNo = true;
        }
        if (jobLevel == 1)
        {
            if (skillmanager.vIntelligence >= 2)
            {
                YesNo = true;
            }
        }
        if (jobLevel == 2)
        {
            if (skillmanager.vCharm >= 2 && skillmanager.vIntelligence >= 2 && skillmanager.vSkill >= 2)
            {
                YesNo = true;
            }
        }
        if (jobLevel == 3)
        {
            if (skillmanager.vCharm >= 3 && skillmanager.vIntelligence >= 2 && skillmanager.vSkill >= 3 && skillmanager.vStrength >= 2)
            {
                YesNo = true;
            }
        }
        if (jobLevel == 4)
        {
            if (skillmanager.vCharm >= 4 && skillmanager.vIntelligence >= 3 && skillmanager.vSkill >= 3 && skillmanager.vStrength >= 3)
            {
                YesNo = true;
            }
        }
        if (jobLevel == 5)
        {
            if (skillmanager.vCharm >= 5 && skillmanager.vIntelligence >= 4 && skillmanager.vSkill >= 5 && skillmanager.vStrength >= 5)
            {
                YesNo = true;
            }
        }
        if (jobLevel == 6)
        {
            if (skillmanager.vCharm >= 10 && skillmanager.vIntelligence >= 8 && skillmanager.vSkill >= 11 && skillmanager.vStrength >= 10)
            {
                YesNo = true;
            }
        }
        if (jobLevel == 7)
        {
            if (skillmanager.vCharm >= 12 && skillmanager.vIntelligence >= 9 && skillmanager.vSkill >= 13 && skillmanager.vStrength >= 12)
            {
                YesNo = true;
            }
        }
        if (jobLevel == 8)
        {
            if (skillmanager.vCharm >= 18 && skillmanager.vIntelligence >= 15 && skillmanager.vSkill >= 20 && skillmanager.vStrength >= 16)
            {
                YesNo = true;
            }
        }
        if (jobLevel == 9)
        {
            if (skillmanager.vCharm >= 26 && skillmanager.vIntelligence >= 22 && skillmanager.vSkill >= 27 && skillmanager.vStrength >= 20)
            {
                YesNo = true;
            }
        }
        // YesNo is still false here, so the top level returns false early and skips the two
        // messages below.
        if (jobLevel == 10)
        {
            infoWindow.text = "You already reached the top of your field!";
            return YesNo;
        }

        // Out-of-range levels also land here with false and get the improve message.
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

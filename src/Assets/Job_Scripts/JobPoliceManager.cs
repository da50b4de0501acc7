/*
 * Defines the police career ladder as eleven levels, 0 to 10, each with a name, a clickPower value
 * and four stat thresholds. JobSelector loads the current jobLevel's entry into the public fields.
 * JobPromoteCheck tests the stats on skillmanager against that level's thresholds, shows the
 * outcome in infoWindow and returns it. Neither method moves jobLevel, so the caller must raise it
 * and then call JobSelector to refresh the fields.
 */
using UnityEngine;
using UnityEngine.UI;

public class JobPoliceManager : MonoBehaviour
{
    public StatManager statmanager;
    public JobManager jobManager;
    public SkillManager skillmanager;

    /// <summary>
    /// Every JobPromoteCheck call writes a message here, so it must be assigned.
    /// </summary>
    public Text infoWindow;
    public string jobTitle;
    public int power;
    public int cost;
    /// <summary>
    /// Values outside 0 to 10 match no branch: JobSelector leaves all fields as they were and
    /// JobPromoteCheck returns false.
    /// </summary>
    public int jobLevel;
    public int clickPower;
    public string jobName;
    /// <summary>
    /// These requirement values are filled by JobSelector and mirror the thresholds JobPromoteCheck
    /// uses at the same level.
    /// </summary>
    public int strength;
    public int intelligence;
    public int charm;
    public int skill;

    /// <summary>
    /// Each branch sets only the fields it lists, so anything a level skips keeps the previous
    /// level's value.
    /// </summary>
    public void JobSelector()
    {
        // Levels 0 and 10 do not touch the stat fields; reaching 10 from 9 leaves them at
        // 22/30/25/20.
        if (jobLevel == 0)
        {
            jobName = "Unemployed";
            clickPower = 1;
        }

        // Charm and strength are 0 here, and the level-1 check tests only vIntelligence and
        // vSkill.
        if (jobLevel == 1)
        {
            jobName = "Volunteer";
            clickPower = 2;
            charm = 0;
            intelligence = 1;
            skill = 1;
            strength = 0;
        }

        if (jobLevel == 2)
        {
            jobName = "Cadet";
            clickPower = 4;
            charm = 2;
            intelligence = 2;
            skill = 3;
            strength = 2;
        }

        if (jobLevel == 3)
        {
            jobName = "Rookie";
            clickPower = 11;
            charm = 4;
            intelligence = 4;
            skill = 4;
            strength = 4;
        }

        if (jobLevel == 4)
        {
            jobName = "Police Officer";
            clickPower = 24;
            charm = 6;
            intelligence = 6;
            skill = 6;
            strength = 6;
        }

        if (jobLevel == 5)
        {
            jobName = "Detective";
            clickPower = 43;
            charm = 7;
            intelligence = 8;
            skill = 9;
            strength = 7;
        }

        if (jobLevel == 6)
        {
            jobName = "Sergeant";
            clickPower = 77;
            charm = 8;
            intelligence = 10;
            skill = 10;
            strength = 9;
        }

        if (jobLevel == 7)
        {
            jobName = "Captain";
            clickPower = 135;
            charm = 14;
            intelligence = 16;
            skill = 13;
            strength = 13;
        }

        if (jobLevel == 8)
        {
            jobName = "Police Chief";
            clickPower = 225;
            charm = 18;
            intelligence = 20;
            skill = 19;
            strength = 15;
        }

        if (jobLevel == 9)
        {
            jobName = "District Attorney";
            clickPower = 400;
            charm = 22;
            intelligence = 30;
            skill = 25;
            strength = 20;
        }

        if (jobLevel == 10)
        {
            jobName = "Mayor";
            clickPower = 600;
        }
    }

    /// <summary>
    /// The incoming YesNo is replaced with false at once, so the value passed in has no effect. The
    /// check uses the current level's thresholds. Example: at level 5 with vCharm 7, vIntelligence
    /// 8, vSkill 8 and vStrength 9, vSkill is below 9, so the result is false with the improve
    /// message.
    /// </summary>
    public bool JobPromoteCheck(bool YesNo)
    {
        YesNo = false;
        // Level 0 passes with no stat check and without reading skillmanager; levels 1 to 9
        // require it to be assigned.
        if (jobLevel == 0)
        {
            YesNo = true;
        }
        if (jobLevel == 1)
        {
            if (skillmanager.vIntelligence >= 1 && skillmanager.vSkill >= 1)
            {
                YesNo = true;
            }
        }

        if (jobLevel == 2)
        {
            if (skillmanager.vCharm >= 2 && skillmanager.vIntelligence >= 2 && skillmanager.vSkill >= 3 && skillmanager.vStrength >= 2)
            {
                YesNo = true;
            }
        }

        if (jobLevel == 3)
        {
            if (skillmanager.vCharm >= 4 && skillmanager.vIntelligence >= 4 && skillmanager.vSkill >= 4 && skillmanager.vStrength >= 4)
            {
                YesNo = true;
            }
        }

        if (jobLevel == 4)
        {
            if (skillmanager.vCharm >= 6 && skillmanager.vIntelligence >= 6 && skillmanager.vSkill >= 6 && skillmanager.vStrength >= 6)
            {
                YesNo = true;
            }
        }

        if (jobLevel == 5)
        {
            if (skillmanager.vCharm >= 7 && skillmanager.vIntelligence >= 8 && skillmanager.vSkill >= 9 && skillmanager.vStrength >= 7)
            {
                YesNo = true;
            }
        }

        if (jobLevel == 6)
        {
            if (skillmanager.vCharm >= 8 && skillmanager.vIntelligence >= 10 && skillmanager.vSkill >= 10 && skillmanager.vStrength >= 9)
            {
                YesNo = true;
            }
        }

        if (jobLevel == 7)
        {
            if (skillmanager.vCharm >= 14 && skillmanager.vIntelligence >= 16 && skillmanager.vSkill >= 13 && skillmanager.vStrength >= 13)
            {
                YesNo = true;
            }
        }

        if (jobLevel == 8)
        {
            if (skillmanager.vCharm >= 18 && skillmanager.vIntelligence >= 20 && skillmanager.vSkill >= 19 && skillmanager.vStrength >= 15)
            {
                YesNo = true;
            }
        }

        if (jobLevel == 9)
        {
            if (skillmanager.vCharm >= 22 && skillmanager.vIntelligence >= 30 && skillmanager.vSkill >= 25 && skillmanager.vStrength >= 20)
            {
                YesNo = true;
            }
        }

        // No branch set YesNo for level 10, so it returns false after the top message and bypasses
        // the messages below.
        if (jobLevel == 10)
        {
            infoWindow.text = "You already reached the top of your field!";
            return YesNo;
        }

        // Reached for levels 0 to 9 and for out-of-range values, which always take the false path.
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

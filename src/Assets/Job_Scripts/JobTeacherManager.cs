/*
 * Holds the teacher career ladder: JobSelector maps the current jobLevel (0 to 10) to a job name,
 * a click power and four stat values. JobPromoteCheck compares skillmanager's stat values with the
 * thresholds for that same level, writes the outcome to infoWindow and returns whether promotion
 * is allowed. Its thresholds match the values JobSelector sets for each level, so changing one
 * table means changing the other. Neither method changes jobLevel.
 */
using UnityEngine;
using UnityEngine.UI;

public class JobTeacherManager : MonoBehaviour
{
    public StatManager statmanager;
    public JobManager jobManager;
    public SkillManager skillmanager;

    public Text infoWindow;
    public string jobTitle;
    public int power;
    public int cost;
    public int jobLevel;
    public int clickPower;
    public string jobName;
    public int strength;
    public int intelligence;
    public int charm;
    public int skill;

    /// <summary>
    /// At most one block matches, and a level outside 0 to 10 changes nothing. Fields a block does
    /// not assign keep their previous values, so levels 0 and 10 leave the four stats as they were,
    /// and levels 1 and 2 leave strength as it was.
    /// </summary>
    public void JobSelector()
    {
        if (jobLevel == 0)
        {
            jobName = "Unemployed";
            clickPower = 1;
        }

        if (jobLevel == 1)
        {
            jobName = "College Student";
            clickPower = 1;
            charm = 1;
            intelligence = 1;
            skill = 1;
        }

        if (jobLevel == 2)
        {
            jobName = "Teacher's Aid";
            clickPower = 3;
            charm = 2;
            intelligence = 2;
            skill = 2;
        }

        if (jobLevel == 3)
        {
            jobName = "Teacher Asisstant";
            clickPower = 10;
            charm = 3;
            intelligence = 3;
            skill = 3;
            strength = 1;
        }

        if (jobLevel == 4)
        {
            jobName = "Elementary Teacher";
            clickPower = 23;
            charm = 3;
            intelligence = 4;
            skill = 3;
            strength = 2;
        }

        if (jobLevel == 5)
        {
            jobName = "High School Teacher";
            clickPower = 40;
            charm = 6;
            intelligence = 7;
            skill = 5;
            strength = 3;
        }
        if (jobLevel == 6)
        {
            jobName = "Community College Teacher";
            clickPower = 63;
            charm = 12;
            intelligence = 12;
            skill = 8;
            strength = 4;
        }

        if (jobLevel == 7)
        {
            jobName = "Vice Principal";
            clickPower = 122;
            charm = 15;
            intelligence = 15;
            skill = 10;
            strength = 4;
        }

        if (jobLevel == 8)
        {
            jobName = "Principal";
            clickPower = 195;
            charm = 20;
            intelligence = 18;
            skill = 16;
            strength = 8;
        }

        if (jobLevel == 9)
        {
            jobName = "College Professor";
            clickPower = 325;
            charm = 30;
            intelligence = 28;
            skill = 21;
            strength = 10;
        }

        // The top level sets only name and click power, since JobPromoteCheck never tests a level
        // above it.
        if (jobLevel == 10)
        {
            jobName = "University Professor";
            clickPower = 490;
        }
    }

    /// <summary>
    /// The incoming YesNo is overwritten at once, so the argument never affects the result. Level 0
    /// always passes, and levels 1 to 9 pass only when every listed value meets its threshold. For
    /// example, level 5 needs vCharm 6, vIntelligence 7, vSkill 5 and vStrength 3, so vIntelligence
    /// 6 fails. Negative levels or levels above 10 return false with the improve-stats message.
    /// </summary>
    public bool JobPromoteCheck(bool YesNo)
    {
        YesNo = false;
        if (jobLevel == 0)
        {
            YesNo = true;
        }
        // Levels 1 and 2 do not test vStrength, matching JobSelector, which first sets strength at
        // level 3.
        if (jobLevel == 1)
        {
            if (skillmanager.vCharm >= 1 && skillmanager.vIntelligence >= 1 && skillmanager.vSkill >= 1)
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
            if (skillmanager.vCharm >= 3 && skillmanager.vIntelligence >= 3 && skillmanager.vSkill >= 3 && skillmanager.vStrength >= 1)
            {
                YesNo = true;
            }
        }

        if (jobLevel == 4)
        {
            if (skillmanager.vCharm >= 3 && skillmanager.vIntelligence >= 4 && skillmanager.vSkill >= 3 && skillmanager.vStrength >= 2)
            {
                YesNo = true;
            }
        }

        if (jobLevel == 5)
        {
            if (skillmanager.vCharm >= 6 && skillmanager.vIntelligence >= 7 && skillmanager.vSkill >= 5 && skillmanager.vStrength >= 3)
            {
                YesNo = true;
            }
        }

        if (jobLevel == 6)
        {
            if (skillmanager.vCharm >= 12 && skillmanager.vIntelligence >= 12 && skillmanager.vSkill >= 8 && skillmanager.vStrength >= 4)
            {
                YesNo = true;
            }
        }

        if (jobLevel == 7)
        {
            if (skillmanager.vCharm >= 15 && skillmanager.vIntelligence >= 15 && skillmanager.vSkill >= 10 && skillmanager.vStrength >= 4)
            {
                YesNo = true;
            }
        }

        if (jobLevel == 8)
        {
            if (skillmanager.vCharm >= 20 && skillmanager.vIntelligence >= 18 && skillmanager.vSkill >= 16 && skillmanager.vStrength >= 8)
            {
                YesNo = true;
            }
        }

        if (jobLevel == 9)
        {
            if (skillmanager.vCharm >= 30 && skillmanager.vIntelligence >= 28 && skillmanager.vSkill >= 21 && skillmanager.vStrength >= 10)
            {
                YesNo = true;
            }
        }

        // Returns early so the generic failure text below does not replace this message. YesNo is
        // still false because no earlier block matches level 10.
        if (jobLevel == 10)
        {
            infoWindow.text = "You already reached the top of your field!";
            return YesNo;
        }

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

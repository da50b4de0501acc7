/*
 * Runs four stat upgrade tracks (strength, intelligence, charm and skill) that are bought with
 * StatManager money. The first Update calls StatStart, which sets the starting names, displays and
 * prices. Every later Update rewrites each button's name and cost text and shows the stat values,
 * with JobManager's matching values beside them until jobLevel reaches 10. It then refreshes the
 * affordability sliders. Each Promote method, called from a button, takes the price, counts the
 * promotion, renames the tier from that count, raises the price and adds one to the stat. A track
 * stops selling once its count reaches 20, because its final name then blocks purchases.
 */
using UnityEngine;
using UnityEngine.UI;

public class SkillManager : MonoBehaviour {

	//references
	public StatManager statmanager;
	public JobManager jobmanager;
    public Settings settings;
    /// <summary>
    /// Button labels that show each track's tier name followed by either its price or MAXED.
    /// </summary>
    public Text strength; 
    public Text intelligence; 
    public Text charm; 
    public Text skill; 
    public Text infoWindow;   
    /// <summary>
    /// Readouts of the stat values.
    /// </summary>
    public Text strDisplay;
    public Text intDisplay;
    public Text chaDisplay;
    public Text skiDisplay;
    /// <summary>
    /// Each slider holds money as a percentage of its track's price; 100 or more counts as
    /// affordable.
    /// </summary>
    public Slider _sliderStr;
    public Slider _sliderInt;
    public Slider _sliderCha;
    public Slider _sliderSki;
    public Color standard;
    public Color affordable;


    // Button slider maxed
    public Color maxed;
    public Image strButtonSlider;
    public Image intButtonSlider;
    public Image chaButtonSlider;
    public Image skiButtonSlider;
    
	/// <summary>
	/// Current prices. StatStart sets them to literal starting values, and after the first purchase
	/// each comes from baseCost times a per-stat growth factor.
	/// </summary>
	private float strCost;	
	private float intCost;	
	private float chaCost;	
	private float skiCost;

	//vars
	public float vStrength;
    public float vIntelligence;
    public float vCharm;
    public float vSkill;

    /// <summary>
    /// Base for every post-purchase price; StatStart copies it into baseCost.
    /// </summary>
    private float skillCost = 100;
	private float baseCost;

    /// <summary>
    /// Tier labels are refreshed only at even promotion counts, so an odd count keeps the label of
    /// the count before it.
    /// </summary>
    private string strengthName;
    private string intelligenceName;
    private string charmName;
    private string skillName;

    // variable to count how many times each stat was promoted
    // needed to increment the stat cost
    private float pStrength;
    /// <summary>
    /// The counts change only by adding 1.0f from zero, so the exact float comparisons with even
    /// values in the name methods hold.
    /// </summary>
    private float pIntelligence;
    private float pCharm;
    private float pSkill;

    /// <summary>
    /// Set in Awake and cleared by StatStart, so the setup runs on the first Update.
    /// </summary>
    public bool statStart;

    private void Awake()
    {
        statStart = true;
    }

    /// <summary>
    /// Labels are derived from the current promotion counts, while the starting prices are fixed
    /// literals rather than values taken from baseCost.
    /// </summary>
    private void StatStart()
    {
        StrengthNames();
        IntelligenceNames();
        CharmNames();
        SkillNames();
        strDisplay.text = "" + vStrength;
        intDisplay.text = "" + vIntelligence;
        chaDisplay.text = "" + vCharm;
        skiDisplay.text = "" + vSkill;

        // set stats costs
        baseCost = skillCost;
        strCost = 100;
        intCost = 150;
        chaCost = 75;
        skiCost = 110;
        // Cleared so that Update does not repeat this setup.
        statStart = false;
    }

    void Update ()
    {
        if (statStart)
        {
            StatStart();
        }

        ErrorChecks();

        // The final tier name marks the track as maxed and replaces the price text.
        if (strengthName == "Strongman Champion")
        {
            strength.text = "" + strengthName + "\n" + "MAXED";
        }
        else
        {
            // The price is formatted by CurrencyConverter's singleton instance.
            strength.text = "" + strengthName + "\n" + "Cost: " + CurrencyConverter.Instance.GetCurrencyIntoString(strCost, false);
        }

        if (intelligenceName == "Think Tank")
        {
            intelligence.text = "" + intelligenceName + "\n" + "MAXED";
        }
        else
        {
            intelligence.text = "" + intelligenceName + "\n" + "Cost: " + CurrencyConverter.Instance.GetCurrencyIntoString(intCost, false);
        }

        if (charmName == "Ted Talks")
        {
            charm.text = "" + charmName + "\n" + "MAXED";
        }
        else
        {
            charm.text = "" + charmName + "\n" + "Cost: " + CurrencyConverter.Instance.GetCurrencyIntoString(chaCost, false);
        }

        if (skillName == "Establish Skynet")
        {
            skill.text = "" + skillName + "\n" + "MAXED";
        }
        else
        {
            skill.text = "" + skillName + "\n" + "Cost: " + CurrencyConverter.Instance.GetCurrencyIntoString(skiCost, false);
        }

        // Display Stats
        if (jobmanager.jobLevel >= 10)
        {
            strDisplay.text = "" + vStrength;
            intDisplay.text = "" + vIntelligence;
            chaDisplay.text = "" + vCharm;
            skiDisplay.text = "" + vSkill;
        }
        else
        {
            strDisplay.text = "" + vStrength + "            (" + jobmanager.strength + ")";
            intDisplay.text = "" + vIntelligence + "            (" + jobmanager.intelligence + ")";
            chaDisplay.text = "" + vCharm + "            (" + jobmanager.charm + ")";
            skiDisplay.text = "" + vSkill + "            (" + jobmanager.skill + ")";
        }

        // Runs after the text so that the sliders use this frame's prices.
        ShowSlider();
    }

	// Method for the promote button
	public void PromoteStrength()
	{
            // Buys only when money covers strCost and the track is not at its final tier; at that
            // tier neither branch runs, so the press does nothing.
            if (statmanager.money >= strCost && strengthName != "Strongman Champion")
            {
                statmanager.money -= strCost;
                pStrength += 1.0f;
                // Renaming uses the count that was just incremented, so the label changes on
                // purchases 2, 4 and so on up to 20.
                StrengthNames();
                // The price grows from baseCost, not from the previous price: with baseCost 100,
                // count 1 gives 210 and count 2 gives round(441) = 441, replacing the starting
                // 100.
                strCost = Mathf.Round(baseCost * Mathf.Pow(2.1f, pStrength));
                infoWindow.text = "Strength Improved!";
				vStrength += 1.0f;
                strDisplay.text = "" + vStrength;
                settings.SoundUpgrade();
            }
            else if (statmanager.money < strCost && strengthName != "Strongman Champion")
            {
                infoWindow.text = "You need more money!";
            }
	}

	// Method for the promote button
	public void PromoteIntelligence()
	{
            if (statmanager.money >= intCost && intelligenceName != "Think Tank")
            {
                statmanager.money -= intCost;
                pIntelligence += 1.0f;
                IntelligenceNames();
                // Factor 1.95: count 1 gives 195 and count 2 gives round(380.25) = 380.
                intCost = Mathf.Round(baseCost * Mathf.Pow(1.95f, pIntelligence));
                infoWindow.text = "Intelligence Improved!";
				vIntelligence += 1.0f;
                intDisplay.text = "" + vIntelligence;
                settings.SoundUpgrade();
            }
            else if (statmanager.money < intCost && intelligenceName != "Think Tank")
            {
                infoWindow.text = "You need more money!";
            }
	}

	// Method for the promote button
	public void PromoteCharm()
	{
            if (statmanager.money >= chaCost && charmName != "Ted Talks")
            {
                statmanager.money -= chaCost;
                pCharm += 1.0f;
                CharmNames();
                // Factor 2.25: count 1 gives 225 and count 2 gives round(506.25) = 506, although
                // the starting price of 75 is the lowest of the four tracks.
                chaCost = Mathf.Round(baseCost * Mathf.Pow(2.25f, pCharm));
                infoWindow.text = "Charm Improved!";
				vCharm += 1.0f;
                chaDisplay.text = "" + vCharm;
                settings.SoundUpgrade();
            }
            else if (statmanager.money < chaCost && charmName != "Ted Talks")
            {
                infoWindow.text = "You need more money!";
            }
	}

	// Method for the promote button
	public void PromoteSkill()
	{
            if (statmanager.money >= skiCost && skillName != "Establish Skynet")
            {
                statmanager.money -= skiCost;
                pSkill += 1.0f;
                SkillNames();
                // This uses the same 1.95 factor as intelligence, so after their first purchases
                // both tracks cost the same at equal counts, though they start at 150 and 110.
                skiCost = Mathf.Round(baseCost * Mathf.Pow(1.95f, pSkill));
                infoWindow.text = "Skill Improved!";
				vSkill += 1.0f;
                skiDisplay.text = "" + vSkill;
                settings.SoundUpgrade();
            }
            else if (statmanager.money < skiCost && skillName != "Establish Skynet")
            {
                infoWindow.text = "You need more money!";
            }
	}

    /// <summary>
    /// Maps the eleven even counts from 0 to 20 to tier labels; any other count matches no case and
    /// the previous label stays.
    /// </summary>
    private void StrengthNames()
    {
        // Display sttr names        
        if (pStrength == 0.0f)
        {
            strengthName = "Slacker";            
        }
        if (pStrength == 2.0f)
        {
            strengthName = "Power Walk";            
        }
        if (pStrength == 4.0f)
        {
            strengthName = "Jogging";            
        }
        if (pStrength == 6.0f)
        {
            strengthName = "Plyometrics";            
        }
        if (pStrength == 8.0f)
        {
            strengthName = "Weightlifting";            
        }
        if (pStrength == 10.0f)
        {
            strengthName = "Arm Wrestler";            
        }
        if (pStrength == 12.0f)
        {
            strengthName = "Crossfit";            
        }
        if (pStrength == 14.0f)
        {
            strengthName = "Tough Mudder";            
        }
        if (pStrength == 16.0f)
        {
            strengthName = "Power Lifting";            
        }
        if (pStrength == 18.0f)
        {
            strengthName = "Strongman Competitor";            
        }
        if (pStrength == 20.0f)
        {
            // Reaching this label at count 20 is what stops PromoteStrength from selling.
            strengthName = "Strongman Champion";            
        }
    }

    private void IntelligenceNames()
    {
        // Display intelligenceName
        if (pIntelligence == 0.0f)
        {
            intelligenceName = "Brick";
        }
        if (pIntelligence == 2.0f)
        {
            intelligenceName = "Read a book";
        }
        if (pIntelligence == 4.0f)
        {
            intelligenceName = "Chemistry Set";
        }
        if (pIntelligence == 6.0f)
        {
            intelligenceName = "Community College";
        }
        if (pIntelligence == 8.0f)
        {
            intelligenceName = "University";
        }
        if (pIntelligence == 10.0f)
        {
            intelligenceName = "Masters Degree";
        }
        if (pIntelligence == 12.0f)
        {
            intelligenceName = "Doctorate";
        }
        if (pIntelligence == 14.0f)
        {
            intelligenceName = "Scientist";
        }
        if (pIntelligence == 16.0f)
        {
            intelligenceName = "Published Author";
        }
        if (pIntelligence == 18.0f)
        {
            intelligenceName = "Mad Scientist";
        }
        if (pIntelligence == 20.0f)
        {
            // Reaching this label at count 20 stops PromoteIntelligence.
            intelligenceName = "Think Tank";
        }
    }

    private void CharmNames()
    {
        // Display charmName
        if (pCharm == 0.0f)
        {
            charmName = "Babbling Fool";
        }
        if (pCharm == 2.0f)
        {
            charmName = "Talk into mirror";
        }
        if (pCharm == 4.0f)
        {
            charmName = "Smile at strangers";
        }
        if (pCharm == 6.0f)
        {
            charmName = "Practice pickup lines";
        }
        if (pCharm == 8.0f)
        {
            charmName = "Etiquette Class";
        }
        if (pCharm == 10.0f)
        {
            charmName = "Suave Pickup Artist";
        }
        if (pCharm == 12.0f)
        {
            charmName = "Salesman";
        }
        if (pCharm == 14.0f)
        {
            charmName = "HSN spokesman";
        }
        if (pCharm == 16.0f)
        {
            charmName = "Speaking Engagements";
        }
        if (pCharm == 18.0f)
        {
            charmName = "Motivational Speaker";
        }
        if (pCharm == 20.0f)
        {
            // Reaching this label at count 20 stops PromoteCharm.
            charmName = "Ted Talks";
        }
    }

    private void SkillNames()
    {
        // Display Skill Name
        if (pSkill == 0.0f)
        {
            skillName = "Butter fingers";
        }
        if (pSkill == 2.0f)
        {
            skillName = "Play with Legos";
        }
        if (pSkill == 4.0f)
        {
            skillName = "How-To Book";
        }
        if (pSkill == 6.0f)
        {
            skillName = "Reverse Engineer RC Car";
        }
        if (pSkill == 8.0f)
        {
            skillName = "Youtube Tutorials";
        }
        if (pSkill == 10.0f)
        {
            skillName = "Circuit Boards";
        }
        if (pSkill == 12.0f)
        {
            skillName = "Precision Construction";
        }
        if (pSkill == 14.0f)
        {
            skillName = "Robotics";
        }
        if (pSkill == 16.0f)
        {
            skillName = "Self Driving Cars";
        }
        if (pSkill == 18.0f)
        {
            skillName = "Artificial Intelligence";
        }
        if (pSkill == 20.0f)
        {
            // Reaching this label at count 20 stops PromoteSkill.
            skillName = "Establish Skynet";
        }
    }

    /// <summary>
    /// When a stat value is below zero, its label is recomputed from the promotion count; neither
    /// the stat value nor the count is changed.
    /// </summary>
    private void ErrorChecks()
    {
        if (vStrength < 0.0f)
        {
            StrengthNames();
        }

        if (vIntelligence < 0.0f)
        {
            IntelligenceNames();
        }

        if (vCharm < 0.0f)
        {
            CharmNames();
        }

        if (vSkill < 0.0f)
        {
            SkillNames();
        }
    }

    /// <summary>
    /// Every color branch writes this object's own Image, so each later check overwrites the one
    /// before it and only the final any-of-four test decides the color. The color tests read the
    /// slider values before the updates further down, so they trail by one frame.
    /// </summary>
    private void ShowSlider()
    {
        // Default Stat upgrade button color decision
        if (_sliderStr.value >= 100.0f)
        {
            GetComponent<Image>().color = affordable;
        }
        else
        {
            GetComponent<Image>().color = standard;

        }
        if (_sliderInt.value >= 100.0f)
        {
            GetComponent<Image>().color = affordable;
        }
        else
        {
            GetComponent<Image>().color = standard;

        }
        if (_sliderCha.value >= 100.0f)
        {
            GetComponent<Image>().color = affordable;
        }
        else
        {
            GetComponent<Image>().color = standard;

        }
        // Affordable when at least one track's money ratio reaches 100.
        if (_sliderStr.value >= 100.0f || _sliderInt.value >= 100.0f || _sliderCha.value >= 100.0f || _sliderSki.value >= 100.0f)
        {
            GetComponent<Image>().color = affordable;
        }
        else
        {
            GetComponent<Image>().color = standard;

        }

        // If stats are maxed out then change display the colors
        if (pStrength >= 20.0f)
        {
            // A count of 20 or more freezes the slider and paints its image with the maxed color.
            strButtonSlider.color = maxed;
        }
        else
        {
            // Money as a percentage of the price: money 105 with strCost 210 gives 50.
            _sliderStr.value = (statmanager.money / strCost) * 100.0f;
        }

        if (pIntelligence >= 20.0f)
        {
            intButtonSlider.color = maxed;
        }
        else
        {
            _sliderInt.value = (statmanager.money / intCost) * 100.0f;
        }

        if (pCharm >= 20.0f)
        {
            chaButtonSlider.color = maxed;
        }
        else
        {
            _sliderCha.value = (statmanager.money / chaCost) * 100.0f;
        }

        if (pSkill >= 20.0f)
        {
            skiButtonSlider.color = maxed;
        }
        else
        {
            _sliderSki.value = (statmanager.money / skiCost) * 100.0f;
        }
    }
}

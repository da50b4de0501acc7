/*
 * Runs a ten-step relationship upgrade track that is bought with money from StatManager. Each
 * frame, Update writes the current step's name, cost and money drain to rDisplay, and sets a
 * slider to money as a percentage of rCost. A button calls RelationshipNames, which asks
 * RelationshipPerks whether the house requirement in HouseManager.hIndex is met. That method
 * grants SkillManager stat bonuses, advances rIndex and sets the shared qualified flag. Only after
 * that is money taken and rCost raised, and Settings plays the upgrade sound.
 */
using UnityEngine;
using UnityEngine.UI;


public class Relationships : MonoBehaviour {

    // References
    public StatManager statmanager;
    public SkillManager skillmanager;
    public JobManager jobmanager;
    public HouseManager housemanager;
    public Settings settings;
    public Text rDisplay;
    public Text infoWindow;
    public Slider _slider;
    public Color standard;
    public Color affordable;

    // Index of relationship + reduced cost
    public int rIndex;

    /// <summary>
    /// Both arrays are read at rIndex, so each needs an entry for every step the index can reach.
    /// </summary>
    public string[] rName;
    /// <summary>
    /// Used here only as the Money Drain figure in the display text.
    /// </summary>
    public float[] rDecrease;
	public float baseCost;
	public float rCost;

    // Boolean to determine cost increase
    bool qualified = false;

    // Relationship Maxed
    public Color maxed;
    public Image relationshipButtonSlider;

    void Start()
    {
		// Captures whatever rCost holds when Start runs as the base for every later price, so the
		// growth formula compounds from the starting price and not from the last price paid.
		baseCost = rCost;
    }

    void Update()
    {
        // Display name
        if (rName[rIndex] == "Grown Kids") {
            rDisplay.text = rName[rIndex] + "\nMAXED" + "\nMoney Drain: " + rDecrease[rIndex];
        }
        else {
            rDisplay.text = rName[rIndex] + "\nCost: " + rCost + "\nMoney Drain: " + rDecrease[rIndex];
        }
        // The color is chosen from the slider value before this frame's slider update below, so it
        // reflects the previous frame's ratio; 100 or more means money covers rCost.
        if (_slider.value >= 100.0f)
        {
            GetComponent<Image>().color = affordable;
        }
        else
        {
            GetComponent<Image>().color = standard;
        }

        // From rIndex 9 on, the slider is no longer refreshed and its image is painted with the
        // maxed color.
        if (rIndex >= 9)
        {
            relationshipButtonSlider.color = maxed;
        }
        else
        {
            // Money as a percentage of the price: money 50 with rCost 200 gives 25.
            _slider.value = (statmanager.money / rCost) * 100.0f;
        }
    }

    public void RelationshipNames()
    {
        // A purchase needs money of at least rCost and a current step name other than Grown Kids.
        if (statmanager.money >= rCost && rName[rIndex] != "Grown Kids")
        {            
            
            // RelationshipPerks sets qualified only when it applies a step; if the house is too
            // small, qualified stays false and nothing is charged.
            RelationshipPerks();
            if (qualified == true)
            {
                statmanager.money -= rCost;
                // rIndex has already been advanced, so with baseCost 100 the next price is
                // round(100 × 1.15) = 115 after the first purchase and round(132.25) = 132 after
                // the second.
                rCost = Mathf.Round(baseCost * Mathf.Pow(1.15f,rIndex));
                settings.SoundUpgrade();
            }
            // Reset so that the next button press must qualify again.
            qualified = false;
        }
        else if (statmanager.money <= rCost)
        {
            infoWindow.text = "You're too broke to improve your relationship";
        }    
    }

    /// <summary>
    /// Tests the step at rIndex against its house requirement; the matching case applies its stat
    /// bonuses to SkillManager, advances rIndex by one and returns with qualified set. Steps 0 and
    /// 1 need no house, steps 2 and 3 need hIndex 2, steps 4 to 6 need 4, step 7 needs 5, step 8
    /// needs 6 and step 9 needs 8.
    /// </summary>
    public void RelationshipPerks()
    {
        // No thanks
        if (rIndex == 0)
        {
            rIndex++;
            qualified = true;
            return;
        }
        // Neighbors (+1 Charm)
        if (rIndex == 1)
        {         
            skillmanager.vCharm++;
            rIndex++;            
            infoWindow.text = "Relationship Improved.";
            qualified = true;
            return;
        }
        // Wife 1 (+1 Charm, +1 Skill)
        if (rIndex == 2 && housemanager.hIndex >= 2)
        {            
            skillmanager.vCharm++;
            skillmanager.vSkill += 1.0f;
            rIndex++;            
            infoWindow.text = "Relationship Improved.";
            qualified = true;
            return;
        }
        // Kid #1 (+1 Skill, +1 Intelligence)
        if (rIndex == 3 && housemanager.hIndex >= 2)
        {            
            skillmanager.vSkill += 1.0f;
            skillmanager.vIntelligence += 1.0f;
            rIndex++;            
            infoWindow.text = "Relationship Improved.";
            qualified = true;
            return;
        }
        // Wife 2 (+1 Skill, +1 Intelligence)
        if (rIndex == 4 && housemanager.hIndex >= 4)
        {            
            skillmanager.vSkill += 1.0f;
            skillmanager.vIntelligence += 1.0f;
            rIndex++;            
            infoWindow.text = "Relationship Improved.";
            qualified = true;
            return;
        }
        // Kid #2 (+1 Intelligence)
        if (rIndex == 5 && housemanager.hIndex >= 4)
        {
            skillmanager.vIntelligence += 1.0f;
            rIndex++;            
            infoWindow.text = "Relationship Improved.";
            qualified = true;
            return;
        }
        // Wife 3 (+1 Skill)
        if (rIndex == 6 && housemanager.hIndex >= 4)
        {
            skillmanager.vSkill += 1.0f;
            rIndex++;            
            infoWindow.text = "Relationship Improved.";
            qualified = true;
            return;
        }
        // Kid #3 (+1 Charm, +1 Skill, +1 Intelligence)
        if (rIndex == 7 && housemanager.hIndex >= 5)
        {
            skillmanager.vCharm++;
            skillmanager.vSkill += 1.0f;
            skillmanager.vIntelligence += 1.0f;
            rIndex++;            
            infoWindow.text = "Relationship Improved.";
            qualified = true;
            return;
        }
        // Grampa (+2 Skill, +1 Intelligence)
        if (rIndex == 8 && housemanager.hIndex >= 6)
        {
            skillmanager.vSkill += 2.0f;
            skillmanager.vIntelligence += 1.0f;
            rIndex++;            
            infoWindow.text = "Relationship Improved.";
            qualified = true;
            return;
        }
        // Grown Kids
        if (rIndex == 9 && housemanager.hIndex >= 8)
        {            
            // Step 9 sets qualified without advancing rIndex or granting any bonus.
            infoWindow.text = "Relationship Improved.";
            qualified = true;
            return;
        }
        // Reached only when no case matched, which leaves qualified false.
        infoWindow.text = "You don't live in a big enough place!";
    }

}

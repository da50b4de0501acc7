/*
 * Sells a fixed ladder of accessory upgrades that raise or lower SkillManager stats, paid from
 * StatManager money at a price growing by a factor of 1.98 per level. Update redraws the label,
 * tints the button from the slider's affordability value and refreshes that slider.
 * PurchaseAccessories and FreeUpgrade both advance aIndex, apply that level's perk through
 * AccessoriesPerks and reprice, with index 14 as the cap.
 */
using UnityEngine;
using UnityEngine.UI;

public class AccessManager : MonoBehaviour {

	public SkillManager skillmanager;
	public JobManager jobmanager;
	public StatManager statmanager;
	public Relationships relationships;
	public Settings settings;

	public AccSprite accsprite;

	public Text infoWindow;
	public Text aDisplay;

	public Slider _slider;
	public Color standard, affordable, maxed;
	public Image accButtonSlider;

	public float baseCost, aCost;
	public string[] aName;
	public int aIndex;
	public int[] aIncrease;

	public string showIncrease;

	// Use this for initialization
	void Start () {
		baseCost = aCost;

		AccessoriesPerks ();
	}
	
	// Update is called once per frame
	void Update () {
		// aName is read at aIndex every frame, so it needs entries for indexes 0 through 14; the
		// last entry's name selects the MAXED label.
		if (aName [aIndex] == "Marble Statue of You") {
			aDisplay.text = aName[aIndex] + "\nMAXED";
		} else {
			aDisplay.text = aName[aIndex] + "\nCost: " + aCost + "\nBenefit: " + showIncrease;
		}

		if (_slider.value >= 100) {
			gameObject.GetComponent<Image>().color = affordable;
		} else {
			gameObject.GetComponent<Image>().color = standard;
		}

		if (aIndex >= 14) {
			accButtonSlider.color = maxed;
		} else {
			// Money as a percentage of the price: money 50 against cost 200 gives 25, and 100 or
			// more switches the button to the affordable color above.
			_slider.value = (statmanager.money / aCost) * 100;
		} 
	}

	public void PurchaseAccessories(){
		if (statmanager.money >= aCost && aIndex < 14) {
			if (aIndex < 14) {
				aIndex++;
				AccessoriesPerks ();
				// Charged at the price shown before this purchase; the next line reprices from the
				// new index, e.g. baseCost 100 at aIndex 2 gives round(100 × 1.98²) = 392.
				statmanager.money -= aCost;
				aCost = Mathf.Round(baseCost * Mathf.Pow(1.98f, aIndex));
				settings.SoundUpgrade ();
			}
		} else if (statmanager.money <= aCost && aIndex < 14) {
			infoWindow.text = "You're too broke to buy any bling!";
		} else if (aIndex >= 14) {
			infoWindow.text = "You bought everything!";
		}
	}

	void AccessoriesPerks(){
		// Each branch applies the effect of reaching level aIndex and sets showIncrease to the
		// next level's effect, so the label previews what the following purchase gives; the
		// index-0 branch runs once from Start.
		if (aIndex == 0) {
			skillmanager.vCharm--;
			showIncrease = "Cha - 1";
		}
		
		if (aIndex == 1) {
			skillmanager.vCharm--;
			showIncrease = "Str + 1";
		}
		
		if (aIndex == 2) {
			skillmanager.vStrength++;
			showIncrease = "Ski + 1";
		}
		
		if (aIndex == 3) {
			skillmanager.vSkill++;
			showIncrease = "Str + 1";
		}
		
		if (aIndex == 4) {
			skillmanager.vStrength++;
			showIncrease = "Cha + 1";
		}
		
		if (aIndex == 5) {
			skillmanager.vCharm++;
			showIncrease = "Cha + 1 / Ski + 1";
		}
		
		if (aIndex == 6) {
			skillmanager.vSkill++;
			skillmanager.vCharm++;
			showIncrease = "Int + 1";
		}
		
		if (aIndex == 7) {
			skillmanager.vIntelligence++;
			showIncrease = "Cha + 1";
		}
		
		if (aIndex == 8) {
			skillmanager.vCharm++;
			showIncrease = "Str + 1";
		}
		
		if (aIndex == 9) {
			skillmanager.vStrength++;
			showIncrease = "Int + 1";
		}
		
		if (aIndex == 10) {
			skillmanager.vIntelligence++;
			showIncrease = "Int + 1";
		}
		
		if (aIndex == 11) {
			skillmanager.vIntelligence++;
			showIncrease = "Cha + 2";
		}
		
		if (aIndex == 12) {
			skillmanager.vCharm = skillmanager.vCharm + 2;
			showIncrease = "Str + 2";
		}
		
		if (aIndex == 13) {
			skillmanager.vStrength = skillmanager.vStrength + 2;
			showIncrease = "Str + 4";
		}
		
		if (aIndex == 14) {
			skillmanager.vStrength = skillmanager.vStrength + 4;
			accsprite.imageMarbleStatue.sprite = accsprite.toySprites[0];
		}

		if(aIndex != 0){
			infoWindow.text = "Bought an accessory!";
		}
	}

	public void FreeUpgrade(){
		if (aIndex < 14) {
			aIndex++;
			AccessoriesPerks ();
			aCost = Mathf.Round(baseCost * Mathf.Pow(1.98f, aIndex));
		}
	}
}

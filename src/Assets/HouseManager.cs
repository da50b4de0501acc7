/*
 * Tracks the player's house tier as an index into parallel name and money-drain arrays, shows the
 * current tier with its cost and drain, and drives an affordability slider from the shared
 * StatManager money. Buying a tier spends money, raises the index, applies a one-step skill perk,
 * advances the house sprite, and then recomputes the cost as a power of 1.25 over the starting
 * cost.
 */
using UnityEngine;
using UnityEngine.UI;

public class HouseManager : MonoBehaviour {

	public SkillManager skillmanager;
	public Relationships relationships;
	public StatManager statmanager;
	public JobManager jobmanager;
	public Settings settings;

	public HouseSprite housesprite;

	public Text infoWindow;
	public Text HouseText;

	public Slider _slider;
	public Color standard, affordable;
	public string[] house;
	public float[] hDecrease;
	public int hIndex;
	public float baseCost, hCost;

	public Color maxed;
	public Image houseButtonSlider;

	// Use this for initialization
	void Start () {
		// The starting cost is kept as the base for the exponential price curve in PurchaseHouse.
		baseCost = hCost;
	}
	
	// Update is called once per frame
	void Update () {
		if (house [hIndex] == "Summer Home") {
			HouseText.text = house[hIndex] + "\nMAXED"+ "\nMoney Drain: " + hDecrease[hIndex];
		} else {
			HouseText.text = house[hIndex] + "\nCost: " + hCost + "\nMoney Drain: " + hDecrease[hIndex];
		}

		// The slider value is money as a percentage of the next cost, so 100 or more means the
		// purchase is affordable.
		if (_slider.value >= 100) {
			gameObject.GetComponent<Image>().color = affordable;
		} else {
			gameObject.GetComponent<Image>().color = standard;
		}

		if (hIndex >= 9) {
			houseButtonSlider.color = maxed;
		} else {
			_slider.value = (statmanager.money / hCost) * 100;
		} 
	}

	public void PurchaseHouse(){
		if (statmanager.money >= hCost && house [hIndex] != "Summer Home") {
			if (hIndex < 9) {
				hIndex++;
				HousePerks ();
				housesprite.houseIndex++;
			
			}
			statmanager.money -= hCost;
			// For example, a base of 100 and a new index of 2 gives round(100 × 1.5625) = 156.
			hCost = Mathf.Round(baseCost * Mathf.Pow(1.25f, hIndex));
			settings.SoundUpgrade ();
		} else if (statmanager.money <= hCost) {
			infoWindow.text = "You're too broke to moving somewhere better.";
		}
	}

	void HousePerks(){
		if (hIndex == 0) {
			skillmanager.vCharm = skillmanager.vCharm - 5;
		}
		if (hIndex == 1) {
			skillmanager.vCharm++;
		}
		if (hIndex == 2) {
			skillmanager.vIntelligence++;
		}
		if (hIndex == 3) {
			skillmanager.vSkill++;
		}
		if (hIndex == 4) {
			skillmanager.vCharm++;
		}
		if (hIndex == 5) {
			skillmanager.vCharm++;
		}
		if (hIndex == 6) {
			skillmanager.vSkill++;
		}
		if(hIndex == 7){
			skillmanager.vCharm++;
		}
		if(hIndex == 8){
			skillmanager.vCharm++;
		}
		if(hIndex == 9){
			skillmanager.vCharm++;
		}
		infoWindow.text = "Home Improved";
	}
}

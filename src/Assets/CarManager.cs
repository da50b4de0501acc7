/*
 * Sells vehicles in order from StatManager money at a price growing by a factor of 1.85 per level,
 * advancing cIndex and the CarSprite index together. JobManager reads cIncrease at cIndex as the
 * income multiplier. Update handles the label, the button tint and the affordability slider, which
 * stops updating at index 14.
 */
using UnityEngine;
using UnityEngine.UI;

public class CarManager : MonoBehaviour {

	public SkillManager skillmanager;
	public JobManager jobmanager;
	public StatManager statmanager;
	public Relationships relationships;
	public Settings settings;

	public CarSprite carsprite;

	public Text infoWindow;
	public Text cDisplay;

	public Slider _slider;
	public Color standard, affordable;
	public float baseCost, cCost;
	public string[] cName;
	public int cIndex;
	public float[] cIncrease;

	public Color maxed;
	public Image carButtonSlider;

	// Use this for initialization
	void Start () {
		baseCost = cCost;
	}
	
	// Update is called once per frame
	void Update () {
		if (cName [cIndex] == "1972 Plymouth 'Cuda") {
			cDisplay.text = cName[cIndex] + "\nMAXED" + "\nMoney Earned: * " + cIncrease[cIndex];
		} else {
			cDisplay.text = cName[cIndex] + "\nCost: " + cCost + "\nMoney Earned: * " + cIncrease[cIndex];
		}

		if (_slider.value >= 100) {
			gameObject.GetComponent<Image>().color = affordable;
		} else {
			gameObject.GetComponent<Image>().color = standard;
		}

		if (cIndex >= 14) {
			carButtonSlider.color = maxed;
		} else {
			_slider.value = (statmanager.money / cCost) * 100;
		} 
	}

	public void PurchaseCar(){
		if (statmanager.money >= cCost && cName [cIndex] != "1972 Plymouth 'Cuda") {
			statmanager.money -= cCost;
			// Priced from cIndex + 1 because CarPerks increments cIndex afterward, so the exponent
			// matches the new level: baseCost 1000 at cIndex 0 gives 1850, the same price
			// FreeUpgrade computes after incrementing first.
			cCost = Mathf.Round(baseCost * Mathf.Pow(1.85f, cIndex + 1));
			CarPerks ();
			settings.SoundUpgrade ();
			carsprite.carIndex++;
		} else if (statmanager.money <= cCost && cName [cIndex] != "1972 Plymouth 'Cuda") {
			infoWindow.text = "You're too broke to buy a vehicle!";
		}
	}

	void CarPerks(){
		if (cIndex < 14) {
			cIndex++;
			infoWindow.text = "Bought a new vehicle!";
		}
	}

	public void FreeUpgrade(){
		if (cIndex < 14) {
			cIndex++;
			cCost = Mathf.Round(baseCost * Mathf.Pow(1.85f, cIndex));
			carsprite.carIndex++;
			infoWindow.text = "You win a new vehicle!";
		}
	}
}

using UnityEngine;
using UnityEngine.UI;

public class ToysManager : MonoBehaviour
{

	public SkillManager skillmanager;

	public JobManager jobmanager;

	public StatManager statmanager;

	public Relationships relationships;

	public Settings settings;

	public AccSprite accsprite;

	public Text infoWindow;

	public Text tDisplay;

	public Slider _slider;

	public Color standard;

	public Color affordable;

	public float baseCost;

	public float tCost;

	public string[] tName;

	public int tIndex = 0;

	public int[] tIncrease;

	public string showIncrease;

	public Color maxed;

	public Image toyButtonSlider;

	private void Start(){
		// Keeps the starting cost so later prices scale from it rather than from the previous
		// price.
		baseCost = tCost;
		// At index 0 ToysPerk only sets the first label, so no stat is granted and the info window
		// is left alone.
		ToysPerk();
	}
	// Update is called once per frame
	void Update ()
	{
        //Displays the current toy/upgrade and their cost and what they give if they exist
        if (tName[tIndex] == "Private Island")
        {
			// tName needs at least 15 entries, since tIndex reaches 14 after the last purchase.
			tDisplay.text = tName[tIndex] + "\nMAXED";
		}
		else//Display the next toy, its cost and its benefit.
        {
			tDisplay.text = tName[tIndex] + "\nCost: " + tCost + "\nBenefit: " + showIncrease;
		}

		//This changes the color depending on if the player can afford the toy
		if (_slider.value >= 100) //Affordable
		{
			// The slider holds money as a percent of the current cost, so 100 or more means
			// affordable.
			GetComponent<Image>().color = affordable;
		}
		else//Unaffordable
        {
			GetComponent<Image>().color = standard;
		}

		// Past the last toy the slider stops updating and only its colour changes.
		if(tIndex >= 14)
        {
			toyButtonSlider.color = maxed;
        }
		else
        {
			// E.g. money 75 against a cost of 150 gives 50.
			_slider.value = (statmanager.money / tCost) * 100;
		}
	}

	//Purchase the current toys
	//Base Cost is the initial cost of the first skill and add the amount to the skill for the Scaling Factors
	public void PurchaseToys()
	{
        if (statmanager.money >= tCost && tIndex < 14)//If the player has enough money to buy the current toy/upgrade
        {
            if (tIndex < 14)
            {
				// Incremented before ToysPerk so the perk for the toy just bought is applied and
				// the label moves to the next one.
				tIndex += 1;
				ToysPerk();
				settings.SoundUpgrade();
				// Deducted at the old price, before the price is recalculated below.
				statmanager.money -= tCost;
				// E.g. baseCost 100 at tIndex 2 gives 100 × 1.5² = 225.
				tCost = Mathf.Round(baseCost * Mathf.Pow(1.5f, tIndex));
			}
			
		}
        else if(statmanager.money <= tCost && tIndex < 14)//If the player is too broke
		{
			infoWindow.text = "You're too broke to buy any toys!";
		}
        else if(tIndex >= 14)//If all the toys are bought
        {
			infoWindow.text = "You bought everything!";
		}
	}

	//Set the immediate skills when a toy has been purchased
	//Immediate is due to the only priority is the skill and not any additional multipliers, etc.
	private void ToysPerk()
	{
		// Each branch adds the bonus for the toy at this index, changes a sprite for some, and
		// sets showIncrease to describe the next toy.
		if (tIndex == 0)
		{
			showIncrease = "Int + 1";
		}
		if (tIndex == 1)
		{
			skillmanager.vIntelligence += 1f;
			showIncrease = "Ski + 1";
		}
		if (tIndex == 2)
		{
			skillmanager.vSkill += 1f;
			showIncrease = "Skill + 1";
		}
		if(tIndex == 3)
        {
			skillmanager.vSkill += 1f;
			showIncrease = "Str + 1";
		}
        if (tIndex == 4)
        {
			skillmanager.vStrength += 1f;
			showIncrease = "Str + 1";
		}
        if (tIndex == 5)
        {
			skillmanager.vStrength += 1f;
			showIncrease = "Skill + 1";
			accsprite.imageATV.sprite = accsprite.toySprites[3];
		}
        if (tIndex == 6)
        {
			skillmanager.vSkill += 1f;
			showIncrease = "Str + 1";
		}
        if (tIndex == 7)
        {
			skillmanager.vStrength += 1f;
			showIncrease = "Str + 1";
			accsprite.imageATV.sprite = accsprite.toySprites[4];
		}
        if (tIndex == 8)
        {
			skillmanager.vStrength += 1f;
			showIncrease = "Int + 1";
			accsprite.imageTennisCourt.sprite = accsprite.toySprites[2];
		}
        if (tIndex == 9)
        {
			skillmanager.vIntelligence += 1f;
			showIncrease = "Cha + 1";
			accsprite.imageSpeedBoat.sprite = accsprite.toySprites[7];
		}
        if (tIndex == 10)
        {
			skillmanager.vCharm += 1f;
			showIncrease = "Str + 2";
		}
        if (tIndex == 11)
        {
			skillmanager.vStrength += 1f;
			showIncrease = "Cha + 1";
		}
        if (tIndex == 12)
        {
			skillmanager.vCharm += 1f;
			showIncrease = "Int + 3";
			accsprite.imageYacht.sprite = accsprite.toySprites[6];
		}
        if (tIndex == 13)
        {
			skillmanager.vIntelligence += 3f;
			showIncrease = "All + 2";
			accsprite.imageSpaceX.sprite = accsprite.toySprites[1];
		}
        if (tIndex == 14)
        {
			skillmanager.vIntelligence += 2f;
			skillmanager.vCharm += 2f;
			skillmanager.vStrength += 2f;
			skillmanager.vSkill += 2f;
			accsprite.imagePrivateIsland.sprite = accsprite.toySprites[5];
		}
        // Skipped at index 0, which is only reached from Start.
        if (tIndex != 0)//First Purchase
        {
			infoWindow.text = "Bought a new Toy!";
		}
	}

}

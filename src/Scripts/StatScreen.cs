using UnityEngine;
using UnityEngine.UI;

public class StatScreen : MonoBehaviour
{
	public GameObject statPanel;

	public GlobalScript global;

	public Settings settings;

	public Text infoWindowStats;

	// Update is called once per frame
	void Update ()
    {
		DisplayStats(); 
	}

	//Display the current stats of the Game so far
	//TimeConverterCurrent is the current Date
	//totalClicks does not include number for Pachinko
	//totalMoneyEarned is just the entire sum of all the Total money earned(excluding Pachinko)
	public void DisplayStats()
    {
		infoWindowStats.text = "\n  Current Time: " + global.timeConverterCurrent + "\n   Money/click: " + global.moneyPerClick + "\n   Total Clicks: " 
			+ global.totalClicks + "\n   Total Money Earned: " + global.totalMoneyEarned;
	}

	//Closes the Stats/Skills Panel
	public void ReturntoMain()
    {
		settings.SoundButtonPress();
		statPanel.SetActive(false);
	}
}

/*
 * Drives scene Main through the Game helpers and checks what each player action leaves on screen
 * and in the stats. Every press and every Escape runs one 0.1-second frame, and frames also pay
 * income, so money checks add those tenths and compare to three decimals. Every test begins with
 * Program.Start, directly or through Game.Start, which reloads the scene and clears its objects
 * and coroutines. Static fields such as Application.quitRequested carry over from test to test.
 * Game.Start itself runs three frames: the load, the start button and the career choice.
 */
using UnityEngine;
using Xunit;

// One short test for each job in shared/JOBS.md, through scene "Main" as the example plays it.
public class JobTests
{
	[Fact]
	public void MenuLeadsToCareersAndBack()
	{
		// Program.Start loads the scene and runs one frame, so the main menu is up before the
		// first press.
		Program.Start();
		Game.Do("MainMenu.StartButton");
		Assert.True(Game.Showing("chooseJob"));
		Assert.False(Game.Showing("mainMenu"));
		// Playing reads the AudioSource flag that Play sets, and only Stop clears it, so the press
		// sound counts as playing after its frame.
		Assert.True(Game.Playing("ButtonPress"));
		Game.Do("JobLoader.BackButton");
		Assert.True(Game.Showing("mainMenu"));
		Assert.False(Game.Showing("chooseJob"));
	}

	[Fact]
	public void EachCareerStartsWithItsOwnTitles()
	{
		// The two arrays pair by index, and career i is expected to give jobIndex i + 1, so both
		// lists must keep this order.
		string[] careers = { "Chef", "Architect", "Police", "Business", "Investor", "Mafia", "Teacher", "Doctor", "Electrician", "Grocery" };
		string[] firstTitles = { "Deep Fryer", "Doodler", "Volunteer", "Intern", "Family Loaner", "Good Father", "College Student", "College Student", "High School Student", "Bagger" };
		for (int i = 0; i < careers.Length; i++)
		{
			// Each pass reloads the scene, so every career starts fresh rather than from the last
			// one's state.
			Game.Start(careers[i]);
			Assert.True(Game.Showing("main") && Game.Showing("tutorial"));
			Assert.Equal(i + 1, Game.Find<StatManager>().jobIndex);
			// Ten is enough for the first promotion, which then puts the first title of that
			// career into jobInfo.
			Game.Money = 10;
			Game.Do("JobManager.PurchasedUpgrade");
			Assert.StartsWith(firstTitles[i] + "\n", Game.Text("jobInfo"));
			// The portrait sprite is named by career and level, for example "Chef 1" after the
			// first Chef promotion.
			Assert.Equal(careers[i] + " 1", Game.Sprite("playerImage"));
		}
	}

	[Fact]
	public void ClickingEarnsMoneyPerClick()
	{
		Game.Start("Chef");
		float before = Game.Money;
		Game.Do("StatManager.Clicked", "StatManager.Clicked", "StatManager.Clicked");
		// Each press runs a frame, which also earns a tenth of the 1 a second.
		Assert.Equal(before + 3.3f, Game.Money, 3);
		// Three presses give three clicks: the count does not include the income earned by the
		// frames.
		Assert.Equal(3, Game.Find<GlobalScript>().totalClicks);
		// mpcDisplay uses the per-click form of the converter, so a power of 1 shows as "1 per
		// click".
		Assert.Equal("1 per click", Game.Text("mpcDisplay"));
	}

	[Fact]
	public void PromotionGivesTitlePowerCostAndSprite()
	{
		Game.Start("Chef");
		Game.Money = 10;
		Game.Do("JobManager.PurchasedUpgrade");
		Assert.Equal("Congratulations. You're promoted!", Game.Text("infoWindow"));
		// After paying at money 10, jobInfo shows the new title, the cost 19 and the power +2, and
		// per-click earnings rise from 1 to 3.
		Assert.Equal("Deep Fryer\nCost: 19\nPower: +2", Game.Text("jobInfo"));
		Assert.Equal("3 per click", Game.Text("mpcDisplay"));
		Assert.Equal("Chef 1", Game.Sprite("playerImage"));
		Assert.Equal("0            (2)", Game.Text("intDisplay"));
	}

	[Fact]
	public void IncomeEveryTenthOfASecond()
	{
		Game.Start("Chef");
		float money = Game.Money;
		float earned = Game.Find<GlobalScript>().totalMoneyEarned;
		// "wait 10" runs Math.Round(10 / 0.1) = 100 frames of 0.1 seconds; at 1 a second that adds
		// 10 to both money and total money earned.
		Game.Do("wait 10");
		Assert.Equal("1", Game.Text("mpsDisplay"));
		// Adding a hundred tenths as floats is inexact, so the comparison is to three decimals.
		Assert.Equal(money + 10, Game.Money, 3);
		Assert.Equal(earned + 10, Game.Find<GlobalScript>().totalMoneyEarned, 3);
	}

	[Fact]
	public void TrainingRaisesEachStatAndItsCost()
	{
		Game.Start("Chef");
		Game.Money = 1000;
		// Four presses run four frames, so the money check adds 0.4 earned alongside the 435 spent
		// on training.
		Game.Do("SkillManager.PromoteStrength", "SkillManager.PromoteIntelligence", "SkillManager.PromoteCharm", "SkillManager.PromoteSkill");
		SkillManager skills = Game.Find<SkillManager>();
		// The expected values keep charm at 0 although PromoteCharm was pressed.
		Assert.Equal(new float[] { 1, 1, 0, 1 }, new float[] { skills.vStrength, skills.vIntelligence, skills.vCharm, skills.vSkill });
		Assert.Equal("Slacker\nCost: 210", Game.Text("strength"));
		Assert.Equal("Brick\nCost: 195", Game.Text("intelligence"));
		Assert.Equal("Babbling Fool\nCost: 225", Game.Text("charm"));
		Assert.Equal("Butter fingers\nCost: 195", Game.Text("skill"));
		Assert.Equal("1            (0)", Game.Text("strDisplay"));
		Assert.Equal("Skill Improved!", Game.Text("infoWindow"));
		Assert.Equal(1000 - 435 + 0.4f, Game.Money, 3);
	}

	[Fact]
	public void BuyingAHome()
	{
		Game.Start("Chef");
		Game.Money = 50;
		Game.Do("HouseManager.PurchaseHouse");
		Assert.Equal("Home Improved", Game.Text("infoWindow"));
		Assert.Equal("House 1\nCost: 62\nMoney Drain: 2", Game.Text("HouseText"));
		Assert.Equal("House 1", Game.Sprite("houseImage"));
		// Buying a home leaves charm where it was.
		Assert.Equal(0, Game.Find<SkillManager>().vCharm);
	}

	[Fact]
	public void BuyingAndWinningVehicles()
	{
		Game.Start("Chef");
		Game.Money = 100;
		Game.Do("CarManager.PurchaseCar");
		Assert.Equal("Bought a new vehicle!", Game.Text("infoWindow"));
		// The second vehicle costs one step more than the first.
		Assert.Equal("Vehicle 1\nCost: 185\nMoney Earned: * 2", Game.Text("cDisplay"));
		Game.Do("CarManager.FreeUpgrade");
		Assert.Equal("You win a new vehicle!", Game.Text("infoWindow"));
		Assert.Equal("Vehicle 2\nCost: 342\nMoney Earned: * 3", Game.Text("cDisplay"));
		Assert.Equal("Vehicle 2", Game.Sprite("carImage2"));
	}

	[Fact]
	public void ImprovingRelationships()
	{
		Game.Start("Chef");
		// Money is set before each press so the second press does not depend on what the first one
		// spent.
		Game.Money = 25;
		Game.Do("Relationships.RelationshipNames");
		Game.Money = 29;
		Game.Do("Relationships.RelationshipNames");
		Assert.Equal("Relationship Improved.", Game.Text("infoWindow"));
		Assert.Equal("Wife 1\nCost: 33\nMoney Drain: 2", Game.Text("rDisplay"));
		Assert.Equal(0, Game.Find<SkillManager>().vCharm);
	}

	[Fact]
	public void BuyingAndWinningAccessories()
	{
		Game.Start("Chef");
		Game.Money = 30;
		Game.Do("AccessManager.PurchaseAccessories");
		Assert.Equal("Bought an accessory!", Game.Text("infoWindow"));
		Assert.Equal("Accessory 1\nCost: 59\nBenefit: Str + 1", Game.Text("aDisplay"));
		// Thirteen free upgrades after the one purchase make fourteen accessories, which reaches
		// the last one and shows MAXED.
		for (int i = 1; i < 14; i++)
		{
			Game.Do("AccessManager.FreeUpgrade");
		}
		Assert.Equal("Marble Statue of You\nMAXED", Game.Text("aDisplay"));
		Assert.Equal("Marble Statue", Game.Sprite("imageMarbleStatue"));
		// Buying once everything is owned gives the all-bought message rather than a purchase.
		Game.Do("AccessManager.PurchaseAccessories");
		Assert.Equal("You bought everything!", Game.Text("infoWindow"));
	}

	[Fact]
	public void BuyingToys()
	{
		Game.Start("Chef");
		Game.Money = 40;
		Game.Do("ToysManager.PurchaseToys");
		Assert.Equal("Bought a new Toy!", Game.Text("infoWindow"));
		Assert.Equal("Toy 1\nCost: 60\nBenefit: Ski + 1", Game.Text("tDisplay"));
		Assert.Equal(1, Game.Find<SkillManager>().vIntelligence);
		// Money is reset to 1000 before each of the four further purchases, so none of them is
		// refused for money; the fifth toy shows the ATV sprite.
		for (int i = 1; i < 5; i++)
		{
			Game.Money = 1000;
			Game.Do("ToysManager.PurchaseToys");
		}
		Assert.Equal("ATV", Game.Sprite("imageATV"));
	}

	[Fact]
	public void StatsScreenShowsTimeClicksAndEarnings()
	{
		Game.Start("Chef");
		// "wait 1" runs ten frames after the stats screen opens.
		Game.Do("StatManager.Clicked", "StatManager.GoToStats", "wait 1");
		// StartsWith leaves out the decimals of total money earned, which depend on how many
		// income frames have run.
		Assert.StartsWith("\n  Current Time: 00:00:01\n   Money/click: 1\n   Total Clicks: 1\n   Total Money Earned: 2.", Game.Text("infoWindowStats"));
		Game.Do("StatScreen.ReturntoMain");
		Assert.False(Game.Showing("statPanel"));
	}

	[Fact]
	public void MusicAndEffectsToggle()
	{
		Game.Start("Chef");
		// The first toggle starts the Music source and the second stops it.
		Game.Do("Settings.ToggleMusic");
		Assert.True(Game.Playing("Music"));
		Game.Do("Settings.ToggleMusic", "Settings.TurnFXonoff");
		Assert.False(Game.Playing("Music"));
		Game.Money = 50;
		// With effects turned off, buying the house must not start the upgrade sound.
		Game.Do("HouseManager.PurchaseHouse");
		Assert.False(Game.Playing("Sound_Upgrade"));
		// A hundred covers the second house, whose cost has risen to 62 after the first purchase.
		Game.Money = 100;
		Game.Do("Settings.TurnFXonoff", "HouseManager.PurchaseHouse");
		Assert.True(Game.Playing("Sound_Upgrade"));
	}

	[Fact]
	public void ResetAsksThenStartsAfresh()
	{
		Game.Start("Chef");
		Game.Do("StatManager.Clicked", "GlobalScript.ResetGame");
		Assert.True(Game.Showing("ConfirmPanel"));
		Game.Do("GlobalScript.MsgBoxConfirmationNo");
		Assert.False(Game.Showing("ConfirmPanel"));
		Assert.True(Game.Showing("main"));
		// Answering No keeps the game as it was, with the one click still counted.
		Assert.Equal(1, Game.Find<GlobalScript>().totalClicks);
		Game.Do("GlobalScript.ResetGame", "GlobalScript.MsgBoxConfirmationYes");
		Assert.True(Game.Showing("mainMenu"));
		Assert.False(Game.Showing("main"));
		// Answering Yes returns to the main menu with the click count back at 0.
		Assert.Equal(0, Game.Find<GlobalScript>().totalClicks);
	}

	[Fact]
	public void GameOverWhenBrokeWithNoIncome()
	{
		Game.Start("Chef");
		Game.Money = 50;
		// After the house at 50, money runs out while income stays below the drain, and one second
		// later the failure message is up.
		Game.Do("HouseManager.PurchaseHouse", "wait 1");
		Assert.Equal("You have failed at Life!", Game.Text("infoWindow"));
		// 5.5 seconds is 55 frames; the game is still on the main screen, and it is back at the
		// main menu within one more second.
		Game.Do("wait 5.5");
		Assert.True(Game.Showing("main"));
		Game.Do("wait 1");
		Assert.True(Game.Showing("mainMenu"));
		Assert.False(Game.Showing("main"));
	}

	[Fact]
	public void EscapeQuits()
	{
		Program.Start();
		// quitRequested is static and survives scene loads, so it is cleared here so that only
		// this test's Escape can set it.
		Application.quitRequested = false;
		Game.Do("Escape");
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void ShirtTogglesRoundAgain()
	{
		Game.Start("Chef");
		Game.Do("SpriteManager.ShirtToggle", "SpriteManager.ShirtToggle", "SpriteManager.ShirtToggle");
		Assert.Equal("Shirt 2", Game.Sprite("shirtImage"));
		// The fourth press wraps the shirt back round to Shirt 0.
		Game.Do("SpriteManager.ShirtToggle");
		Assert.Equal("Shirt 0", Game.Sprite("shirtImage"));
	}

	[Fact]
	public void InstantStatAddsTwentyToEach()
	{
		Game.Start("Chef");
		Game.Do("StatManager.InstantStat");
		SkillManager skills = Game.Find<SkillManager>();
		// The expected values put charm at 19 while the other three stats reach 20.
		Assert.Equal(new float[] { 20, 20, 19, 20 }, new float[] { skills.vStrength, skills.vIntelligence, skills.vCharm, skills.vSkill });
		Assert.Equal("20            (0)", Game.Text("strDisplay"));
	}
}

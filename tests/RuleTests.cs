/*
 * Pushes each system in scene Main to its edges: refusals for too little money, too low stats, too
 * small a home or nothing left to buy, skill names and the cap at twenty, and how drains and
 * vehicles change money per second. Money is set before each press, so whether a press succeeds
 * depends only on that amount and not on what earlier presses spent.
 */
using Xunit;

// The rules that the jobs rest on: refusals, names, drains and multipliers, and every shop's last item.
public class RuleTests
{
	[Fact]
	public void PromotionRefusedForMoneyStatsAndAtTheTop()
	{
		Game.Start("Chef");
		Game.Money = 5;
		// Five is below the 10 that the first promotion needs.
		Game.Do("JobManager.PurchasedUpgrade");
		Assert.Equal("You need more money", Game.Text("infoWindow"));
		Game.Money = 100;
		// At 100 the first press promotes and the second is refused for stats, which leaves
		// jobLevel at 1.
		Game.Do("JobManager.PurchasedUpgrade", "JobManager.PurchasedUpgrade");
		Assert.Equal("Improve your stats to promote.", Game.Text("infoWindow"));
		Assert.Equal(1, Game.Find<JobManager>().jobLevel);

		Game.Money = 10000000;
		Game.Do("StatManager.InstantStat", "StatManager.InstantStat");
		// Nine presses take the job from level 1 to level 10, the top.
		for (int level = 1; level < 10; level++)
		{
			Game.Do("JobManager.PurchasedUpgrade");
		}
		// At the top, jobInfo shows MAXED in place of a cost and the power without a plus sign.
		Assert.Equal("Iron Chef\nMAXED\nPower: 645", Game.Text("jobInfo"));
		Assert.Equal("Chef 10", Game.Sprite("playerImage"));
		Game.Do("JobManager.PurchasedUpgrade");
		Assert.Equal("You already reached the top of your field!", Game.Text("infoWindow"));
		Assert.Equal(10, Game.Find<JobManager>().jobLevel);
	}

	[Fact]
	public void SkillNamedEveryTwoLevelsAndMaxedAtTwenty()
	{
		Game.Start("Chef");
		Game.Money = 50;
		Game.Do("SkillManager.PromoteStrength");
		Assert.Equal("You need more money!", Game.Text("infoWindow"));
		Game.Money = 1000000000;
		Game.Do("SkillManager.PromoteStrength");
		Assert.StartsWith("Slacker\n", Game.Text("strength"));
		Game.Do("SkillManager.PromoteStrength");
		Assert.StartsWith("Power Walk\n", Game.Text("strength"));
		// Nineteen more presses make twenty-one paid presses in all; the level stops at 20, so the
		// last press shows MAXED and changes nothing.
		for (int level = 2; level < 21; level++)
		{
			Game.Do("SkillManager.PromoteStrength");
		}
		Assert.Equal("Strongman Champion\nMAXED", Game.Text("strength"));
		Assert.Equal(20, Game.Find<SkillManager>().vStrength);
	}

	[Fact]
	public void RelationshipsNeedABigEnoughHome()
	{
		Game.Start("Chef");
		Game.Money = 1000;
		// With no house bought, the third press is refused for the size of the home; after two
		// houses the same press moves on to Kid #1.
		Game.Do("Relationships.RelationshipNames", "Relationships.RelationshipNames", "Relationships.RelationshipNames");
		Assert.Equal("You don't live in a big enough place!", Game.Text("infoWindow"));
		Assert.StartsWith("Wife 1\n", Game.Text("rDisplay"));
		Game.Do("HouseManager.PurchaseHouse", "HouseManager.PurchaseHouse", "Relationships.RelationshipNames");
		Assert.StartsWith("Kid #1\n", Game.Text("rDisplay"));
	}

	[Fact]
	public void DrainsLowerAndVehiclesMultiplyIncome()
	{
		Game.Start("Chef");
		Game.Money = 10;
		Game.Do("JobManager.PurchasedUpgrade");
		// Worked through: the promotion gives 2 a second, the relationship drain brings it to 1,
		// and the vehicle doubles it to 2.
		Assert.Equal("2", Game.Text("mpsDisplay"));
		Game.Money = 25;
		Game.Do("Relationships.RelationshipNames");
		Assert.Equal("1", Game.Text("mpsDisplay"));
		Game.Money = 100;
		Game.Do("CarManager.PurchaseCar");
		Assert.Equal("2", Game.Text("mpsDisplay"));
		Game.Money = 50;
		// The house drain takes it to -1; the two frames of "wait 0.2" let the display catch up
		// before the check.
		Game.Do("HouseManager.PurchaseHouse", "wait 0.2");
		Assert.Equal("-1", Game.Text("mpsDisplay"));
	}

	[Fact]
	public void ShopsRefuseWhenBroke()
	{
		Game.Start("Chef");
		string[] presses = { "HouseManager.PurchaseHouse", "CarManager.PurchaseCar", "Relationships.RelationshipNames", "AccessManager.PurchaseAccessories", "ToysManager.PurchaseToys" };
		string[] messages = { "You're too broke to moving somewhere better.", "You're too broke to buy a vehicle!", "You're too broke to improve your relationship",
			"You're too broke to buy any bling!", "You're too broke to buy any toys!" };
		for (int i = 0; i < presses.Length; i++)
		{
			Game.Money = 0;
			Game.Do(presses[i]);
			Assert.Equal(messages[i], Game.Text("infoWindow"));
		}
	}

	[Fact]
	public void EveryShopStopsAtItsLastItem()
	{
		Game.Start("Chef");
		string[] presses = { "HouseManager.PurchaseHouse", "Relationships.RelationshipNames", "CarManager.FreeUpgrade", "ToysManager.PurchaseToys" };
		string[] displays = { "HouseText", "rDisplay", "cDisplay", "tDisplay" };
		string[] lastItems = { "Summer Home\nMAXED\nMoney Drain: 500", "Grown Kids\nMAXED\nMoney Drain: 60", "1972 Plymouth 'Cuda\nMAXED\nMoney Earned: * 15", "Private Island\nMAXED" };
		for (int i = 0; i < presses.Length; i++)
		{
			// Fourteen presses, with money reset to a million each time, are enough to reach the
			// last item of each shop.
			for (int item = 0; item < 14; item++)
			{
				Game.Money = 1000000;
				Game.Do(presses[i]);
			}
			Assert.Equal(lastItems[i], Game.Text(displays[i]));
		}
		Assert.Equal("House 9", Game.Sprite("houseImage2"));
		Assert.Equal("Private Island", Game.Sprite("imagePrivateIsland"));
		Game.Money = 1000;
		// Every shop is now at its last item, so each of the four presses is refused with the
		// all-bought message.
		Game.Do("HouseManager.PurchaseHouse", "CarManager.PurchaseCar", "Relationships.RelationshipNames", "ToysManager.PurchaseToys");
		Assert.Equal("You bought everything!", Game.Text("infoWindow"));
		// Nothing is bought: only the drains, a tenth a frame, have come off.
		Assert.Equal(1000 + 0.4f * Game.Find<JobManager>().tickValue, Game.Money, 2);
	}
}

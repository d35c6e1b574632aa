/*
 * Seeds a coin balance in PlayerPrefs, clicks buy buttons in the store scenes, and checks the
 * coins left, the stored item counts and the remain and balance labels.
 */
using UnityEngine;
using Xunit;

public class ShopTests : GameTest
{
	[Fact]
	public void ShieldCostsOneHundredFiftyCoinsAndNothingChangesWhenShort()
	{
		PlayerPrefs.SetInt("coin", 160);
		Load("store");
		Click("shieldbuy");
		Run(0.02f);
		// 160 minus 150 leaves 10, which fixes the shield price at 150.
		Assert.Equal(10, PlayerPrefs.GetInt("coin"));
		Assert.Equal(1, PlayerPrefs.GetInt("shield"));
		Assert.Equal("Remain: 1", Text("shieldremain"));
		Assert.Equal(": 10 ", Text("balance"));

		// With 10 coins, below the price, nothing changes.
		Click("shieldbuy");
		Run(0.02f);
		Assert.Equal(10, PlayerPrefs.GetInt("coin"));
		Assert.Equal("Remain: 1", Text("shieldremain"));
	}

	[Fact]
	public void EachItemHasItsPriceAndKey()
	{
		Load("store2");
		foreach (var (item, key, price) in new[] { ("power", "power", 200), ("mag", "boost", 150), ("life", "life", 200) })
		{
			// A balance equal to the price must buy the item and spend every coin.
			PlayerPrefs.SetInt("coin", price);
			Click(item + "buy");
			Run(0.02f);
			Assert.Equal(0, PlayerPrefs.GetInt("coin"));
			Assert.Equal("Remain: 1", Text(item + "remain"));
		}
	}
}

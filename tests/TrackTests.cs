/*
 * Checks the endless track through Play.Run, which returns a Scene with a run already going. The
 * RandamMapGenerator keeps three map indexes in myCurrentMapListNumbers, laid 100 units apart
 * toward negative z. Passing a map end lays a fresh map 100 beyond the last one, speeds up the
 * runner and brings back the passed map's coins. Other tests cover the train map's end, the star
 * effect pool, trigger coins and coins pulled in by setOnSpecialPower(1), all through static
 * counters.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The endless track, and the coins on it.</summary>
public class TrackTests {
	[Fact]
	public void EachMapEndLaysTheNextMapAheadSpeedsUpAndBringsItsCoinsBack() {
		Scene scene = Play.Run();
		RandamMapGenerator generator = scene.mapGenerator;
		int[] inUse = generator.myCurrentMapListNumbers.ToArray();
		for (int i = 0; i < 3; i++) Assert.Equal(-100 * i, generator.myListOfMaps[inUse[i]].transform.position.z);
		int last = generator.lastGeneratedValue;
		Play.Until(() => CoinBehaviour_FakeCollider.coinCounter > 0);
		// The runner moves toward negative z, so crossing z 0 is the end of the first map.
		Play.Until(() => scene.Runner().position.z < 0);
		// Coins are stored map by map, CoinsPerMap each, so map m owns the block starting at m ×
		// CoinsPerMap.
		GameObject[] passedCoins = scene.coins.GetRange(inUse[0] * Scene.CoinsPerMap, Scene.CoinsPerMap).ToArray();
		Assert.Contains(passedCoins, coin => !coin.activeSelf);

		int next = generator.myCurrentMapListNumbers[2];
		// The new map must be neither one already in use nor the last one generated.
		Assert.DoesNotContain(next, inUse);
		Assert.NotEqual(last, next);
		Assert.Equal(-300, generator.myListOfMaps[next].transform.position.z);
		Assert.Equal(5.3f, PlayerMove_V_2.speed, 3);
		Assert.Equal(1.01f, scene.player.PlayeFootAudioSource.pitch, 3);

		// The next map end is passed while the passed map's coins are still coming back.
		scene.Runner().position = new Vector3(Scene.MiddleLane, scene.Runner().position.y, -98.8f);
		scene.Wait(1);
		Assert.All(passedCoins, coin => Assert.True(coin.activeSelf));
		// Crossing -100 is the next map end, so the third slot now holds a map at -400.
		Play.Until(() => scene.Runner().position.z < -100);
		Assert.Equal(-400, generator.myListOfMaps[generator.myCurrentMapListNumbers[2]].transform.position.z);
	}

	[Fact]
	public void TheTrainEndLaysTheNextMapAndMovesTheTrainsBackOneEachHalfSecond() {
		Scene scene = Play.Run();
		float[] trainZ = scene.trains.Select(t => t.transform.position.z).ToArray();
		// Moving the train map to 2 units ahead of the runner makes the runner reach its end
		// almost at once.
		scene.maps[Scene.TrainMap].transform.position = new Vector3(0, 0, scene.Runner().position.z - 2);
		Play.Until(() => scene.mapGenerator.CurrentZPositionToActivateMap == -400, 1);
		scene.Wait(0.6f);
		// After 0.6 seconds only the first train has moved back 1400. The others follow one per
		// half second, and all have moved within another second.
		Assert.Equal(trainZ[0] - 1400, scene.trains[0].transform.position.z);
		Assert.Equal(trainZ[1], scene.trains[1].transform.position.z);
		scene.Wait(1);
		for (int i = 0; i < 3; i++) Assert.Equal(trainZ[i] - 1400, scene.trains[i].transform.position.z);
	}

	[Fact]
	public void ACoinTakenCountsAndShowsAStarFromThePoolInTurn() {
		Scene scene = Play.Run();
		Play.Until(() => CoinBehaviour_FakeCollider.coinCounter == 1);
		Assert.Equal("1", GameObject.Find("CoinTextText").GetComponent<TextMesh>().text);
		GameObject firstStar = scene.effectPool.StarEffectList[0];
		Assert.True(firstStar.activeSelf);
		// The star appears within half a unit of the runner's z, where the coin was taken.
		Assert.InRange(firstStar.transform.position.z - scene.Runner().position.z, -0.5f, 0.5f);
		Assert.False(scene.effectPool.StarEffectList[1].activeSelf);

		Play.Until(() => CoinBehaviour_FakeCollider.coinCounter == 6);
		Assert.All(scene.effectPool.StarEffectList, star => Assert.True(star.activeSelf));
		// By the sixth coin every star has been used, and the first is shown at the runner again.
		Assert.InRange(firstStar.transform.position.z - scene.Runner().position.z, -0.5f, 0.5f);
	}

	[Fact]
	public void ATriggerCoinIsCountedByTheTriggerScript() {
		Scene scene = Play.Run();
		GameObject coin = scene.triggerCoins[0];
		// Placed 2 units ahead in the middle lane at height 0.3, the coin is reached within 0.6
		// seconds.
		coin.transform.position = new Vector3(Scene.MiddleLane, 0.3f, scene.Runner().position.z - 2);
		scene.Wait(0.6f);
		Assert.False(coin.activeSelf);
		Assert.Equal(1, CoinTriggerDetectionWithPlayer.CoinCollectedCounter);
		// Only the trigger script's counter rises, not the one shared by the other coins.
		Assert.Equal(0, CoinBehaviour_FakeCollider.coinCounter);
	}

	[Fact]
	public void WithTheMagnetOnACoinBesideTheLaneFliesToTheRunner() {
		Scene scene = Play.Run();
		Play.Until(() => CoinBehaviour_FakeCollider.coinCounter == 1);
		float z = scene.Runner().position.z;
		// Picks two active coins in the middle lane more than 8 units ahead, nearest first, so the
		// runner meets coins[0] before coins[1].
		GameObject[] coins = scene.coins.Where(c => c.activeSelf && c.transform.position.x > -1 && c.transform.position.x < 1 && c.transform.position.z < z - 8).OrderByDescending(c => c.transform.position.z).Take(2).ToArray();
		// Moved 1.2 units sideways, the coin lies beside the lane, and without the power the
		// runner passes it untouched.
		coins[0].transform.position += new Vector3(1.2f, 0, 0);
		float passed = coins[0].transform.position.z - 1;
		Play.Until(() => scene.Runner().position.z < passed);
		Assert.True(coins[0].activeSelf);

		int count = CoinBehaviour_FakeCollider.coinCounter;
		// With power 1 on, the same sideways offset no longer saves the coin: it is taken and the
		// counter rises.
		scene.powers.setOnSpecialPower(1);
		coins[1].transform.position += new Vector3(1.2f, 0, 0);
		passed = coins[1].transform.position.z - 1;
		Play.Until(() => scene.Runner().position.z < passed);
		Assert.False(coins[1].activeSelf);
		Assert.True(CoinBehaviour_FakeCollider.coinCounter > count);
	}
}

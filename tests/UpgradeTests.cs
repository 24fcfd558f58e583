/*
 * Checks the upgrade and achievement screens against the save state held in Main3. The constructor
 * prepares slot 1 with best level 10, 12 stars won and 2 spent (so 10 are shown), 1 mana, and a
 * map object whose NavegarEsena points the back key at level 2. Upgrades builds the screen camera
 * with 12 hero images and 61 upgrade objects. Button wires a botonUpgrade with an index and a star
 * cost, and its onClik performs the purchase the tests then read back from UpgradePartida1, the
 * text fields and PlayerPrefs.
 */
using System;
using System.Linq;
using Idnet;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class UpgradeTests : SceneTest
{
	readonly Main3 main;

	public UpgradeTests()
	{
		main = NewMain3();
		main.meFijoGuardado();
		main.jugandoSlot = 1;
		main.seteoMejorNivel(10);
		main.estrellasGanadasPartida1 = 12;
		main.estrellasGastadasPartida1 = 2;
		main.manaPartida1 = 1;
		// esena 2 is the level the Escape test expects LevelsLoaded to record.
		Build("Map", "CarcoMapa", go => go.GetComponent<NavegarEsena>().esena = 2, typeof(NavegarEsena));
	}


	ScriptUpgrade Upgrades()
	{
		var banner = Banner();
		return Camera(3, new[] { typeof(ScriptUpgrade), typeof(Escape) }, go =>
		{
			var u = go.GetComponent<ScriptUpgrade>();
			u.heroesSi = Images("image", 12); u.heroesNo = Images("image", 12);
			u.updateSi = Objects("object", 61); u.updateNo = Objects("object", 61);
			// prefabLogro is the banner the four-star achievement test counts as Banner(Clone).
			u.prefabLogro = banner;
		}).GetComponent<ScriptUpgrade>();
	}

	botonUpgrade Button(ScriptUpgrade upgrades, int seleccion, int costo) =>
		Build("Upgrade " + seleccion, null, go => { var b = go.GetComponent<botonUpgrade>(); b.upgrades = upgrades; b.seleccion = seleccion; b.costo = costo; }, typeof(botonUpgrade)).GetComponent<botonUpgrade>();

	[Fact]
	public void UpgradeScreenShowsTheSlotTheUnlockedHeroesAndTheBoughtUpgrades()
	{
		main.UpgradePartida1[3] = 1;
		var upgrades = Upgrades();
		Host.Step(0.02f);
		// Opening the screen sets estadoVentana 5 and shows 12 − 2 = 10 stars. At best level 10
		// hero 7 shows unlocked and hero 8 locked, and bought index 3 shows its Si object rather
		// than its No object.
		Assert.Equal(5, main.estadoVentana);
		Assert.Equal("10", upgrades.nivelMejor.text);
		Assert.Equal("1", upgrades.manaCantidad.text);
		Assert.Equal("10", upgrades.estrellasCantidad.text);
		Assert.True(upgrades.heroesSi[7].enabled);
		Assert.False(upgrades.heroesNo[7].enabled);
		Assert.False(upgrades.heroesSi[8].enabled);
		Assert.True(upgrades.updateSi[3].activeSelf);
		Assert.False(upgrades.updateNo[3].activeSelf);
		Assert.False(upgrades.updateSi[4].activeSelf);
		Assert.True(main.MusicaUpgrade.isPlaying);
	}

	[Fact]
	public void BuyingNeedsTheHeroOrTheTierBeforeAndEnoughStars()
	{
		var upgrades = Upgrades();
		Host.Step(0.02f);
		// Hero 8 is still locked at best level 10, so this buy is refused.
		Button(upgrades, 8, 2).onClik();
		Assert.Equal(0, main.UpgradePartida1[8]);

		// Buying index 2 at cost 3 moves spent stars from 2 to 5 and shown stars from 10 to 7. The
		// whole array is saved as a "|"-joined string beginning " 0|0|1|".
		Button(upgrades, 2, 3).onClik();
		Assert.Equal(1, main.UpgradePartida1[2]);
		Assert.Equal(5, main.estrellasGastadasPartida1);
		Assert.True(upgrades.updateSi[2].activeSelf);
		Assert.Equal("7", upgrades.estrellasCantidad.text);
		Assert.Equal("5", PlayerPrefs.GetString("APartida1EstrellasGastadas"));
		Assert.StartsWith(" 0|0|1|", PlayerPrefs.GetString("APartida1Upgrade"));

		// Index 15 is refused while 14 before it is unbought. 14 at cost 8 is refused with only 7
		// stars left, and at cost 7 it goes through, spending 5 + 7 = 12.
		Button(upgrades, 15, 3).onClik();
		Assert.Equal(0, main.UpgradePartida1[15]);
		Button(upgrades, 14, 8).onClik();
		Assert.Equal(0, main.UpgradePartida1[14]);
		Assert.Equal(5, main.estrellasGastadasPartida1);
		Button(upgrades, 14, 7).onClik();
		Assert.Equal(1, main.UpgradePartida1[14]);
		Assert.Equal(12, main.estrellasGastadasPartida1);
	}

	[Fact]
	public void ResetGivesBackEveryStarAndClearsTheUpgrades()
	{
		main.UpgradePartida1[0] = 1;
		main.UpgradePartida1[12] = 1;
		var upgrades = Upgrades();
		Host.Step(0.02f);
		// Reset zeroes every entry and the spent count, so all 12 won stars show again. It also
		// saves "0" and plays the particles.
		upgrades.resetearUpgrades();
		Assert.All(main.UpgradePartida1, u => Assert.Equal(0, u));
		Assert.Equal(0, main.estrellasGastadasPartida1);
		Assert.False(upgrades.updateSi[12].activeSelf);
		Assert.Equal("12", upgrades.estrellasCantidad.text);
		Assert.Equal("0", PlayerPrefs.GetString("APartida1EstrellasGastadas"));
		Assert.True(upgrades.particulas.isPlaying);
	}

	[Fact]
	public void FirstFourStarUpgradeEarnsTheAchievementWithItsBannerAndEffect()
	{
		var upgrades = Upgrades();
		Host.Step(0.02f);
		// The first 4-star buy sets achievement 17 to 2, adds 6 mana (1 → 7) and spawns one banner
		// with sprite logro18.
		Button(upgrades, 5, 4).onClik();
		Assert.Equal(2, main.logrosPartida1[17]);
		Assert.Equal(7, main.manaPartida1);
		var banner = Named("Banner(Clone)");
		Assert.Single(banner);
		Assert.Equal("logro18", banner[0].GetComponent<SpriteRenderer>().sprite.name);
		// After 0.8 s the banner is at y 0 and one efecto1 object is playing sound. Both are
		// destroyed within 10 s with no errors.
		Host.Step(0.8f);
		Assert.Equal(0f, banner[0].transform.position.y, 3);
		Assert.Single(Named("efecto1(Clone)"));
		Assert.True(Named("efecto1(Clone)")[0].GetComponent<AudioSource>().isPlaying);
		Host.Step(10f);
		Assert.Empty(Named("efecto1(Clone)"));
		Assert.True(banner[0] == null);
		Assert.Empty(Host.Errors);

		// A second 4-star buy moves achievement 17 to 3 but leaves mana at 7.
		Button(upgrades, 4, 4).onClik();
		Assert.Equal(3, main.logrosPartida1[17]);
		Assert.Equal(7, main.manaPartida1);
	}

	[Theory]
	[InlineData(4, true)]
	[InlineData(1, false)]
	public void AnAchievementIsUnlockedOnTheAccountOnlyOnOnlineSlots(int slot, bool unlocked)
	{
		// The theory expects "Maximum Improvement" in I.Unlocked for slot 4 and not for slot 1.
		I.LoginRegister(null);
		main.jugandoSlot = slot;
		main.seteoMejorNivel(3);
		// Both slots get 10 stars so the 4-star buy succeeds whichever slot is playing.
		main.estrellasGanadasPartida1 = main.estrellasGanadasPartida4 = 10;
		var upgrades = Upgrades();
		Host.Step(0.02f);
		Button(upgrades, 5, 4).onClik();
		Assert.Equal(unlocked, I.Unlocked.Any(a => a.name == "Maximum Improvement"));
	}

	[Fact]
	public void AchievementsScreenShowsEachRowEarnedOrNot()
	{
		// Values 2 and 5 show a row as earned with its mana object hidden; 1 and the default 0
		// show it locked.
		main.logrosPartida1[0] = 2;
		main.logrosPartida1[7] = 2;
		main.logrosPartida1[8] = 5;
		main.logrosPartida1[1] = 1;
		var logros = Camera(3, new[] { typeof(ScriptLogros) }, go =>
		{
			var l = go.GetComponent<ScriptLogros>();
			l.logrosSi = Objects("object", 25); l.logrosNo = Objects("object", 25); l.mana = Objects("object", 25);
		}).GetComponent<ScriptLogros>();
		Host.Step(0.02f);
		// The achievements screen sets estadoVentana 6 and shows the same best level and stars.
		Assert.Equal(6, main.estadoVentana);
		Assert.Equal("10", logros.nivelMejor.text);
		Assert.Equal("10", logros.estrellasCantidad.text);
		foreach (int earned in new[] { 0, 7, 8 })
		{
			Assert.True(logros.logrosSi[earned].activeSelf);
			Assert.False(logros.logrosNo[earned].activeSelf);
			Assert.False(logros.mana[earned].activeSelf);
		}
		foreach (int locked in new[] { 1, 9 })
		{
			Assert.False(logros.logrosSi[locked].activeSelf);
			Assert.True(logros.logrosNo[locked].activeSelf);
		}
	}

	[Fact]
	public void BackKeyOnEitherScreenReturnsToTheMap()
	{
		var upgrades = Upgrades();
		Host.Step(0.02f);
		// Escape sets Porton's PuestaEstado within a frame, and level 2 is loaded between 3.92 and
		// 4.12 s later.
		Host.PressKey(KeyCode.Escape);
		Host.Step(0.02f);
		Assert.True(upgrades.Porton.GetBool("PuestaEstado"));
		Host.Step(3.9f);
		Assert.Empty(Host.LevelsLoaded);
		Host.Step(0.2f);
		Assert.Equal(new[] { 2 }, Host.LevelsLoaded);

		// A new map object backs the achievements screen, whose Escape loads level 2 again, so
		// LevelsLoaded holds 2 twice.
		Build("Map", "CarcoMapa", go => go.GetComponent<NavegarEsena>().esena = 2, typeof(NavegarEsena));
		var logros = Camera(3, new[] { typeof(ScriptLogros), typeof(Escape) }, go =>
		{
			var l = go.GetComponent<ScriptLogros>();
			l.logrosSi = Objects("object", 25); l.logrosNo = Objects("object", 25); l.mana = Objects("object", 25);
		}).GetComponent<ScriptLogros>();
		Host.Step(0.02f);
		Assert.Equal(6, main.estadoVentana);
		Host.PressKey(KeyCode.Escape);
		Host.Step(4.1f);
		Assert.Equal(new[] { 2, 2 }, Host.LevelsLoaded);
	}
}

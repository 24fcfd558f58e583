/*
 * Exercises the world map screen. Each test sets a save slot and best level on a shared Main3,
 * builds the map with Map, steps the host clock and checks flags, star images, texts, popups and
 * which scenes load. Map builds the upgrades and achievements navigators (scenes 4 and 5) and the
 * level popup before the camera, so they exist when the camera object is built. The constructor
 * reads saved state once per test, after SceneTest has reset the host.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MapTests : SceneTest
{
	protected readonly Main3 main;

	public MapTests()
	{
		main = NewMain3();
		main.meFijoGuardado();
	}


	/// <summary>
	/// seteoMejorNivel stores the best level for the slot set just above; the tests later read it
	/// back as that slot's nivelMaxPartida field, so the slot must be set first.
	/// </summary>
	protected void Slot(int slot, int bestLevel)
	{
		main.jugandoSlot = slot;
		main.seteoMejorNivel(bestLevel);
	}

	protected ScriptMapa Map()
	{
		Build("Upgrades", "cargoUpgrade", go => go.GetComponent<NavegarEsena>().esena = 4, typeof(NavegarEsena));
		Build("Achievements", "cargoLogro", go => go.GetComponent<NavegarEsena>().esena = 5, typeof(NavegarEsena));
		var popup = Build("PopUp", null, go =>
		{
			var p = go.GetComponent<PopUpLevel>();
			p.estrellas = Images("star", 3);
			// Twenty level images and battle names, counted from level 1; the popup test for level
			// 4 expects "level4" and "Battle 4".
			p.levelsSplall = Enumerable.Range(1, 20).Select(i => new Sprite { name = "level" + i }).ToArray();
			p.nombreBatallas = Enumerable.Range(1, 20).Select(i => "Battle " + i).ToArray();
		}, typeof(PopUpLevel));
		return Camera(2, new Type[] { typeof(ScriptMapa), typeof(Escape) }, go =>
		{
			var m = go.GetComponent<ScriptMapa>();
			m.popUpLevel = popup;
			m.banderas_si = Images("si", 20); m.banderas_no = Images("no", 20); m.banderas_pelea = Images("pelea", 20);
			m.estrellas1 = Images("one", 20); m.estrellas2 = Images("two", 20); m.estrellas3 = Images("three", 20);
		}).GetComponent<ScriptMapa>();
	}

	[Theory]
	[InlineData(2)]
	[InlineData(5)]
	public void MapShowsTheSlotsProgressFlagsAndStars(int slot)
	{
		Slot(slot, 3);
		// Slots 2 and 5 keep separate arrays, so the test writes through whichever one belongs to
		// the slot under test.
		var levels = slot == 2 ? main.nivelesPartida2 : main.nivelesPartida5;
		// Level 1 is won with 3 stars and level 2 with 1, while level 3 is left at 0 as the next
		// level to play.
		levels[0] = 3;
		levels[1] = 1;
		if (slot == 2) { main.manaPartida2 = 4; main.estrellasGanadasPartida2 = 10; main.estrellasGastadasPartida2 = 3; }
		else { main.manaPartida5 = 4; main.estrellasGanadasPartida5 = 10; main.estrellasGastadasPartida5 = 3; }
		main.tutoHistoria = true;
		var map = Map();
		Host.Step(0.02f);
		Assert.Equal(3, main.estadoVentana);
		Assert.Equal("3", map.nivelMejor.text);
		Assert.Equal("4", map.manaCantidad.text);
		// The stars shown are earned minus spent: 10 - 3 = 7.
		Assert.Equal("7", map.estrellasCantidad.text);
		Assert.True(map.banderas_si[0].enabled && map.banderas_si[1].enabled);
		// Level 3 (index 2) shows neither a won flag nor a locked flag, while level 4 shows the
		// locked one.
		Assert.False(map.banderas_si[2].enabled || map.banderas_no[2].enabled);
		Assert.True(map.banderas_no[3].enabled);
		Assert.True(map.estrellas3[0].enabled);
		Assert.True(map.estrellas1[1].enabled);
		Assert.False(map.estrellas1[2].enabled || map.estrellas2[2].enabled || map.estrellas3[2].enabled);
		Assert.True(main.MusicaMapa.isPlaying);
		Assert.False(map.banderas_pelea[2].enabled);
		// The battle flag on the next level, and the particles placed at its x, appear only after
		// about 2.3 s more.
		Host.Step(2.3f);
		Assert.True(map.banderas_pelea[2].enabled);
		Assert.False(map.Porton.GetBool("Peteco"));
		Assert.True(map.particulas.isPlaying);
		Assert.Equal(map.banderas_pelea[2].transform.position.x, map.particulas.transform.position.x);
	}

	[Fact]
	public void FirstVisitAtLevelOneTellsTheStoryThenShowsTheFirstHint()
	{
		// Best level 1 is a first visit: after 6.1 s the story panels show, and four calls step
		// through them and close the last.
		Slot(1, 1);
		var map = Map();
		Host.Step(6.1f);
		Assert.True(map.Presentacion1.activeSelf);
		map.mandoPresentacion1();
		map.mandoPresentacion1();
		map.mandoPresentacion1();
		Assert.True(map.Presentacion4.activeSelf);
		Assert.False(map.Presentacion1.activeSelf);
		map.mandoPresentacion1();
		Assert.False(map.Presentacion4.activeSelf);
		// The first hint is hidden by hand, and the test expects it back between 3.9 and 4.1 s
		// later, with the second hint still hidden.
		map.tuto1.SetActive(false);
		Host.Step(3.9f);
		Assert.False(map.tuto1.activeSelf);
		Host.Step(0.2f);
		Assert.True(map.tuto1.activeSelf);
		Assert.False(map.tuto2.activeSelf);
	}

	[Fact]
	public void AtLevelTwoTheUpgradeHintShowsUntilTheUpgradesAreVisited()
	{
		// Best level 2 skips the story and shows the upgrade hint instead, and visiting the
		// upgrades records that the player has been there.
		Slot(4, 2);
		var map = Map();
		Host.Step(6.1f);
		Assert.False(map.Presentacion1.activeSelf);
		Host.Step(4f);
		Assert.True(map.tuto2.activeSelf);
		Assert.False(map.tuto1.activeSelf);

		map.irUpgrades();
		Assert.True(main.yaFuiUpgrades);
	}

	[Theory]
	[InlineData(3)]
	[InlineData(6)]
	public void LevelPopupShowsTheLevelWithTheSlotsStarsAndTheDifficulty(int slot)
	{
		Slot(slot, 5);
		(slot == 3 ? main.nivelesPartida3 : main.nivelesPartida6)[3] = 2;
		var map = Map();
		var popup = map.popUpLevel.GetComponent<PopUpLevel>();
		// Level 4 (index 3) has 2 stars in the chosen slot, and star 3 is switched on first to
		// check that the popup switches it off again.
		popup.estrellas[2].enabled = true;
		var button = Build("Level 4", null, go => { var b = go.GetComponent<LevelButton>(); b.mapa = map; b.valor = 4; }, typeof(LevelButton)).GetComponent<LevelButton>();
		button.OnClick();
		Assert.Equal(4, map.levelSelected);
		Assert.Equal(4, main.estadoVentana);
		Assert.Equal("Battle 4", popup.nombre_batallas.text);
		Assert.Equal("level4", popup.imagenCambiar.sprite.name);
		Assert.True(popup.estrellas[0].enabled && popup.estrellas[1].enabled);
		Assert.False(popup.estrellas[2].enabled);
		Host.Step(1.3f);
		// After 1.3 s the popup has slid to y = 0.6.
		Assert.Equal(0.6f, map.popUpLevel.transform.position.y, 3);

		// Hard sets difficulty 3 and normal sets 2, and only the matching tick mark stays enabled.
		popup.cambioDificil();
		Assert.Equal(3, main.dificultadLevel);
		Assert.True(popup.okDificil.enabled);
		Assert.False(popup.okFacil.enabled || popup.okNormal.enabled);
		popup.cambioNormal();
		Assert.Equal(2, main.dificultadLevel);
		Assert.False(popup.okDificil.enabled);

		map.sacoPopUpLevel();
		Assert.Equal(3, main.estadoVentana);
	}

	[Fact]
	public void StartingTheChosenLevelLoadsItsScene()
	{
		Slot(1, 9);
		var map = Map();
		// With level 7 chosen, scene 12 (7 + 5, the same offset Battle uses for its camera) loads
		// between 1.9 and 2.1 s after the gates close.
		map.levelSelected = 7;
		map.cargoLevel();
		Assert.True(map.Porton.GetBool("PuestaEstado"));
		Host.Step(1.9f);
		Assert.Empty(Host.LevelsLoaded);
		Host.Step(0.2f);
		Assert.Equal(new[] { 12 }, Host.LevelsLoaded);
	}

	[Theory]
	[InlineData("irHome", 2)]
	[InlineData("irUpgrades", 4)]
	[InlineData("irLogros", 5)]
	public void LeavingTheMapLoadsTheChosenScreen(string button, int level)
	{
		Slot(1, 3);
		var map = Map();
		// Each button name is a public ScriptMapa method, called by reflection; its screen loads
		// between 3.9 and 4.1 s later.
		typeof(ScriptMapa).GetMethod(button).Invoke(map, null);
		Host.Step(3.9f);
		Assert.Empty(Host.LevelsLoaded);
		Host.Step(0.2f);
		Assert.Equal(new[] { level }, Host.LevelsLoaded);
	}

	[Fact]
	public void BackKeyClosesThePopupThenGoesHome()
	{
		Slot(1, 3);
		var map = Map();
		map.levelSelected = 2;
		map.irPopUpLevel();
		// The first back press closes the level popup (window state 3 again) and loads nothing;
		// the second goes home to scene 2 within 4.1 s.
		Host.PressKey(KeyCode.Escape);
		Host.Step(0.02f);
		Assert.Equal(3, main.estadoVentana);
		Assert.Empty(Host.LevelsLoaded);
		Host.PressKey(KeyCode.Escape);
		Host.Step(4.1f);
		Assert.Equal(new[] { 2 }, Host.LevelsLoaded);
	}
}

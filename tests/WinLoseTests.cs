/*
 * Win and loss tests for a level-4 battle. TenWaves and KillTheLastWave drive a real run to its
 * end, while the star and save tests call muestroYouWin and ganeSigo directly to isolate the
 * bookkeeping. Each test asserts on game, main and PlayerPrefs state after stepping Host's
 * simulated clock.
 */
using System.Linq;
using Idnet;
using UnityEngine;
using Xunit;

public class WinLoseTests : BattleTest
{
	/// <summary>
	/// Plays through to the tenth wave: each of the first nine waves is started by clicking the
	/// marker and then given 32.1 seconds, and a final click starts wave 10 without stepping, so
	/// callers control its timing.
	/// </summary>
	void TenWaves(int slot = 1, int dificultad = 3, int lastWaveUnits = 1)
	{
		Unit("Malo1_1", true, 1, vida: 50);
		// All three difficulty tables are set to the same array, so the last wave holds
		// lastWaveUnits enemies of kind 1 whatever dificultad is chosen.
		Battle(4, l => l.facil10 = l.mediano10 = l.dificil10 = Enumerable.Repeat(1, lastWaveUnits).ToArray(), slot: slot, bestLevel: 4, dificultad: dificultad);
		Started();
		for (int wave = 1; wave < 10; wave++)
		{
			Named("Marker(Clone)")[0].SendMessage("OnMouseUp");
			Host.Step(32.1f);
		}
		Named("Marker(Clone)")[0].SendMessage("OnMouseUp");
	}

	void KillTheLastWave()
	{
		Host.Step(2.1f);
		// Single() also checks that exactly one enemy is on the field at this point.
		GameObject.FindGameObjectsWithTag("Enemigo").Single().GetComponent<CharacterEstado>().vida = 0;
		Host.Step(3.1f);
		// Expected plataTengo is 3000 + 10 * 300 + 10 = 6010 after the last enemy's vida is set to
		// 0.
		Assert.Equal(3000 + 10 * 300 + 10, game.plataTengo);
	}

	[Fact]
	public void WinComesOnceTheTenthWaveIsFoughtWithStarsByLivesAndDifficulty()
	{
		TenWaves();
		Assert.Equal(10, game.ordaNumero);
		Host.Step(1f);
		// One second into wave 10 the win window (estadoVentana 9) must not have appeared yet.
		Assert.NotEqual(9, main.estadoVentana);
		KillTheLastWave();
		Assert.Equal(9, main.estadoVentana);
		Assert.True(main.MusicaYouWin.isPlaying);
		Assert.False(main.musica3.isPlaying);
		Assert.True(game.PopPausado.activeSelf);
		var win = game.PopWIN.GetComponent<YouWin>();
		Host.Step(5.1f);
		Assert.Equal(1f, win.estrella3.transform.localScale.x, 3);
		Assert.True(win.botonContinuar.activeSelf);
		Assert.Empty(GameObject.FindGameObjectsWithTag("Enemigo"));

		Host.PressKey(KeyCode.Escape);
		Host.Step(0.02f);
		// The unlock of level 5 is already visible 0.02 seconds after Escape, before the next
		// level loads.
		Assert.Equal(5, main.nivelMaxPartida1);
		Host.Step(6.1f);
		Assert.Equal(new[] { 9 }, Host.LevelsLoaded);
	}

	[Fact]
	public void APauseInTheTenthWaveStillSendsTheRestOfIt()
	{
		TenWaves(lastWaveUnits: 3);
		Host.Step(2.1f);
		game.MuestroPause();
		// Only the first of three units has spawned, so killing it while paused must not count as
		// a win.
		GameObject.FindGameObjectsWithTag("Enemigo").Single().GetComponent<CharacterEstado>().vida = 0;
		Host.Step(10f);
		Assert.NotEqual(9, main.estadoVentana);

		game.SacoPause();
		Host.Step(2.1f);
		var rest = GameObject.FindGameObjectsWithTag("Enemigo");
		// The two remaining units spawn only after SacoPause.
		Assert.Equal(2, rest.Length);
		foreach (var enemy in rest) enemy.GetComponent<CharacterEstado>().vida = 0;
		Host.Step(3.1f);
		Assert.Equal(9, main.estadoVentana);
	}

	[Theory]
	[InlineData(1, 8, 1)]
	[InlineData(2, 5, 2)]
	[InlineData(2, 4, 1)]
	[InlineData(3, 7, 3)]
	[InlineData(3, 4, 2)]
	[InlineData(3, 3, 1)]
	public void StarsFollowTheDifficultyAndTheLivesLeft(int dificultad, int vidas, int stars)
	{
		Battle(4, dificultad: dificultad);
		Started();
		game.vidas = vidas;
		game.muestroYouWin();
		game.ganeSigo();
		// Stars are read from nivelesPartida1[3]; for example dificultad 3 gives 3 stars with 7
		// vidas, 2 with 4 and 1 with 3.
		Assert.Equal(stars, main.nivelesPartida1[3]);
	}

	[Fact]
	public void WinningTheFurthestLevelSavesTheProgress()
	{
		TenWaves();
		KillTheLastWave();
		main.nivelesPartida1[3] = 1;
		main.estrellasGanadasPartida1 = 4;
		game.ganeSigo();
		Assert.Equal(5, main.nivelMaxPartida1);
		Assert.Equal(3, main.nivelesPartida1[3]);
		// estrellasGanadasPartida1 goes from 4 to 6, so only the gain over the stored 1 star (3 -
		// 1 = 2) is added.
		Assert.Equal(6, main.estrellasGanadasPartida1);
		Assert.Equal(2, main.logrosPartida1[8]);
		Assert.Equal(1, main.logrosPartida1[12]);
		Assert.Equal(3, main.logrosPartida1[18]);
		Assert.Equal("5", PlayerPrefs.GetString("APartida1NivelMax"));
		Assert.StartsWith(" 0|0|0|3|", PlayerPrefs.GetString("APartida1Niveles"));

		// A repeated ganeSigo leaves the level maximum and the star total unchanged.
		game.ganeSigo();
		Assert.Equal(5, main.nivelMaxPartida1);
		Assert.Equal(6, main.estrellasGanadasPartida1);
	}

	[Fact]
	public void AWinOnAnOnlineSlotIsSavedToTheAccount()
	{
		I.LoginRegister(null);
		Battle(4, slot: 5, bestLevel: 4);
		Started();
		game.muestroYouWin();
		game.ganeSigo();
		Assert.Equal("5", Saved<Main3.UserProgressExampleData2>("UserProgress2").APartida5NivelMax);
	}

	[Fact]
	public void LosingTheLastLifeShowsTheLostPopupOnceAndClearsTheField()
	{
		Unit("Malo1_1", true, 1, velocidad: 40);
		Battle(4, l => l.facil1 = new[] { 1, 1 });
		Started();
		game.vidas = 1;
		// 34 seconds plus 3.5 seconds is the time the unit with velocidad 40 needs to cost the
		// last life.
		Host.Step(34f + 3.5f);
		Assert.Equal(0, game.vidas);
		Assert.Equal("0", game.Corazon.text);
		Host.Step(0.1f);
		Assert.Equal(10, main.estadoVentana);
		Assert.True(main.MusicaYouLost.isPlaying);
		Assert.True(game.PopLost.activeSelf);
		Assert.True(game.PopPausado.activeSelf);
		Host.Step(0.1f);
		// Enemies are cleared one step after the lost popup and stay cleared.
		Assert.Empty(GameObject.FindGameObjectsWithTag("Enemigo"));
		Host.Step(5f);
		Assert.Empty(GameObject.FindGameObjectsWithTag("Enemigo"));
		Assert.Equal(10, main.estadoVentana);

		Host.PressKey(KeyCode.Escape);
		Host.Step(6.1f);
		Assert.Equal(new[] { 9 }, Host.LevelsLoaded);
	}

	[Fact]
	public void AnAchievementInBattleAddsManaAndItsBannerComesAndGoes()
	{
		Battle(4);
		Started();
		game.seteoLogro(1);
		Assert.Equal(2, main.logrosPartida1[1]);
		Assert.Equal(6, main.manaPartida1);
		var banner = Named("Banner(Clone)").Single();
		Assert.Equal("logro1", banner.GetComponent<SpriteRenderer>().sprite.name);
		Host.Step(0.8f);
		Assert.Equal(0f, banner.transform.position.y, 3);
		Assert.True(Named("efecto1(Clone)").Single().GetComponent<AudioSource>().isPlaying);
		Host.Step(2.1f);
		Assert.True(banner == null);
		Assert.Empty(Named("efecto1(Clone)"));
		game.seteoLogro(1);
		// Mana stays at 6, so setting the same achievement again grants nothing more.
		Assert.Equal(6, main.manaPartida1);
	}
}

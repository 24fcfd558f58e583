/*
 * Checks the battle's wave flow: the loader and tutorial before play, and the wave markers and
 * their timer. It also covers how per-difficulty wave lists become enemies, early calls, pause and
 * options, level exits, and camera panning. Battle takes a level number and an optional action
 * that overwrites that level's wave lists (facil1, facil2, mediano1, ordasMandar); the numbers in
 * those lists choose which registered enemy is sent. Timing assertions step to just before and
 * just after an event to pin when it happens.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class WaveTests : BattleTest
{
	[Fact]
	public void LevelStartShowsTheLoaderThenStartsTheGameAndTheWaves()
	{
		Battle(4);
		// The loader is looked up before the first frame because Started hides it.
		var loader = GameObject.FindGameObjectWithTag("loadingPref");
		Host.Step(0.02f);
		// Until Started, estadoVentana stays 11 and no markers exist.
		Assert.Equal(11, main.estadoVentana);
		Assert.True(loader.activeSelf);
		Assert.Empty(Named("Marker(Clone)"));
		Started();
		Assert.False(loader.activeSelf);
		// Started hides the loader and sets estadoVentana 7. It shows 3000 coins, 8 lives, 0 mana
		// and wave 0/10, plays musica3 and places 4 markers.
		Assert.Equal(7, main.estadoVentana);
		Assert.Equal("3000", game.Monedas.text);
		Assert.Equal("8", game.Corazon.text);
		Assert.Equal("0", game.manaText.text);
		Assert.Equal("0/10", game.orda.text);
		Assert.True(main.musica3.isPlaying);
		Assert.Equal(4, Named("Marker(Clone)").Length);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void WavesComeOnTheirLanesOneEnemyEveryTwoSeconds()
	{
		Unit("Malo1_1", true, 1);
		Unit("Malo1_2", true, 1);
		Unit("Malo2_3", true, 2);
		Battle(4, l => { l.facil1 = new[] { 1, 2 }; l.facil2 = new[] { 6 }; l.mediano1 = new[] { 6, 6, 6 }; });
		Started();
		var markers = Named("Marker(Clone)");
		// The first three markers stand at x 17 on the lane heights y 0, 2 and −2.
		Assert.Equal(new[] { 17f, 17f, 17f }, markers.Take(3).Select(m => m.transform.position.x));
		Assert.Equal(new[] { 0f, 2f, -2f }, markers.Take(3).Select(m => m.transform.position.y));
		// The wave starts between 33.9 and 34.1 s with the counter at 1/10 but no enemy yet. The
		// first enemy comes 2 s later near y 0 and the second 2 s after that above y 1.5, by which
		// time the first is left of x 19.
		Host.Step(33.9f);
		Assert.Equal("0/10", game.orda.text);
		Host.Step(0.2f);
		Assert.Equal("1/10", game.orda.text);
		Assert.Empty(GameObject.FindGameObjectsWithTag("Enemigo"));
		Host.Step(2f);
		var first = GameObject.FindGameObjectsWithTag("Enemigo").Single();
		Assert.Equal("Malo1_1(Clone)", first.name);
		Assert.InRange(first.transform.position.y, -0.2f, 0.2f);
		Host.Step(2f);
		var second = GameObject.FindGameObjectsWithTag("Enemigo").Last();
		Assert.Equal("Malo1_2(Clone)", second.name);
		Assert.True(second.transform.position.y > 1.5f);
		Assert.True(first.transform.position.x < 19f);

		// The markers return 32 s later, and wave 2 starts 34 s after that. Its id-6 enemy appears
		// below y −1.5 within 2.1 s.
		Host.Step(32f);
		Assert.Equal(4, Named("Marker(Clone)").Length);
		Host.Step(34f);
		Assert.Equal("2/10", game.orda.text);
		Host.Step(2.1f);
		Assert.Contains(GameObject.FindGameObjectsWithTag("Enemigo"), e => e.name == "Malo2_3(Clone)" && e.transform.position.y < -1.5f);
	}

	[Fact]
	public void TheChosenDifficultyPicksTheWaveList()
	{
		Unit("Malo2_3", true, 2);
		// With dificultad 2 the first wave is read from mediano1, so id 6 (Malo2_3) comes instead
		// of facil1's id 1.
		Battle(4, l => { l.facil1 = new[] { 1 }; l.mediano1 = new[] { 6 }; }, dificultad: 2);
		Started();
		Host.Step(36.1f);
		Assert.Equal("Malo2_3(Clone)", GameObject.FindGameObjectsWithTag("Enemigo").Single().name);
	}

	[Fact]
	public void TheWaveCounterFollowsEveryWaveStyle()
	{
		// Even with ordasMandar set to two entries of 3, the counter reaches 1 and 1/10 at about
		// 34 s.
		Battle(4, l => l.ordasMandar = new[] { 3, 3 });
		Started();
		Host.Step(34.1f);
		Assert.Equal(1, game.ordaNumero);
		Assert.Equal("1/10", game.orda.text);
	}

	[Fact]
	public void CallingAWaveEarlyPaysByTheWaitAndSendsItAtOnce()
	{
		Unit("Malo1_1", true, 1);
		Battle(4, l => { l.facil1 = new[] { 1 }; l.facil2 = new[] { 1 }; });
		Started();
		// A click with the whole wait left pays 300 (3000 → 3300) and starts wave 1 at once. The
		// markers vanish next frame and the enemy arrives within 2 s.
		Named("Marker(Clone)")[0].SendMessage("OnMouseUp");
		Assert.Equal(3300, game.plataTengo);
		Assert.Equal(1, game.ordaNumero);
		Host.Step(0.02f);
		Assert.Empty(Named("Marker(Clone)"));
		Host.Step(2f);
		Assert.Single(GameObject.FindGameObjectsWithTag("Enemigo"));

		// The markers return after 32.1 s. After a pause and resume, a click 15 s later pays only
		// 150.
		Host.Step(32.1f);
		Assert.Equal(4, Named("Marker(Clone)").Length);
		game.MuestroPause();
		game.SacoPause();
		Host.Step(15f);
		Named("Marker(Clone)")[3].SendMessage("OnMouseUp");
		Assert.Equal(3300 + 150, game.plataTengo);
		Assert.Equal(2, game.ordaNumero);
	}

	[Fact]
	public void PauseHoldsTheWaveMarkersAndUnitsAndResumeGoesOn()
	{
		Unit("Malo1_1", true, 1);
		Battle(4, l => { l.facil1 = new[] { 1 }; l.facil2 = new[] { 1 }; });
		Started();
		// A pause at 10 s turns the music off and shows PopPausado. During 60 paused seconds no
		// wave starts and the markers stay.
		Host.Step(10f);
		game.MuestroPause();
		Assert.False(main.musica);
		Assert.True(game.PopPausado.activeSelf);
		Host.Step(60f);
		Assert.Equal(0, game.ordaNumero);
		Assert.Equal(4, Named("Marker(Clone)").Length);
		game.SacoPause();
		Assert.True(main.musica);
		Assert.False(game.PopPausado.activeSelf);
		// After resuming, wave 1 starts between 22.9 and 23.1 s later.
		Host.Step(22.9f);
		Assert.Equal(0, game.ordaNumero);
		Host.Step(0.2f);
		Assert.Equal(1, game.ordaNumero);
		Host.Step(5f);
		var enemy = GameObject.FindGameObjectsWithTag("Enemigo").Single();

		// Pausing with an enemy on the field sets its enPause and holds it in place for 40 s, with
		// the markers still hidden.
		game.MuestroPause();
		var stopped = enemy.transform.position;
		Assert.True(enemy.GetComponent<CharacterEstado>().enPause);
		Host.Step(40f);
		Assert.Equal(stopped.x, enemy.transform.position.x);
		Assert.Empty(Named("Marker(Clone)"));
		game.SacoPause();
		Host.Step(1f);
		Assert.True(enemy.transform.position.x < stopped.x);
		// The markers reappear between 28.9 and 29.1 s after resuming, and wave 2 starts 34 s
		// later. With two lists, the counter stays at 2 for the next 60 s.
		Host.Step(28.9f);
		Assert.Empty(Named("Marker(Clone)"));
		Host.Step(0.2f);
		Assert.Equal(4, Named("Marker(Clone)").Length);
		Host.Step(34f);
		Assert.Equal(2, game.ordaNumero);
		Host.Step(60f);
		Assert.Equal(2, game.ordaNumero);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void ClicksOnTheWaveMarkersAreIgnoredWhilePaused()
	{
		Unit("Malo1_1", true, 1);
		Battle(4, l => l.facil1 = new[] { 1 });
		Started();
		game.MuestroPause();
		// A marker click while paused has no effect: no coins, no wave, markers kept and no enemy
		// after 5 s.
		Named("Marker(Clone)")[0].SendMessage("OnMouseUp");
		Host.Step(5f);
		Assert.Equal(3000, game.plataTengo);
		Assert.Equal(0, game.ordaNumero);
		Assert.Equal(4, Named("Marker(Clone)").Length);
		Assert.Empty(GameObject.FindGameObjectsWithTag("Enemigo"));
	}

	[Fact]
	public void TheBackKeyOverAPauseThenClosingTheOptionsResumesTheUnitsAndTheBackKeyOpensThemAgain()
	{
		Unit("Malo1_1", true, 1);
		Battle(4, l => l.facil1 = new[] { 1 });
		Started();
		Host.Step(36.1f);
		var enemy = GameObject.FindGameObjectsWithTag("Enemigo").Single().GetComponent<CharacterEstado>();
		Assert.Equal(2, enemy.estadof);

		// Escape during a pause opens the options (8). sacoOpciones returns to 7, and the enemy,
		// still at estadof 2, walks again.
		game.MuestroPause();
		Host.PressKey(KeyCode.Escape);
		Host.Step(0.02f);
		Assert.Equal(8, main.estadoVentana);
		game.sacoOpciones();
		Assert.Equal(2, enemy.estadof);
		Assert.Equal(7, main.estadoVentana);
		var x = enemy.transform.position.x;
		Host.Step(1f);
		Assert.True(enemy.transform.position.x < x);

		// Escape from the running battle opens the options again and loads nothing within 6.1 s.
		Host.PressKey(KeyCode.Escape);
		Host.Step(6.1f);
		Assert.Equal(8, main.estadoVentana);
		Assert.Empty(Host.LevelsLoaded);
	}

	[Fact]
	public void OptionsBackToTheMapAndRestart()
	{
		Battle(4);
		Started();
		// muestroOpciones shows PopOptions and sets 8; closing the options turns the music back
		// on.
		game.muestroOpciones();
		Assert.Equal(8, main.estadoVentana);
		Assert.True(game.PopOptions.activeSelf);
		game.sacoOpciones();
		Assert.True(main.musica);

		// The restart choice is recorded first and carried out by segunEsteEjecuto, loading level
		// 9 within 4.1 s.
		game.cambioEstadoAReinicio();
		game.segunEsteEjecuto();
		Host.Step(4.1f);
		Assert.Equal(new[] { 9 }, Host.LevelsLoaded);
	}

	[Fact]
	public void ConfirmingTheMapLoadsTheCamerasLevelAfterSixSeconds()
	{
		Battle(4);
		Started();
		// Leaving follows the same two calls, but the load happens only between 5.9 and 6.1 s.
		game.cambioEstadoASalir();
		game.segunEsteEjecuto();
		Host.Step(5.9f);
		Assert.Empty(Host.LevelsLoaded);
		Host.Step(0.2f);
		Assert.Equal(new[] { 9 }, Host.LevelsLoaded);
	}

	[Fact]
	public void BackKeyOpensTheOptionsThenLeavesForTheMap()
	{
		Battle(4);
		Started();
		// The first Escape opens the options; a second Escape while they are open loads level 9
		// within 6.1 s.
		Host.PressKey(KeyCode.Escape);
		Host.Step(0.02f);
		Assert.Equal(8, main.estadoVentana);
		Host.PressKey(KeyCode.Escape);
		Host.Step(6.1f);
		Assert.Equal(new[] { 9 }, Host.LevelsLoaded);
	}

	[Fact]
	public void TutorialPagesThenTheWaves()
	{
		// On level 1 with best level 1, the state stays 11 after Started, and 3 s later tutorial
		// page 0 shows with the pause pop-up.
		Battle(1, bestLevel: 1);
		Started();
		Assert.Equal(11, main.estadoVentana);
		Host.Step(3f);
		Assert.True(game.tuto[0].activeSelf);
		Assert.True(game.PopPausado.activeSelf);
		// Each continuoTuto shows the next of the five pages and hides the previous one. The call
		// after page 4 closes it, sets 7 and places the markers.
		for (int page = 1; page < 5; page++)
		{
			game.continuoTuto();
			Assert.True(game.tuto[page].activeSelf);
			Assert.False(game.tuto[page - 1].activeSelf);
		}
		Assert.Empty(Named("Marker(Clone)"));
		game.continuoTuto();
		Assert.False(game.tuto[4].activeSelf);
		Assert.Equal(7, main.estadoVentana);
		Assert.Equal(4, Named("Marker(Clone)").Length);
	}

	[Fact]
	public void ReplayingATutorialLevelStillStartsTheWaves()
	{
		// Level 3 with best level 5 goes straight to state 7 with its markers.
		Battle(3, bestLevel: 5);
		Started();
		Assert.Equal(7, main.estadoVentana);
		Assert.Equal(4, Named("Marker(Clone)").Length);
	}

	[Fact]
	public void PanningMovesTheCameraWithinItsBoundsAndClosesTheMenus()
	{
		Battle(4);
		Started();
		var view = new GameObject("View");
		view.AddComponent<Camera>();
		var button = Build("Right", null, go =>
		{
			var b = go.GetComponent<ScripScrollButton>();
			// tipo 1 pans to the right; bg1's velocidad 0.1 drives its texture offset.
			b.tipo = 1;
			b.main = game;
			b.objetoMover = Host.Fill(new GameObject("Mover").AddComponent<MoverNivel>());
			b.objetoMover.cam = view.GetComponent<Camera>();
			b.bg1 = Host.Fill(new GameObject("bg1").AddComponent<Scropll>());
			b.bg1.velocidad = 0.1f;
			b.bg2 = Host.Fill(new GameObject("bg2").AddComponent<Scropll>());
			b.bg3 = Host.Fill(new GameObject("bg3").AddComponent<Scropll>());
		}, typeof(ScripScrollButton)).GetComponent<ScripScrollButton>();
		game.BotoneraTorres.SetActive(true);
		Host.Step(0.02f);
		// Holding the button for 2 s closes BotoneraTorres and brings the camera to about x 17,
		// with bg1's offset past 1. Releasing it stops the camera.
		button.SendMessage("OnMouseDown");
		Host.Step(2f);
		Assert.False(game.BotoneraTorres.activeSelf);
		Assert.True(view.transform.position.x >= 17f && view.transform.position.x < 17.3f);
		Assert.True(button.bg1.material.material.mainTextureOffset.x > 1f);
		button.SendMessage("OnMouseUp");
		float x = view.transform.position.x;
		Host.Step(0.5f);
		Assert.Equal(x, view.transform.position.x);
	}
}

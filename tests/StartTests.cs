/*
 * Covers the start of the game: the loader screen, the intro gates and the online service script.
 * The screens are built on a camera with their scene number and driven by stepping the host clock.
 * Each delay is checked by stepping just short of it and then just past it.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class StartTests : SceneTest
{
	[Fact]
	public void LoaderSlidesInThenContinueLoadsSavesAndTheIntro()
	{
		var main = NewMain3();
		var loader = Camera(1, typeof(ScriptLoader)).GetComponent<ScriptLoader>();
		Host.Step(4.2f);
		// After 4.2 s the loading text has reached y = -6 while the continue button is still above
		// -3.5; one more second brings the button down to it.
		Assert.Equal(-6f, loader.LoadingTexto.transform.position.y, 3);
		Assert.True(loader.btn_continuar.transform.position.y > -3.5f);
		Host.Step(1f);
		Assert.Equal(-3.5f, loader.btn_continuar.transform.position.y, 3);

		loader.cargoIntro1();
		// Continue writes "0" to slot 1's level key and loads scene 1 about 3 s later; afterwards
		// the loader object is gone but Main3 remains.
		Assert.Equal("0", PlayerPrefs.GetString("APartida1NivelMax"));
		Assert.False(loader.btn_continuar.activeSelf);
		Host.Step(2.9f);
		Assert.Empty(Host.LevelsLoaded);
		Host.Step(0.2f);
		Assert.Equal("intro1", main.estado);
		Assert.Equal(new[] { 1 }, Host.LevelsLoaded);
		Assert.True(main != null);
		Assert.True(loader == null);
	}
}

public class IntroTests : SceneTest
{
	[Fact]
	public void IntroTogglesTheGatesThenContinueClosesThemAndLoadsTheNextScene()
	{
		var main = NewMain3();
		var intro = Camera(2, typeof(ScriptIntros)).GetComponent<ScriptIntros>();
		Host.Step(1.9f);
		// The Peteco flag is not set before 2 s and is false just after.
		Assert.False(intro.Porton.bools.ContainsKey("Peteco"));
		Host.Step(0.2f);
		Assert.False(intro.Porton.GetBool("Peteco"));
		Assert.False(intro.estadoPorton);

		intro.cargoIntro1();
		Assert.True(main.PortonCierra.isPlaying);
		Assert.False(intro.Porton.GetBool("Abierta"));
		Assert.True(intro.Porton2.GetBool("PuestaEstado"));
		Host.Step(3.9f);
		Assert.Empty(Host.LevelsLoaded);
		Host.Step(0.2f);
		Assert.Equal(new[] { 2 }, Host.LevelsLoaded);
	}

	[Fact]
	public void ClosingTheGatesIsSilentWithSoundOff()
	{
		var main = NewMain3();
		main.sonido = false;
		var intro = Camera(2, typeof(ScriptIntros)).GetComponent<ScriptIntros>();
		intro.cargoIntro1();
		Assert.False(main.PortonCierra.isPlaying);
	}
}

public class OnlineServiceTests : SceneTest
{
	[Fact]
	public void AwakeInitializesAndLogsTheFailedAutoLoginWithoutStopping()
	{
		var script = Build("IDnet", null, null, typeof(IDnetScript)).GetComponent<IDnetScript>();
		// A failed automatic login is written to the log as text, not raised as an error, and the
		// player stays signed out.
		Assert.Contains(Host.Logs, l => l.StartsWith("Error: Autologin failed"));
		Assert.Empty(Host.Errors);
		Assert.False(Idnet.User.LoggedIn());
	}
}

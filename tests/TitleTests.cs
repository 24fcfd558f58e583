/*
 * Tests the title screen with local slots, which the tests read from PlayerPrefs under "APartida"
 * plus the slot number plus a field name. Each test gets a Main3 with saved state loaded, builds
 * the title camera with Escape and AppQuit, steps the clock and checks gate flags, button
 * positions, sound, slot panels and which scenes load. UseSlot1 saves slot 1 and runs the clock
 * before the title is built, so the title starts with that slot already stored.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TitleTests : SceneTest
{
	readonly Main3 main;

	public TitleTests()
	{
		main = NewMain3();
		main.meFijoGuardado();
	}

	ScriptInicio Title() => Camera(3, typeof(ScriptInicio), typeof(Escape), typeof(AppQuit)).GetComponent<ScriptInicio>();

	void UseSlot1()
	{
		main.jugandoSlot = 1;
		main.seteoMejorNivel(4);
		main.manaPartida1 = 5;
		main.estrellasGanadasPartida1 = 9;
		main.estrellasGastadasPartida1 = 2;
		main.guardoDatos();
		// This 6.1 s step runs before any title exists, so the title's own timers start only once
		// the test builds it afterwards.
		Host.Step(6.1f);
	}

	[Fact]
	public void TitleScreenOpensTheGatesSlidesInTheButtonsAndPlaysTheMusic()
	{
		var title = Title();
		// The gate sound starts between 0.4 and 0.6 s in.
		Host.Step(0.4f);
		Assert.False(main.PortonAbre.isPlaying);
		Host.Step(0.2f);
		Assert.True(main.PortonAbre.isPlaying);
		Assert.False(title.Porton.GetBool("Peteco"));
		// By 2.6 s the title is in window state 1, the buttons rest at y -2 and -4.5, the music
		// plays at volume 0.3, and the login button shows because nobody is signed in.
		Host.Step(2f);
		Assert.Equal(1, main.estadoVentana);
		Assert.Equal(-2f, title.btn_play.transform.position.y, 3);
		Assert.Equal(-4.5f, title.credits.transform.position.y, 3);
		Assert.True(main.InicioMusica.isPlaying);
		Assert.Equal(0.3f, main.InicioMusica.volume);
		Assert.True(title.btn_sonidoOn.activeSelf);
		Assert.False(title.btn_sonidoOff.activeSelf);
		Assert.True(title.btn_musicaOn.activeSelf);
		Assert.True(title.loguinIdnet.activeSelf);
		Assert.False(title.deslogueo.activeSelf);
	}

	[Fact]
	public void SlotListShowsTheUsedSlotsAndBackReturnsToTheTitle()
	{
		UseSlot1();
		var title = Title();
		Host.Step(3f);
		// Opening the slot list sets window state 2, and within 2.1 s the list slides to y = -1.25
		// showing only slot 1; its stars text is the earned 9, not earned minus spent as on the
		// map.
		title.clickJugar();
		Assert.Equal(2, main.estadoVentana);
		Host.Step(2.1f);
		Assert.Equal(-1.25f, title.Partidas.transform.position.y, 3);
		Assert.True(title.partida1.activeSelf);
		Assert.Equal("4", title.NivelP1.text);
		Assert.Equal("5", title.ManaP1.text);
		Assert.Equal("9", title.EstrellasP1.text);
		Assert.False(title.partida2.activeSelf);
		Assert.False(title.partida3.activeSelf);

		title.clickAtras();
		Assert.Equal(1, main.estadoVentana);
	}

	[Fact]
	public void NewGameSavesTheSlotAndLoadsTheGame()
	{
		var title = Title();
		Host.Step(1f);
		title.jugarNuevaPartida2();
		Assert.Equal(2, main.jugandoSlot);
		Assert.Equal(1, main.nivelMaxPartida2);
		Assert.Equal("1", PlayerPrefs.GetString("APartida2NivelMax"));
		// A new slot's level record is a space followed by 61 "0|" entries, and the five other
		// fields are written as well.
		Assert.Equal(" " + string.Concat(Enumerable.Repeat("0|", 61)), PlayerPrefs.GetString("APartida2Niveles"));
		foreach (var key in new[] { "Logros", "Upgrade", "EstrellasGastadas", "EstrellasGanadas", "Mana" })
			Assert.True(PlayerPrefs.HasKey("APartida2" + key));
		Assert.True(title.Porton.GetBool("PuestaEstado"));
		Host.Step(3.9f);
		Assert.Empty(Host.LevelsLoaded);
		Host.Step(0.2f);
		Assert.Equal(new[] { 3 }, Host.LevelsLoaded);
		// slot2Ok turns true only between 4.1 and 6.1 s after the new game starts.
		Assert.False(main.slot2Ok);
		Host.Step(2f);
		Assert.True(main.slot2Ok);
	}

	[Fact]
	public void ContinueSelectsTheSlotAndLoadsTheGame()
	{
		UseSlot1();
		var title = Title();
		// Clearing the played slot first shows that SeleccionoPartida1 is what sets it back to 1.
		main.jugandoSlot = 0;
		title.SeleccionoPartida1();
		Assert.Equal(1, main.jugandoSlot);
		Assert.True(title.Porton2.GetBool("PuestaEstado"));
		Host.Step(4.1f);
		Assert.Equal(new[] { 3 }, Host.LevelsLoaded);
	}

	[Fact]
	public void DeleteWritesTheSlotBackToZerosAndHidesIt()
	{
		UseSlot1();
		var title = Title();
		title.clickJugar();
		Assert.True(title.partida1.activeSelf);
		// Deleting writes zeros both to the stored keys and to memory, and a second delete on the
		// already-empty slot logs no error.
		title.borroSlot1();
		Assert.False(main.slot1Ok);
		Assert.False(title.partida1.activeSelf);
		Assert.Equal("0", PlayerPrefs.GetString("APartida1NivelMax"));
		Assert.Equal("0", PlayerPrefs.GetString("APartida1Mana"));
		Assert.Equal(0, main.manaPartida1);
		title.borroSlot1();
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void ProgressComesBackTheSameInTheNextStart()
	{
		main.jugandoSlot = 3;
		main.seteoMejorNivel(7);
		main.nivelesPartida3[2] = 3;
		main.logrosPartida3[17] = 1;
		main.UpgradePartida3[40] = 1;
		main.estrellasGanadasPartida3 = 20;
		main.estrellasGastadasPartida3 = 6;
		main.manaPartida3 = 8;
		main.guardoDatos();
		// Destroying Main3 and stepping once lets a new Main3 load only what PlayerPrefs holds.
		Object.Destroy(main.gameObject);
		Host.Step(0.02f);

		var next = NewMain3();
		next.meFijoGuardado();
		Assert.True(next.slot3Ok);
		Assert.Equal(7, next.nivelMaxPartida3);
		Assert.Equal(3, next.nivelesPartida3[2]);
		Assert.Equal(1, next.logrosPartida3[17]);
		Assert.Equal(1, next.UpgradePartida3[40]);
		Assert.Equal(20, next.estrellasGanadasPartida3);
		Assert.Equal(6, next.estrellasGastadasPartida3);
		Assert.Equal(8, next.manaPartida3);
		Assert.False(next.slot1Ok);
	}

	[Fact]
	public void SoundAndMusicSwitchesFlipTheFlagsAndTheButtons()
	{
		var title = Title();
		// The rain sound is started through llubia; each OnClik flips the shared sound flag,
		// muting the rain to volume 0 and then restoring it to 0.3.
		var rain = Build("Rain", null, go => go.GetComponent<SonidoCambiar>().llubia = true, typeof(SonidoCambiar)).GetComponent<SonidoCambiar>();
		Assert.True(rain.sonidoLlubia.isPlaying);
		rain.OnClik();
		Assert.False(main.sonido);
		Assert.Equal(0f, rain.sonidoLlubia.volume);
		// The title's sound buttons are refreshed by calling me_fijoSonido after the flag changes.
		title.me_fijoSonido();
		Assert.True(title.btn_sonidoOff.activeSelf);
		Assert.False(title.btn_sonidoOn.activeSelf);
		rain.OnClik();
		Assert.True(main.sonido);
		Assert.Equal(0.3f, rain.sonidoLlubia.volume);

		// The music switch works the same way: the flag flips, and me_fijoMusica updates the
		// buttons and sets the title music to volume 0 or 0.3.
		var music = Build("Music", null, null, typeof(MusicaCambiar)).GetComponent<MusicaCambiar>();
		music.OnClik();
		Assert.False(main.musica);
		title.me_fijoMusica();
		Assert.True(title.btn_musicaOff.activeSelf);
		Assert.Equal(0f, main.InicioMusica.volume);
		music.OnClik();
		title.me_fijoMusica();
		Assert.Equal(0.3f, main.InicioMusica.volume);
	}

	[Fact]
	public void CreditsCloseTheGatesAndLoadTheCreditsScene()
	{
		var title = Title();
		// The credits button gets its own navigator for scene 5, which ir_credits loads within 4.1
		// s.
		title.creditNave.AddComponent<NavegarEsena>().esena = 5;
		title.ir_credits();
		Assert.True(title.Porton.GetBool("PuestaEstado"));
		Host.Step(4.1f);
		Assert.Equal(new[] { 5 }, Host.LevelsLoaded);
	}

	[Fact]
	public void RetreatFliesTheButtonsOffThenLoadsThePlayButtonsScene()
	{
		var title = Title();
		// The play button's navigator, scene 4, is what loads once the buttons have flown off:
		// play down to y -8, the sound and music buttons up to 9.3.
		title.btn_play.AddComponent<NavegarEsena>().esena = 4;
		Host.Step(3.5f);
		title.animoRetirada();
		Host.Step(2f);
		Assert.Equal(-8f, title.btn_play.transform.position.y, 3);
		Assert.Equal(9.3f, title.btn_sonidoOn.transform.position.y, 3);
		Assert.Equal(9.3f, title.btn_musicaOff.transform.position.y, 3);
		Host.Step(1.1f);
		Assert.Equal(new[] { 4 }, Host.LevelsLoaded);
	}

	[Fact]
	public void QuitWebLinkShareAndAccordion()
	{
		// One object carries all four button scripts.
		var buttons = Build("Buttons", null, go => go.GetComponent<OpenURL>().url = "https://example.org/game", typeof(AppQuit), typeof(OpenURL), typeof(Share), typeof(Acordeon));
		buttons.GetComponent<AppQuit>().OnClick();
		Assert.True(Host.QuitCalled);
		buttons.GetComponent<OpenURL>().OnClick();
		Assert.Equal(new[] { "https://example.org/game" }, Host.OpenedUrls);

		buttons.GetComponent<Share>().OnClick();
		Host.Step(1.1f);
		Assert.Empty(Host.Errors);

		var accordion = buttons.GetComponent<Acordeon>();
		accordion.acordeon.AddComponent<Animator>();
		accordion.abroCierroAcordeon();
		accordion.abroCierroAcordeon();
		// The accordion alternates its open and close animations, and the logo alternates its
		// leave and return animations.
		Assert.Equal(new[] { "2_Openacordion", "3_Closeacordion" }, accordion.acordeon.GetComponent<Animator>().played);
		Assert.Equal(new[] { "logo_irse", "logo_volver" }, accordion.logo.played);
	}

	[Fact]
	public void BackKeyQuitsFromTheTitleAndLeavesTheSlotList()
	{
		var title = Title();
		Host.Step(1f);
		title.clickJugar();
		// The first back press leaves the slot list for the title (state 1) without quitting; the
		// second press quits.
		Host.PressKey(KeyCode.Escape);
		Host.Step(0.02f);
		Assert.Equal(1, main.estadoVentana);
		Assert.False(Host.QuitCalled);
		Host.PressKey(KeyCode.Escape);
		Host.Step(0.02f);
		Assert.True(Host.QuitCalled);
	}
}

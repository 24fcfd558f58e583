/*
 * Tests the online save slots on the title screen, signing in and out through I, saving with
 * guardoDatos and reading the account back through Saved. As these tests read them back, slots 4,
 * 5 and 6 are stored under the keys UserProgress, UserProgress2 and UserProgress3. A typical test
 * saves slot 5, builds the title screen, signs in or out, steps the clock and checks which slot
 * panels and new-game buttons are active and what the account holds.
 */
using System.Linq;
using Idnet;
using UnityEngine;
using Xunit;

public class OnlineSlotTests : SceneTest
{
	readonly Main3 main;

	public OnlineSlotTests()
	{
		main = NewMain3();
		main.meFijoGuardado();
	}

	/// <summary>The title screen, its online new-game buttons hidden until a slot list draws them.</summary>
	ScriptInicio Title() => Camera(3, new[] { typeof(ScriptInicio) }, go =>
	{
		var title = go.GetComponent<ScriptInicio>();
		// The three online new-game buttons start hidden, so a test that finds one active knows
		// that drawing the slot list turned it on.
		foreach (var button in new[] { title.idnetNuevaPartida, title.idnetNuevaPartida2, title.idnetNuevaPartida3 }) button.SetActive(false);
	}).GetComponent<ScriptInicio>();

	/// <summary>
	/// Slot 4's record, read from the UserProgress key.
	/// </summary>
	static Main3.UserProgressExampleData Saved() => Saved<Main3.UserProgressExampleData>("UserProgress");

	void SaveSlot5(int bestLevel)
	{
		// The test signs in before saving so that guardoDatos posts slot 5 to the account; the
		// values 3, 2 and 7 come back as the level, mana and stars texts.
		I.LoginRegister(null);
		main.jugandoSlot = 5;
		main.seteoMejorNivel(bestLevel);
		main.manaPartida5 = 2;
		main.estrellasGanadasPartida5 = 7;
		main.guardoDatos();
	}

	[Fact]
	public void SignInGreetsThePlayerAndDrawsTheOnlineSlots()
	{
		SaveSlot5(3);
		// Signing out again makes the title open on the login button, while the account keeps what
		// was posted.
		I.Logout(null);
		var title = Title();
		Host.Step(1f);
		Assert.True(title.loguinIdnet.activeSelf);

		title.muestroLoguin();
		Host.Step(0.04f);
		Assert.False(title.loguinIdnet.activeSelf);
		// The greeting puts "Hi, " before the player's name; after sign-out the name part is
		// empty.
		Assert.Equal("Hi, Player", title.nombreJugador.text);
		Assert.True(title.deslogueo.activeSelf);
		Assert.True(title.idnetPartidas.activeSelf && title.idnetPartidas2.activeSelf && title.idnetPartidas3.activeSelf);
		// The slot data arrives later: after 3 s more, slot 5 is marked used and drawn with its
		// numbers, slot 4 stays hidden, and a new-game button shows.
		Host.Step(3f);
		Assert.True(main.slot5Ok);
		Assert.True(title.partida5.activeSelf);
		Assert.Equal("3", title.NivelP5.text);
		Assert.Equal("2", title.ManaP5.text);
		Assert.Equal("7", title.EstrellasP5.text);
		Assert.True(title.idnetNuevaPartida.activeSelf);
		Assert.False(title.partida4.activeSelf);
	}

	[Fact]
	public void SignOutHidesTheOnlineSlotsAndShowsTheLogin()
	{
		var title = Title();
		title.muestroLoguin();
		Host.Step(3.1f);
		title.desloguearme();
		Assert.False(User.LoggedIn());
		Assert.True(title.loguinIdnet.activeSelf);
		Assert.False(title.deslogueo.activeSelf);
		Assert.False(title.idnetNuevaPartida.activeSelf);
		Assert.Equal("Hi, ", title.nombreJugador.text);
	}

	[Fact]
	public void NewOnlineGamePostsTheSlotAndLoadsTheGameAfterSixSeconds()
	{
		var title = Title();
		title.muestroLoguin();
		Host.Step(0.1f);
		title.jugarNuevaPartida4();
		Assert.Equal(4, main.jugandoSlot);
		Assert.Equal(1, main.nivelMaxPartida4);
		var saved = Saved();
		Assert.Equal("1", saved.APartida4NivelMax);
		// A new slot's level record is a leading space followed by 61 "0|" entries.
		Assert.Equal(" " + string.Concat(Enumerable.Repeat("0|", 61)), saved.APartida4Niveles);
		Assert.Equal("0", saved.APartida4Mana);
		// The game scene, 3, loads between 5.9 and 6.1 s after the new game starts.
		Host.Step(5.9f);
		Assert.Empty(Host.LevelsLoaded);
		Host.Step(0.2f);
		Assert.Equal(new[] { 3 }, Host.LevelsLoaded);
	}

	[Fact]
	public void OnlineProgressComesBackInTheNextStart()
	{
		I.LoginRegister(null);
		main.jugandoSlot = 6;
		main.seteoMejorNivel(9);
		main.nivelesPartida6[4] = 2;
		main.logrosPartida6[10] = 2;
		main.UpgradePartida6[13] = 1;
		main.estrellasGastadasPartida6 = 4;
		main.estrellasGanadasPartida6 = 15;
		main.manaPartida6 = 6;
		main.guardoDatos();
		// Destroying Main3 and stepping once lets the next Main3 start fresh, so everything it
		// holds afterwards comes from the account.
		Object.Destroy(main.gameObject);
		Host.Step(0.02f);

		var next = NewMain3();
		next.meFijoGuardado();
		Assert.True(next.slot6Ok);
		Assert.Equal(9, next.nivelMaxPartida6);
		Assert.Equal(2, next.nivelesPartida6[4]);
		Assert.Equal(2, next.logrosPartida6[10]);
		Assert.Equal(1, next.UpgradePartida6[13]);
		Assert.Equal(4, next.estrellasGastadasPartida6);
		Assert.Equal(15, next.estrellasGanadasPartida6);
		Assert.Equal(6, next.manaPartida6);
		Assert.False(next.slot4Ok);

		// A read that fails keeps the slot, in memory and in the account.
		I.FailGets = true;
		next.meFijoGuardado();
		I.FailGets = false;
		Assert.Equal(9, next.nivelMaxPartida6);
		Assert.Equal("9", Saved<Main3.UserProgressExampleData3>("UserProgress3").APartida6NivelMax);
	}

	[Fact]
	public void DataThatComesAfterTheSlotWasDrawnEmptyHidesItsNewGameButton()
	{
		var title = Title();
		Host.Step(0.1f);
		title.muestroLoguin();
		Host.Step(3.1f);
		Assert.True(title.idnetNuevaPartida2.activeSelf);

		// A slot 5 record is posted after the list was drawn empty; the next clickJugar shows slot
		// 5 with level "3" and hides the second new-game button.
		I.Post("UserProgress2", new Main3.UserProgressExampleData2(" 0|", " 0|", " 0|", "0", "7", "2", "3"), null);
		title.clickJugar();
		Assert.True(title.partida5.activeSelf);
		Assert.Equal("3", title.NivelP5.text);
		Assert.False(title.idnetNuevaPartida2.activeSelf);
	}

	[Fact]
	public void ContinueAndDeleteAnOnlineSlot()
	{
		SaveSlot5(3);
		var title = Title();
		Host.Step(3.1f);
		title.clickJugar();
		Assert.True(title.partida5.activeSelf);

		// Deleting slot 5 clears it in memory and, as the reload below confirms, in the account
		// too.
		title.borroSlot5();
		Assert.False(main.slot5Ok);
		Assert.Equal(0, main.manaPartida5);
		Assert.False(title.partida5.activeSelf);
		Assert.True(title.idnetNuevaPartida2.activeSelf);
		main.meFijoGuardado();
		Assert.False(main.slot5Ok);
		Assert.Equal(0, main.nivelMaxPartida5);

		// Slot 6 was never saved in this test, yet selecting it still sets the slot and loads
		// scene 3 within 4.1 s.
		title.SeleccionoPartida6();
		Assert.Equal(6, main.jugandoSlot);
		Host.Step(4.1f);
		Assert.Equal(new[] { 3 }, Host.LevelsLoaded);
	}

	[Fact]
	public void SignOutEmptiesTheOnlineSlotsAndPostsNothing()
	{
		SaveSlot5(3);
		var title = Title();
		Host.Step(6.1f);
		title.clickJugar();
		Assert.True(title.partida5.activeSelf);

		// After sign-out the slot list shows slot 5 hidden and zeroed in memory; signing in again
		// shows that the account still holds level "3", so sign-out posted nothing over it.
		title.desloguearme();
		Host.Step(0.02f);
		title.clickJugar();
		Assert.False(title.partida5.activeSelf);
		Assert.Equal(0, main.nivelMaxPartida5);
		Assert.Equal(0, main.manaPartida5);
		Assert.Equal(0, main.estrellasGanadasPartida5);
		I.LoginRegister(null);
		Assert.Equal("3", Saved<Main3.UserProgressExampleData2>("UserProgress2").APartida5NivelMax);
	}

	[Fact]
	public void TheNextPlayerToSignInSeesOnlyTheirOwnSlots()
	{
		SaveSlot5(3);
		var title = Title();
		Host.Step(6.1f);
		title.desloguearme();
		Host.Step(0.02f);

		// Under a second player name slot 5 is empty, and a new game there posts level "1" with
		// "0" stars earned.
		I.LocalNickname = "Other";
		title.muestroLoguin();
		Host.Step(3.1f);
		Assert.False(title.partida5.activeSelf);
		Assert.True(title.idnetNuevaPartida2.activeSelf);
		title.jugarNuevaPartida5();
		var posted = Saved<Main3.UserProgressExampleData2>("UserProgress2");
		Assert.Equal("1", posted.APartida5NivelMax);
		Assert.Equal("0", posted.APartida5EstrellasGanadas);
	}

	[Fact]
	public void SignedOutNothingIsPostedAndTheOnlineSlotsStayHidden()
	{
		var title = Title();
		Host.Step(0.1f);
		// While signed out, a new online game and the slot list show nothing, post nothing and log
		// no errors.
		title.jugarNuevaPartida4();
		title.clickJugar();
		Assert.False(title.partida4.activeSelf);
		Assert.False(title.idnetNuevaPartida.activeSelf);
		I.LoginRegister(null);
		Assert.Null(Saved());
		Assert.Empty(Host.Errors);
	}
}

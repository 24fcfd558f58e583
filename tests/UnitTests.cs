/*
 * Runs battle scenarios in which prefabs are registered with Unit or Archer, a level is opened
 * with Battle and Started, and the game's own deploy and send methods spawn units. Host.Step then
 * advances simulated time so positions, health, coins and counters can be asserted. Physics
 * contacts are not simulated; Touch delivers the trigger message by hand for each fight, switch or
 * hit. game and main hold the battle and save state that the assertions read back.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class UnitTests : BattleTest
{
	/// <summary>
	/// Builds a clickable deploy zone. camino is the lane a unit deployed from it walks: lane 2
	/// puts the unit at y 2 in the first test.
	/// </summary>
	GameObject Zone(int tipo, int camino) =>
		Build("Zone", null, go => { var z = go.GetComponent<ZonaActivaA1>(); z.tipo = tipo; z.camino = camino; }, typeof(ZonaActivaA1));

	/// <summary>
	/// Stands in for a physics contact by sending the named message to a, passing b's Collider2D as
	/// the argument, so b must carry a Collider2D.
	/// </summary>
	static void Touch(GameObject a, GameObject b, string message = "OnTriggerEnter2D") => a.SendMessage(message, b.GetComponent<Collider2D>());

	[Fact]
	public void DeployingAUnitPaysItsPriceAndSendsItFromTheStartOfItsLane()
	{
		Unit("Guerrero2", false, 1);
		Battle(4);
		Started();
		// Clicking the zone opens the Characteres2 menu; AgregoCharacter1 then buys the unit and
		// closes the menu.
		Zone(1, 2).SendMessage("OnMouseDown");
		Assert.True(game.Characteres2.activeSelf);
		game.AgregoCharacter1();
		// Battle(4) starts with 3000 coins (see WaveTests), so 2910 means Guerrero2 cost 90, and
		// the Monedas label mirrors the field.
		Assert.Equal(2910, game.plataTengo);
		Assert.Equal("2910", game.Monedas.text);
		Assert.False(game.Characteres2.activeSelf);
		var unit = Named("Guerrero2(Clone)").Single();
		// The positions are compared as strings because Vector3.ToString rounds, so tiny float
		// drift cannot fail the check.
		Assert.Equal(new Vector3(0, 2, 0).ToString(), unit.transform.position.ToString());
		Host.Step(1f);
		Assert.True(unit.transform.position.x > 1f);
	}

	[Fact]
	public void WithoutTheCoinsNothingIsSentAndNothingPaid()
	{
		Battle(4);
		Started();
		// 340 coins must not buy the unit AgregoCharacter10 deploys, so the coins are not charged
		// and no "Buenos"-tagged object is spawned.
		game.plataTengo = 340;
		Zone(1, 1).SendMessage("OnMouseDown");
		game.AgregoCharacter10();
		Assert.Equal(340, game.plataTengo);
		Assert.Empty(GameObject.FindGameObjectsWithTag("Buenos"));
	}

	[Fact]
	public void ASwitchSendsPassingFriendsDownItsLaneAndAClickSwapsIt()
	{
		Unit("Guerrero1", false, 1);
		Battle(4);
		Started();
		// other starts inactive so that the click at the end can be seen turning it on.
		var other = new GameObject("Other switch");
		other.SetActive(false);
		var sw = Build("Switch", null, go => { var c = go.GetComponent<CambiarCamino>(); c.CaminoTomar = 3; c.contrario = other; }, typeof(CambiarCamino));
		game.AgregoCharacter1();
		var unit = Named("Guerrero1(Clone)").Single();
		Host.Step(1f);
		// After the stay message the unit's camino becomes the switch's CaminoTomar 3, and two
		// seconds later it has walked below y -1.
		Touch(sw, unit, "OnTriggerStay2D");
		Assert.Equal(3, unit.GetComponent<CharacterEstado>().camino);
		Host.Step(2f);
		Assert.True(unit.transform.position.y < -1f);

		// A click on the switch hides it and shows its counterpart.
		sw.SendMessage("OnMouseDown");
		Assert.False(sw.activeSelf);
		Assert.True(other.activeSelf);
	}

	[Fact]
	public void UnitsWalkTheirLaneWithTheSlotsUpgrades()
	{
		Unit("Guerrero1", false, 1, vida: 100, fuerza: 10, velocidad: 4);
		Unit("Malo1_3", true, 1, velocidad: 2);
		Battle(4);
		// With indices 0, 12 and 36 of slot 1 bought, one frame in strength goes 10 → 12.5, speed
		// 4 → 4.6 and health 100 → 190, while the enemy keeps speed 2.
		main.UpgradePartida1[0] = 1;
		main.UpgradePartida1[12] = 1;
		main.UpgradePartida1[36] = 1;
		Started();
		game.AgregoCharacter1();
		game.mandoCharacterMalo(3);
		var friend = Named("Guerrero1(Clone)").Single().GetComponent<CharacterEstado>();
		var enemy = Named("Malo1_3(Clone)").Single().GetComponent<CharacterEstado>();
		Host.Step(0.02f);
		Assert.Equal(12.5f, friend.fuerzaGolpe, 3);
		Assert.Equal(4.6f, friend.velocidad, 3);
		Assert.Equal(190f, friend.vida, 3);
		Assert.Equal(2f, enemy.velocidad);
		Host.Step(2f);
		// After 2 s at speed 4.6 the friend is between x 7.5 and 9.3, while the enemy is between x
		// 14.8 and 15.5 at a y of about -2.
		Assert.InRange(friend.transform.position.x, 7.5f, 9.3f);
		Assert.InRange(enemy.transform.position.x, 14.8f, 15.5f);
		Assert.InRange(enemy.transform.position.y, -2.2f, -1.9f);
		Assert.True(friend.GetComponent<Animator>().GetBool("camina"));
	}

	[Fact]
	public void OnlineSlotsUpgradeTheirUnitsFromTheirOwnUpgrades()
	{
		Unit("Guerrero1", false, 1, fuerza: 30, velocidad: 4);
		Archer("Arkero1", false, 6);
		// Slot 4 reads its buys from UpgradePartida4. The same indices turn strength 30 into 37.5
		// (a quarter more, like 10 → 12.5) and speed 4 into 4.6, and index 5 gives the archer
		// upgrade level 2.
		Battle(4, slot: 4);
		main.UpgradePartida4[0] = 1;
		main.UpgradePartida4[12] = 1;
		main.UpgradePartida4[5] = 1;
		Started();
		game.AgregoCharacter1();
		game.AgregoCharacter2();
		Host.Step(0.02f);
		var warrior = Named("Guerrero1(Clone)").Single().GetComponent<CharacterEstado>();
		Assert.Equal(37.5f, warrior.fuerzaGolpe, 3);
		Assert.Equal(4.6f, warrior.velocidad, 3);
		// This GetComponentInChildren is the parameterless RangeLookup extension below, not
		// Unity's method.
		Assert.Equal(2, Named("Arkero1(Clone)").Single().GetComponentInChildren().upgrade);
	}

	[Fact]
	public void MeleeStopsBothAndEachLosesTheOthersStrengthAtTheFightsPace()
	{
		Unit("Guerrero1", false, 1, vida: 100, fuerza: 30);
		Unit("Malo1_1", true, 1, vida: 100, fuerza: 20);
		Battle(4);
		Started();
		game.AgregoCharacter1();
		game.mandoCharacterMalo(1);
		var friend = Named("Guerrero1(Clone)").Single().GetComponent<CharacterEstado>();
		var enemy = Named("Malo1_1(Clone)").Single().GetComponent<CharacterEstado>();
		Host.Step(1f);
		// Touching from the friend's side sets estaPeleando on both units and estadof 3 on the
		// friend.
		Touch(friend.gameObject, enemy.gameObject);
		Assert.True(friend.estaPeleando && enemy.estaPeleando);
		Assert.Equal(3, friend.estadof);
		var stopped = friend.transform.position.x;
		// No blow lands in the first 1.1 s. By 1.2 s each side has hit once: 100 − 20 = 80 for the
		// friend and 100 − 30 = 70 for the enemy, and the friend has not moved.
		Host.Step(1.1f);
		Assert.Equal(100f, friend.vida);
		Host.Step(0.1f);
		Assert.Equal(80f, friend.vida);
		Assert.Equal(70f, enemy.vida);
		Assert.Equal("bar11", enemy.barra.GetComponent<SpriteRenderer>().sprite.name);
		Assert.Equal(stopped, friend.transform.position.x);
		// By 4.8 s the enemy has taken four blows, 100 − 4·30 = −20. It goes to estadof 6, and the
		// friend returns to 2, stops fighting and walks on within half a second.
		Host.Step(3.6f);
		Assert.Equal(-20f, enemy.vida);
		Assert.Equal(6, enemy.estadof);
		Assert.Equal(2, friend.estadof);
		Assert.False(friend.estaPeleando);
		Host.Step(0.5f);
		Assert.True(friend.transform.position.x > stopped);
	}

	/// <summary>An archer of lane 1 (slot 1, <paramref name="upgrades"/> bought) that has seen an enemy of its lane come in range.</summary>
	(CharactereDistancia shooter, GameObject enemy) ArcherAiming(params int[] upgrades)
	{
		Archer("Arkero1", false, 6);
		Unit("Malo1_1", true, 1, vida: 100, velocidad: 0.5f);
		Battle(4);
		// Each listed index is bought for slot 1 before Started, as in the other upgrade tests.
		foreach (var upgrade in upgrades) main.UpgradePartida1[upgrade] = 1;
		Started();
		game.AgregoCharacter2();
		game.mandoCharacterMalo(1);
		// Targeting sits on the archer's "Range" child. The stay message lets it see the slow
		// enemy (speed 0.5), which has walked for half a second.
		var shooter = Named("Arkero1(Clone)").Single().GetComponentInChildren();
		var enemy = Named("Malo1_1(Clone)").Single();
		Host.Step(0.5f);
		Touch(shooter.gameObject, enemy, "OnTriggerStay2D");
		return (shooter, enemy);
	}

	[Fact]
	public void ArchersPickATargetInRangeAndTheirArrowsHurtIt()
	{
		var (shooter, enemy) = ArcherAiming();
		var unit = shooter.characterEstado;
		Assert.True(shooter.atacando);
		Assert.Equal(4, unit.estadof);
		// Aiming sets atacando and estadof 4; 1.3 s later exactly one arrow, Arkero1Arrow0,
		// exists.
		Host.Step(1.3f);
		var arrow = Host.Scene.Single(o => o.name.StartsWith("Arkero1Arrow"));
		Assert.Equal(new[] { "Arkero1Arrow0(Clone)" }, new[] { arrow.name });
		// Two touches on the same enemy cost it only 33, so an arrow hurts once; the arrow is gone
		// a frame later.
		Touch(arrow, enemy, "OnTriggerStay2D");
		Touch(arrow, enemy, "OnTriggerStay2D");
		Assert.Equal(100f - 33f, enemy.GetComponent<CharacterEstado>().vida, 3);
		Host.Step(0.02f);
		Assert.True(arrow == null);

		Host.Step(1.2f);
		var spent = Host.Scene.Single(o => o.name.StartsWith("Arkero1Arrow"));
		// An arrow marked baja is destroyed by an ELIMINADOR it touches.
		spent.GetComponent<Projectil>().baja = true;
		Touch(Build("Eliminador", null, null, typeof(ELIMINADOR)), spent, "OnTriggerStay2D");
		Host.Step(0.02f);
		Assert.True(spent == null);
	}

	[Fact]
	public void AnUpgradedArchersArrowsCarryItsLevelFromTheFirst()
	{
		// With index 5 bought, the first arrow, out within 1.1 s, already costs 42 instead of 33.
		var (_, enemy) = ArcherAiming(5);
		Host.Step(1.1f);
		Touch(Host.Scene.Single(o => o.name.StartsWith("Arkero1Arrow")), enemy, "OnTriggerStay2D");
		Assert.Equal(100f - 42f, enemy.GetComponent<CharacterEstado>().vida, 3);
	}

	[Fact]
	public void DeathPaysTheCoinsCountsTheKillAndLetsAimingArchersWalkOn()
	{
		Archer("Arkero1", false, 6);
		Unit("Malo2_1", true, 2, vida: 10);
		Battle(4);
		Started();
		game.AgregoCharacter2();
		game.mandoCharacterMalo(4);
		var shooter = Named("Arkero1(Clone)").Single().GetComponentInChildren();
		var enemy = Named("Malo2_1(Clone)").Single().GetComponent<CharacterEstado>();
		Host.Step(0.5f);
		Touch(shooter.gameObject, enemy.gameObject, "OnTriggerStay2D");
		Assert.Equal(4, shooter.characterEstado.estadof);
		int coins = game.plataTengo;
		// Zero health kills on the next frame: estadof 6, morite set, 20 coins paid,
		// logrosPartida1[13] set to 2, and the archer aiming at the enemy drops back to estadof 2
		// with no errors logged.
		enemy.vida = 0;
		Host.Step(0.02f);
		Assert.Equal(6, enemy.estadof);
		Assert.True(enemy.GetComponent<Animator>().GetBool("morite"));
		Assert.Equal(coins + 20, game.plataTengo);
		Assert.Equal(2, main.logrosPartida1[13]);
		Assert.Equal(2, shooter.characterEstado.estadof);
		Assert.Empty(Host.Errors);
		// The body remains until between 2.92 and 3.12 s after death, and the coins are paid only
		// once.
		Host.Step(2.9f);
		Assert.True(enemy != null);
		Host.Step(0.2f);
		Assert.True(enemy == null);
		Assert.Equal(coins + 20, game.plataTengo);
	}

	[Fact]
	public void AnEnemyAtTheEndCostsALifeAndAFriendAtTheEnemyBaseTakesOneOfItsLives()
	{
		Unit("Guerrero1", false, 1, velocidad: 40);
		Unit("Malo1_1", true, 1, velocidad: 40);
		Battle(4);
		Started();
		// Both life counts are saved first so each loss can be checked as exactly one less.
		int vidas = game.vidas, vidasContrario = game.vidasContrario;
		// At speed 40 the enemy crosses within 2 s, costs one of game.vidas, updates Corazon and
		// is removed.
		game.mandoCharacterMalo(1);
		Host.Step(2f);
		Assert.Equal(vidas - 1, game.vidas);
		Assert.Equal((vidas - 1).ToString(), game.Corazon.text);
		Assert.Empty(GameObject.FindGameObjectsWithTag("Enemigo"));

		game.AgregoCharacter1();
		Host.Step(2f);
		Assert.Equal(vidasContrario - 1, game.vidasContrario);
		// With the opposing lives at 0, one more friend reaching the base sets estadoVentana to 9.
		game.vidasContrario = 0;
		game.AgregoCharacter1();
		Host.Step(2f);
		Assert.Equal(9, main.estadoVentana);
	}
}

static class RangeLookup
{
	/// <summary>
	/// Every Unity overload of this name takes a type, so a call with no arguments resolves to this
	/// extension. It scans Host.Scene for the object named "Range" parented directly to unit, and
	/// Single throws unless there is exactly one.
	/// </summary>
	public static CharactereDistancia GetComponentInChildren(this GameObject unit) =>
		Host.Scene.Where(o => o.name == "Range" && o.transform.parent == unit.transform).Single().GetComponent<CharactereDistancia>();
}

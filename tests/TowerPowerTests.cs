/*
 * Tests the battle parts built on BattleTest: building, upgrading and selling towers, the mana
 * powers, pickups and small helper scripts. Towers are prefabs put together by TowerPrefab and
 * placed by clicking a spot and then a tower button. Powers are scriptPoderes objects whose tipo
 * chooses what is cast or toggled. Enemies enter through game.mandoCharacterMalo and friends
 * through AgregoCharacter1, each cloned from a prefab that the test registers before calling
 * Battle. Named and Part then find the clones in the host scene by name.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TowerPowerTests : BattleTest
{
	static GameObject Child(string name, GameObject parent)
	{
		var go = new GameObject(name);
		go.transform.parent = parent.transform;
		return go;
	}

	/// <summary>
	/// Single throws if the tower root has no part of that name, or more than one, and the root
	/// check keeps parts of the prefab and of other objects out.
	/// </summary>
	static GameObject Part(GameObject root, string name) =>
		Host.Scene.Single(o => o.name == name && o.transform.root == root.transform);

	/// <summary>A tower prefab: its archer stands (estadof 1), its range shoots, its panel holds the upgrade and sell buttons.</summary>
	static void TowerPrefab(string name)
	{
		var shooter = Archer(name, false, 20);
		var tower = shooter.characterEstado.gameObject;
		shooter.characterEstado.estadof = 1;
		var torres = tower.AddComponent<ScriptTorres>();
		// The panel hangs under the range child, so Part still finds it through the tower root;
		// torres.botonera and Script_parent both refer to it.
		var panel = Child("Panel", shooter.gameObject);
		torres.botonera = panel;
		var parent = panel.AddComponent<Script_parent>();
		parent.cri = torres;
		parent.mostrr = panel.AddComponent<SpriteRenderer>();
		var sign = Child("Sign", tower);
		sign.AddComponent<SpriteRenderer>();
		parent.muestraCosa = sign.AddComponent<TorreLevel>();
		// The four sign sprites are named level1 to level4, and the upgrade test reads them back
		// by name.
		parent.muestraCosa.imagenes = Enumerable.Range(1, 4).Select(i => new Sprite { name = "level" + i }).ToArray();
		var up = Child("Up", panel).AddComponent<ScriptAumentoTower>();
		// Each upgrade costs 100, so the three upgrades in the upgrade test cost 300 in all.
		up.precio = 100;
		up.pocicion = tower.transform;
		var sell = Child("Sell", panel).AddComponent<ScriptVendoTorre>();
		// Selling pays back 80, and the sell test expects an empty spot from the TorreVasia1
		// prefab to appear in the tower's place.
		sell.precio = 80;
		sell.camino = 1;
		sell.matar = tower;
		sell.spriteConfirmacion = sell.gameObject.AddComponent<SpriteRenderer>();
	}

	static GameObject Spot(Vector3 at)
	{
		// A tower spot of tipo 2 on lane 1; it is positioned only after Build has activated it.
		var spot = Build("Spot", null, go => { var z = go.GetComponent<ZonaActivaA1>(); z.tipo = 2; z.camino = 1; }, typeof(ZonaActivaA1));
		spot.transform.position = at;
		return spot;
	}

	ScriptAgregoCharacter TowerButton(int tipo) =>
		Build("Tower button " + tipo, null, go => { var b = go.GetComponent<ScriptAgregoCharacter>(); b.main = game; b.tipo = tipo; }, typeof(ScriptAgregoCharacter)).GetComponent<ScriptAgregoCharacter>();

	GameObject BuiltTower()
	{
		TowerPrefab("torreArkero1");
		// The empty-spot prefab that selling puts back.
		Host.Prefab("TorreVasia1").AddComponent<ZonaActivaA1>().tipo = 2;
		Battle(4);
		Started();
		// Clicking the spot opens the tower menu there and tower button 1 builds; one step lets
		// the spot's removal and the new clone settle.
		Spot(new Vector3(5, 1, 0)).SendMessage("OnMouseDown");
		TowerButton(1).SendMessage("OnMouseDown");
		Host.Step(0.1f);
		return Named("torreArkero1(Clone)").Single();
	}

	[Fact]
	public void BuildingATowerOnAFreeSpotPaysAndReplacesTheSpot()
	{
		TowerPrefab("torreArkero1");
		Battle(4);
		Started();
		var spot = Spot(new Vector3(5, 1, 0));
		spot.SendMessage("OnMouseDown");
		Assert.True(game.BotoneraTorres.activeSelf);
		Assert.Equal(5f, game.BotoneraTorres.transform.position.x);
		TowerButton(1).SendMessage("OnMouseDown");
		Assert.Equal(2810, game.plataTengo);
		Assert.False(game.BotoneraTorres.activeSelf);
		Assert.Equal(1, main.logrosPartida1[14] - 1);
		Host.Step(0.02f);
		// After one step the spot is destroyed and the clone stands at (5, 1, 0); positions are
		// compared through ToString, so differences hidden by its formatting do not fail the test.
		Assert.True(spot == null);
		var tower = Named("torreArkero1(Clone)").Single();
		Assert.Equal(new Vector3(5, 1, 0).ToString(), tower.transform.position.ToString());
	}

	[Fact]
	public void WithoutTheCoinsTheTowerMenuClosesAndNothingIsBuilt()
	{
		Battle(4);
		Started();
		// With 399 coins, tower button 7 builds nothing: the menu closes, the coins stay and the
		// spot survives the next step.
		game.plataTengo = 399;
		var spot = Spot(new Vector3(5, 1, 0));
		spot.SendMessage("OnMouseDown");
		TowerButton(7).SendMessage("OnMouseDown");
		Assert.False(game.BotoneraTorres.activeSelf);
		Assert.Equal(399, game.plataTengo);
		Host.Step(0.02f);
		Assert.True(spot != null);
	}

	[Fact]
	public void UpgradingATowerPaysRaisesItsLevelAndGreysThePanelAtFour()
	{
		var tower = BuiltTower();
		var panel = Part(tower, "Panel");
		// Clicking the tower toggles its panel open and shut.
		Assert.False(panel.activeSelf);
		tower.SendMessage("OnMouseDown");
		Assert.True(panel.activeSelf);
		tower.SendMessage("OnMouseDown");
		Assert.False(panel.activeSelf);

		var up = Part(tower, "Up");
		var range = Part(tower, "Range").GetComponent<CharactereDistancia>();
		int coins = game.plataTengo;
		// Each round opens the panel and clicks Up; the range's upgrade, the panel's level and the
		// sign sprite all move to 2, then 3, then 4, and the panel closes each time.
		for (int level = 2; level <= 4; level++)
		{
			tower.SendMessage("OnMouseDown");
			up.SendMessage("OnMouseDown");
			Assert.Equal(level, range.upgrade);
			Assert.Equal(level, panel.GetComponent<Script_parent>().nivelUPgrade);
			Assert.Equal("level" + level, Part(tower, "Sign").GetComponent<SpriteRenderer>().sprite.name);
			Assert.False(panel.activeSelf);
		}
		Assert.Equal(coins - 300, game.plataTengo);
		tower.SendMessage("OnMouseDown");
		// At level 4 the panel opens dimmed to alpha 0.3, and a further Up click costs nothing and
		// changes nothing.
		Assert.Equal(0.3f, panel.GetComponent<SpriteRenderer>().color.a, 3);
		up.SendMessage("OnMouseDown");
		Assert.Equal(coins - 300, game.plataTengo);
		Assert.Equal(4, range.upgrade);
	}

	[Fact]
	public void SellingATowerAsksFirstThenPaysBackAndLeavesAFreeSpot()
	{
		var tower = BuiltTower();
		var sell = Part(tower, "Sell");
		int coins = game.plataTengo;
		// The first Sell click only shows the confirmation sprite; the second pays back 80, and
		// after a step the tower is gone and an empty spot stands at (5, 1, 0).
		sell.SendMessage("OnMouseDown");
		Assert.True(sell.GetComponent<SpriteRenderer>().enabled);
		Assert.Equal(coins, game.plataTengo);
		sell.SendMessage("OnMouseDown");
		Assert.Equal(coins + 80, game.plataTengo);
		Host.Step(0.02f);
		Assert.True(tower == null);
		Assert.Equal(new Vector3(5, 1, 0).ToString(), Named("TorreVasia1(Clone)").Single().transform.position.ToString());
	}

	scriptPoderes Power(int tipo) => Build("Power " + tipo, null, go => go.GetComponent<scriptPoderes>().tipo = tipo, typeof(scriptPoderes)).GetComponent<scriptPoderes>();

	[Fact]
	public void HealBringsFriendsBackToFullHealthForTwoMana()
	{
		Unit("Guerrero1", false, 1, vida: 100);
		Battle(4);
		Started();
		main.manaPartida1 = 5;
		game.AgregoCharacter1();
		var friend = Named("Guerrero1(Clone)").Single().GetComponent<CharacterEstado>();
		Host.Step(0.1f);
		friend.vida = 30;
		// Healing from 5 mana leaves 6, written in the test as 5 - 2 + 3. Achievement entry 7
		// reads 2, and the friend's health is back at 100 after 1.1 s.
		Power(1).OnClik();
		Assert.Equal(2, main.logrosPartida1[7]);
		Assert.Equal(5 - 2 + 3, main.manaPartida1);
		Host.Step(1.1f);
		Assert.Equal(100f, friend.vida);
	}

	[Theory]
	[InlineData(2, "Fuego")]
	[InlineData(3, "Rayo")]
	public void FireAndLightningHitEveryEnemyForThreeMana(int tipo, string effect)
	{
		// Two slow enemies with 500 and 300 health; 2 s after the power the first has 100 left and
		// the second has reached estadof 6, so each was hit for 400.
		Unit("Malo1_1", true, 1, vida: 500, velocidad: 0.1f);
		Unit("Malo1_2", true, 1, vida: 300, velocidad: 0.1f);
		var fx = Host.Prefab(effect);
		fx.AddComponent<AudioSource>();
		// Only lightning needs RayoScript on its effect; its clones play their sound and are gone
		// one second after the 2 s step.
		if (tipo == 3) fx.AddComponent<RayoScript>();
		Battle(4);
		Started();
		main.manaPartida1 = 3;
		// Each call clones the enemy prefab whose name ends in its number, as the rock test's
		// Malo1_1 clone shows.
		game.mandoCharacterMalo(1);
		game.mandoCharacterMalo(2);
		var enemies = GameObject.FindGameObjectsWithTag("Enemigo").Select(e => e.GetComponent<CharacterEstado>()).ToArray();
		Power(tipo).OnClik();
		Assert.Equal(0, main.manaPartida1);
		Host.Step(2f);
		Assert.Equal(100f, enemies[0].vida);
		Assert.Equal(6, enemies[1].estadof);
		Assert.Empty(Host.Errors);
		if (tipo == 3)
		{
			Assert.True(Named("Rayo(Clone)").All(r => r.GetComponent<AudioSource>().isPlaying));
			Host.Step(1f);
			Assert.Empty(Named("Rayo(Clone)"));
		}
	}

	[Fact]
	public void RocksRollDownTheLaneAndHurtTheEnemiesTheyTouch()
	{
		var rock = Host.Prefab("piedra1");
		rock.AddComponent<AudioSource>();
		rock.AddComponent<PiedraScript>().camino = 1;
		Unit("Malo1_1", true, 1, vida: 100, velocidad: 0.1f);
		Battle(4);
		Started();
		main.manaPartida1 = 3;
		Power(4).OnClik();
		Assert.Equal(0, main.manaPartida1);
		var piedra = Named("piedra1(Clone)").Single();
		Host.Step(2f);
		Assert.True(piedra.GetComponent<AudioSource>().isPlaying);
		// After 2 s the rock has rolled past x = 1 with its sound playing.
		Assert.True(piedra.transform.position.x > 1f);
		game.mandoCharacterMalo(1);
		var enemy = Named("Malo1_1(Clone)").Single();
		// The trigger is sent by hand, and the 100-health enemy the rock touches is left with 20.
		piedra.SendMessage("OnTriggerEnter2D", enemy.GetComponent<Collider2D>());
		Assert.Equal(20f, enemy.GetComponent<CharacterEstado>().vida);
	}

	[Theory]
	[InlineData(2, "Fuego")]
	[InlineData(3, "Rayo")]
	public void AFirstTargetGoneDuringTheWaitLeavesTheOthersHit(int tipo, string effect)
	{
		Unit("Malo1_1", true, 1, vida: 500, velocidad: 0.1f);
		Host.Prefab(effect).AddComponent<AudioSource>();
		Battle(4);
		Started();
		main.manaPartida1 = 3;
		game.mandoCharacterMalo(1);
		game.mandoCharacterMalo(1);
		var enemies = GameObject.FindGameObjectsWithTag("Enemigo");
		Power(tipo).OnClik();
		// The first enemy is destroyed between the cast and the hit; the second still drops to
		// 100, and nothing is logged as an error.
		Object.Destroy(enemies[0]);
		Host.Step(2f);
		Assert.Equal(100f, enemies[1].GetComponent<CharacterEstado>().vida);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void TheRockRainSavesNothingInTheMiddleOfALevel()
	{
		Unit("Malo1_1", true, 1, vida: 500);
		Host.Prefab("Rayo").AddComponent<AudioSource>();
		Battle(4);
		Started();
		// Six mana pay for rocks and then lightning at 3 each, leaving 0 in memory and "0" in the
		// stored mana key 3 s later.
		main.manaPartida1 = 6;
		Power(4).OnClik();
		Host.Step(4.5f);
		game.mandoCharacterMalo(1);
		Power(3).OnClik();
		Assert.Equal(0, main.manaPartida1);
		Host.Step(3f);
		Assert.Equal(0, main.manaPartida1);
		Assert.Equal("0", PlayerPrefs.GetString("APartida1Mana"));
	}

	[Fact]
	public void WithoutManaAPowerOnlySaysSo()
	{
		Unit("Malo1_1", true, 1, vida: 500);
		Battle(4);
		Started();
		main.manaPartida1 = 2;
		game.mandoCharacterMalo(1);
		// With 2 mana neither lightning nor rocks goes off: the mana, the enemy's 500 health and
		// the absence of rock clones all stay as they were.
		Power(3).OnClik();
		Power(4).OnClik();
		Host.Step(2f);
		Assert.Equal(2, main.manaPartida1);
		Assert.Equal(500f, Named("Malo1_1(Clone)").Single().GetComponent<CharacterEstado>().vida);
		Assert.Empty(Named("piedra1(Clone)"));
	}

	[Fact]
	public void ThePowerButtonOpensAndClosesThePowerMenu()
	{
		Battle(4);
		Started();
		// The four power buttons that Battle built carry the tag PoderesSI, and power tipo 10
		// toggles all of them together.
		var buttons = Host.Scene.Where(o => o.name.StartsWith("Power") && o.tag == "PoderesSI").ToArray();
		Assert.All(buttons, b => Assert.False(b.activeSelf));
		Power(10).OnClik();
		Assert.All(buttons, b => Assert.True(b.activeSelf));
		Power(10).OnClik();
		Assert.All(buttons, b => Assert.False(b.activeSelf));
	}

	[Fact]
	public void AFriendPicksUpCoinsAndGems()
	{
		Unit("Guerrero1", false, 1);
		Battle(4);
		Started();
		game.AgregoCharacter1();
		var friend = Named("Guerrero1(Clone)").Single();
		// The coin bag pays one of 100, 150, 200 or 300 and counts achievement entry 15.
		var bag = Build("Bag", null, go => go.GetComponent<ScriptDinero>().monedaMostrar = Enumerable.Range(0, 5).Select(i => Host.Prefab("Coins" + i)).ToArray(), typeof(ScriptDinero));
		int coins = game.plataTengo;
		bag.SendMessage("OnTriggerEnter2D", friend.GetComponent<Collider2D>());
		Assert.Contains(game.plataTengo - coins, new[] { 100, 150, 200, 300 });
		Assert.Equal(1, main.logrosPartida1[15]);
		// Gem tipo 1 raises achievement entry 0 to 2 and leaves entry 3 at 0; both the bag and the
		// gem are destroyed after a step.
		var gem = Build("Gem", null, go => go.GetComponent<ScriptGema>().tipo = 1, typeof(ScriptGema));
		gem.SendMessage("OnTriggerEnter2D", friend.GetComponent<Collider2D>());
		Assert.Equal(2, main.logrosPartida1[0]);
		Assert.Equal(0, main.logrosPartida1[3]);
		Host.Step(0.02f);
		Assert.True(bag == null && gem == null);
	}

	[Fact]
	public void OnlyAFriendPicksUpAGem()
	{
		Unit("Malo1_1", true, 1);
		Battle(4);
		Started();
		game.mandoCharacterMalo(1);
		var gem = Build("Gem", null, go => go.GetComponent<ScriptGema>().tipo = 3, typeof(ScriptGema));
		// A gem touched by an enemy stays in place and is not counted.
		gem.SendMessage("OnTriggerEnter2D", Named("Malo1_1(Clone)").Single().GetComponent<Collider2D>());
		Host.Step(0.02f);
		Assert.True(gem != null);
		Assert.Equal(0, main.logrosPartida1[2]);
	}

	[Fact]
	public void TheSmallPartsALevelUses()
	{
		Battle(4);
		Started();
		// Message tipo 2 with value 3 shows sprite m3, rises to y 1 by about 2 s and is destroyed
		// just after that.
		var message = Build("Message", null, go => { var m = go.GetComponent<cambiarMansaje>(); m.tipo = 2; m.cuantoVale = 3; m.imagenMensaje = Enumerable.Range(0, 13).Select(i => new Sprite { name = "m" + i }).ToArray(); }, typeof(SpriteRenderer), typeof(cambiarMansaje));
		var countdown = Build("Countdown", null, go => go.GetComponent<ContarAtras>().cuantoContar = 3, typeof(ContarAtras)).GetComponent<ContarAtras>();
		Host.Step(0.02f);
		Assert.Equal("m3", message.GetComponent<SpriteRenderer>().sprite.name);
		// The countdown from 3 drops to 2 after one second and is back at 3 by the end of the
		// test.
		countdown.darle();
		Host.Step(1.01f);
		Assert.Equal(2, countdown.cuantoContar);
		Host.Step(0.98f);
		Assert.Equal(1, message.transform.position.y, 3);
		Assert.True(message != null);
		Host.Step(0.1f);
		Assert.True(message == null);
		Host.Step(2f);
		Assert.Equal(3, countdown.cuantoContar);

		var sprite = Build("Achievement", null, go => go.GetComponent<CambiarSprte>().logro = new[] { new Sprite { name = "a" }, new Sprite { name = "b" } }, typeof(SpriteRenderer), typeof(CambiarSprte));
		// muestro_logro picks the sprite by index, so 1 gives "b".
		sprite.GetComponent<CambiarSprte>().muestro_logro(1);
		Assert.Equal("b", sprite.GetComponent<SpriteRenderer>().sprite.name);
	}

	[Fact]
	public void DraggedObjectsFollowTheMouseAndGoBackFromTheZone()
	{
		Battle(4);
		Started();
		game.gameObject.AddComponent<Camera>();
		var item = Build("Item", null, go => go.GetComponent<DragDrop>().muevo = true, typeof(DragDrop));
		item.transform.position = new Vector3(1, 1, 0);
		// Grabbing at x 1.5 an item that sits at x 1 keeps the 0.5 offset: moving the mouse to
		// (4.5, 3) puts the item at (4, 3), and release keeps x at 4.
		Host.MousePosition = new Vector3(1.5f, 1, 0);
		item.SendMessage("OnMouseDown");
		Host.MousePosition = new Vector3(4.5f, 3, 0);
		item.SendMessage("OnMouseDrag");
		Assert.Equal(new Vector3(4, 3, 0).ToString(), item.transform.position.ToString());
		item.SendMessage("OnMouseUp");
		Assert.Equal(4f, item.transform.position.x);

		var zone = new GameObject("Zone") { tag = "ZonabestidoM1" };
		item.SendMessage("OnMouseDown");
		// While held, the item touches a ZonabestidoM1 zone, and release leaves it at (4, 3),
		// where this grab began.
		item.SendMessage("OnCollisionEnter2D", new Collision2D(zone));
		item.SendMessage("OnMouseUp");
		Assert.Equal(new Vector3(4, 3, 0).ToString(), item.transform.position.ToString());

		// Without muevo set, a click and release leave the item where it was.
		var fixedItem = Build("Fixed", null, null, typeof(DragDrop));
		fixedItem.transform.position = new Vector3(2, 2, 0);
		fixedItem.SendMessage("OnMouseDown");
		fixedItem.SendMessage("OnMouseUp");
		Assert.Equal(new Vector3(2, 2, 0).ToString(), fixedItem.transform.position.ToString());
	}
}

/*
 * Builds a battle scene for tests. Unit and Archer register unit and projectile prefabs on the
 * host. Battle then creates the shared Main3 save object, the loader, four power buttons, the wave
 * marker, the win popup and a camera carrying InterfaceGame, Level and Escape. It fills the game's
 * lanes and buttons and the level's wave tables. The main, game and level fields are set only
 * inside Battle, so a subclass calls Battle and then Started before driving the battle through
 * them.
 */
using System;
using System.Linq;
using UnityEngine;

/// <summary>A level scene as the level's scene file holds it, with the unit prefabs as the assets hold them.</summary>
public abstract class BattleTest : SceneTest
{
	protected Main3 main;
	protected InterfaceGame game;
	protected Level level;


	/// <summary>
	/// Each lane is 20 points at x = 0 to 19 at one height; Battle gives lane 1 y = 0, lane 2 y = 2
	/// and lane 3 y = -2, so point 7 of lane 3 sits at (7, -2, 0).
	/// </summary>
	static Transform[] Path(float y) => Enumerable.Range(0, 20).Select(i => { var p = new GameObject("point" + i).transform; p.position = new Vector3(i, y, 0); return p; }).ToArray();

	/// <summary>A unit prefab: enemies are tagged "Enemigo", friends "Buenos"; the name's last digit is its lane.</summary>
	protected static CharacterEstado Unit(string name, bool malo, int charactere, float vida = 100, float fuerza = 10, float velocidad = 4)
	{
		var go = Host.Prefab(name);
		go.tag = malo ? "Enemigo" : "Buenos";
		go.AddComponent<Collider2D>();
		var unit = go.AddComponent<CharacterEstado>();
		unit.estadoCharactere = go.AddComponent<Animator>();
		unit.Malo = malo;
		unit.Charactere = charactere;
		unit.vida = vida;
		unit.fuerzaGolpe = fuerza;
		unit.velocidad = velocidad;
		// The lane is the last character read as a digit, so "Malo1_2" gives '2' - '0' = 2; a unit
		// name must end in a digit for this to be a lane number.
		unit.camino = name[name.Length - 1] - '0';
		unit.sangre = Host.Prefab("Sangre");
		var bar = new GameObject("Bar");
		bar.transform.parent = go.transform;
		bar.AddComponent<SpriteRenderer>();
		unit.barra = bar.AddComponent<barraVida>();
		unit.barra.character = unit;
		// The 37 health-bar frames are named bar0 to bar36, so a test can tell by name which frame
		// the bar shows.
		unit.barra.barraVidaMuestro = Enumerable.Range(0, 37).Select(i => new Sprite { name = "bar" + i }).ToArray();
		return unit;
	}

	/// <summary>An archer or mage: its range child shoots these projectiles.</summary>
	protected static CharactereDistancia Archer(string name, bool malo, int charactere, float vida = 100)
	{
		var unit = Unit(name, malo, charactere, vida);
		var range = new GameObject("Range");
		range.transform.parent = unit.transform;
		var shooter = range.AddComponent<CharactereDistancia>();
		shooter.Malo = malo;
		shooter.characterEstado = unit;
		// Each archer gets four projectile prefabs, named after the unit with Arrow0 to Arrow3
		// added, each marked with the same side as the archer.
		shooter.projectil = Enumerable.Range(0, 4).Select(i =>
		{
			var arrow = Host.Prefab(name + "Arrow" + i);
			arrow.AddComponent<Rigidbody2D>();
			arrow.AddComponent<Collider2D>();
			var p = arrow.AddComponent<Projectil>();
			p.Malo = malo;
			p.sangre = Host.Prefab("Sangre");
			p.flechaClaved = Host.Prefab("Stuck");
			return arrow;
		}).ToArray();
		return shooter;
	}

	protected void Battle(int nivel, Action<Level> waves = null, int slot = 1, int bestLevel = 5, int dificultad = 1)
	{
		main = NewMain3();
		// Saved progress is read first, and the slot, best level and difficulty are then assigned
		// on top of it.
		main.meFijoGuardado();
		main.jugandoSlot = slot;
		main.seteoMejorNivel(bestLevel);
		main.dificultadLevel = dificultad;
		Build("Loader", "loadingPref", null);
		for (int i = 0; i < 4; i++) Build("Power" + i, "PoderesSI", null);
		var marker = Host.Prefab("Marker");
		marker.AddComponent<SpriteRenderer>();
		var message = marker.AddComponent<cambiarMensaje2>();
		message.imagenMensaje = Enumerable.Range(0, 33).Select(i => new Sprite()).ToArray();
		message.monedaMostrar = Enumerable.Range(0, 5).Select(i => Host.Prefab("Coins" + i)).ToArray();
		var banner = Banner();
		var win = Build("PopWIN", null, null, typeof(YouWin));
		// The camera's scene number is the level plus 5, so Battle(4) builds scene 9.
		var camera = Camera(nivel + 5, new[] { typeof(InterfaceGame), typeof(Level), typeof(Escape) }, go =>
		{
			game = go.GetComponent<InterfaceGame>();
			game.Nivel = nivel;
			game.Camino1 = Path(0); game.Camino2 = Path(2); game.Camino3 = Path(-2);
			game.po_coso = new GameObject("po_coso").transform;
			game.btnCharacteresSI = Objects("unit", 12); game.btnCharacteresNo = Objects("unitNo", 12);
			game.btnCharacteresSITorre = Objects("tower", 7); game.btnCharacteresNoTorre = Objects("towerNo", 7);
			game.tuto = Objects("tuto", 5);
			game.PopWIN = win;
			game.prefabLogro = banner;
			game.mensaje = Host.Prefab("Mensaje");
			level = go.GetComponent<Level>();
			level.orda1 = level.orda2 = level.orda3 = level.nextwave = marker;
			// ordasMandar gets this ten-entry cycle of 1, 2, 3, and reflection sets every other
			// public int[] on Level to an empty array. A test therefore starts from empty wave
			// tables, and the waves callback runs last, so it can overwrite any of them.
			level.ordasMandar = new[] { 1, 2, 3, 1, 2, 3, 1, 2, 3, 1 };
			foreach (var f in typeof(Level).GetFields().Where(f => f.FieldType == typeof(int[]) && f.Name != "ordasMandar"))
				f.SetValue(level, new int[0]);
			waves?.Invoke(level);
		});
	}

	/// <summary>Runs the loading until the waves have begun (2 s of preloading, then the game starts).</summary>
	protected void Started() => Host.Step(2.1f);
}

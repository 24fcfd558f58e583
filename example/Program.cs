// The start: builds the game's first scene (the loader) as Unity would load it, runs its frames on
// the engine stand-in, presses the continue button and prints what happens.
using System;
using UnityEngine;

var mainObject = new GameObject("Main3");
// Kept inactive while the component is added, so its Awake waits until Fill has given its empty
// object fields blank objects; SetActive(true) then runs Awake with those fields set.
mainObject.SetActive(false);
mainObject.tag = "Main3";
var main = Host.Fill(mainObject.AddComponent<Main3>());
mainObject.SetActive(true);

var camera = new GameObject("Main Camera");
camera.SetActive(false);
camera.tag = "MainCamera";
Host.Fill(camera.AddComponent<NavegarEsena>()).esena = 1;
var loader = Host.Fill(camera.AddComponent<ScriptLoader>());
camera.SetActive(true);
// Runs after a requested level loads at the end of a frame; both checks use the engine's null
// test, so a destroyed Main3 reads as gone and a destroyed loader reads as null.
Host.SceneLoaded = level => Console.WriteLine($"{Host.Time:0.00}s  level {level} loaded; Main3 kept: {main != null}, loader scene gone: {loader == null}");

void Show(string what) => Console.WriteLine($"{Host.Time:0.00}s  {what}");

Show("loader scene started");
// 3.2 seconds at 0.02 seconds a frame is 160 frames.
Host.Step(3.2f);
Show($"loading text sliding to y {loader.LoadingTexto.transform.position.y:0.00}");
Host.Step(2f);
Show($"loading text at y {loader.LoadingTexto.transform.position.y:0.00}, continue button at y {loader.btn_continuar.transform.position.y:0.00}");

Show("continue pressed (cargoIntro1)");
loader.cargoIntro1();
for (int slot = 1; slot <= 3; slot++)
	Show($"slot {slot} loaded: best level {PlayerPrefs.GetString($"APartida{slot}NivelMax")}, used {slot switch { 1 => main.slot1Ok, 2 => main.slot2Ok, _ => main.slot3Ok }}");
Show($"continue button shown: {loader.btn_continuar.activeSelf}");
Host.Step(3f);
Show($"Main3 estado \"{main.estado}\", levels asked for: {string.Join(", ", Host.LevelsLoaded)}");
foreach (var error in Host.Errors) Console.WriteLine("error: " + error.Message);

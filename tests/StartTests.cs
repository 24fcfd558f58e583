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
		Assert.Equal(-6f, loader.LoadingTexto.transform.position.y, 3);
		Assert.True(loader.btn_continuar.transform.position.y > -3.5f);
		Host.Step(1f);
		Assert.Equal(-3.5f, loader.btn_continuar.transform.position.y, 3);

		loader.cargoIntro1();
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

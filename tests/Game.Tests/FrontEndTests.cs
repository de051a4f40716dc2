using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class FrontEndTests : Scene
	{
		[Fact]
		public void IntroAsksForTheTitleSceneAfterFiveSeconds()
		{
			var intro = Make("Intro");
			intro.AddComponent<IntroScript>();
			Activate(intro);
			Engine.Run(4.9f);
			Assert.Empty(Application.levelsAsked);
			Engine.Run(0.2f);
			Assert.Equal("TitleScene", Application.levelsAsked[0]);
			Assert.Equal("TitleScene", Application.loadedLevelName);
		}
	}
}

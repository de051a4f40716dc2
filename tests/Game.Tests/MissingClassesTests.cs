using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>Issue 6: the classes no file held, each through the script that uses it.</summary>
	public class MissingClassesTests : Scene
	{
	}
}

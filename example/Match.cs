// Unity's part: the match scene.
using UnityEngine;

public static partial class Game
{
	static void GameScene() { }
}

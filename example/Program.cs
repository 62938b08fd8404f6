/*
 * Runs a MotherSummer level by hand and prints the shared state after each step. The steps are the
 * mother start, ten 0.25 s frames moving the bird one unit along x, and two point light entries
 * with the sound stopped between them. Then comes the ending, with frames stepped while the light
 * stays above 0.2.
 */
using UnityEngine;
using static Game_Manager_Script;

// Plays a MotherSummer level, doing the engine's part.
Level level = new Level();
levelUse = "MotherSummer";
myGameState = GameState.LevelMother;
void Print(string step)
{
    var path = level.recordPath.positionList;
    // Prints the point count and, when there are any, the first and last points.
    System.Console.WriteLine($"{step}: movement {level.gameManager.playerMovementEnable}, path {path.Count} points{(path.Count > 0 ? $" {path[0]} .. {path[^1]}" : "")}, point light sound {level.pointLight.pointLightAudio.isPlaying}, music {level.movement.musicAudio.isPlaying}, {levelUse}, {myGameState}, light {level.light.intensity}");
}
level.mother.LevelMotherStart();
Print("LevelMotherStart");
for (int x = 1; x <= 10; x++)
{
    level.bird.transform.position = new Vector3(x, 1, 0);
    MonoBehaviour.Frame(0.25f);
}
Print("flight");
level.pointLight.SendMessage("OnTriggerEnter", level.bird.AddComponent<Collider>());
Print("bird enters point light");
// The sound ends.
level.pointLight.pointLightAudio.isPlaying = false;
level.pointLight.SendMessage("OnTriggerEnter", level.bird.GetComponent<Collider>());
Print("bird enters again");
level.ending.LevelEndingStart();
Print("LevelEndingStart");
while (level.light.intensity > 0.2f)
{
    MonoBehaviour.Frame(0.25f);
}
Print("light faded");

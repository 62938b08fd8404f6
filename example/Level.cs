/*
 * Builds one level in code: a Bird object with the movement script and its music source, and a
 * Level object with the game manager and each level script, their references and timings set by
 * hand. The public fields keep every piece reachable, so callers can drive it and read the
 * results.
 */
using UnityEngine;

// The objects of one level, as its scene builds them and the Inspector wires them.
public class Level
{
    /// <summary>
    /// Field initializers run before the constructor body, so the bird already exists when
    /// components are added to it below.
    /// </summary>
    public GameObject bird = new("Bird");
    public MovementBehaviour movement;
    public Game_Manager_Script gameManager;
    public Level_Mother_Script mother;
    public Record_Path_Script recordPath;
    public Point_Light_Enable_Script pointLight;
    public Light light;
    public Level_Ending_Script ending;

    public Level()
    {
        // Constructing a GameObject adds it to the scene list, which is how frames reach its
        // behaviours.
        GameObject levelObject = new("Level");
        movement = bird.AddComponent<MovementBehaviour>();
        movement.musicAudio = bird.AddComponent<AudioSource>();
        gameManager = levelObject.AddComponent<Game_Manager_Script>();
        mother = levelObject.AddComponent<Level_Mother_Script>();
        mother.gameManagerScript = gameManager;
        // The same Record_Path_Script instance is both the mother's recorder and this field.
        mother.recordPathScript = recordPath = levelObject.AddComponent<Record_Path_Script>();
        mother.pauseTime = 1f;
        recordPath.playerObject = bird;
        recordPath.recordingFrequency = 0.5f;
        pointLight = levelObject.AddComponent<Point_Light_Enable_Script>();
        pointLight.pointLightAudio = levelObject.AddComponent<AudioSource>();
        light = levelObject.AddComponent<Light>();
        light.intensity = 1f;
        ending = levelObject.AddComponent<Level_Ending_Script>();
        ending.directionalLightObject = light;
        ending.directionalLightSwitchTime = 0.5f;
        ending.newDirectionalIntensity = 0.2f;
        ending.introductionPhaseScript = levelObject.AddComponent<Introduction_Phase_Script>();
    }
}

/*
 * Keeps the level state in statics shared by all scripts, and loads the scene named by levelUse
 * followed by levelSelected.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Game_Manager_Script : MonoBehaviour
{
    public enum GameState
    {
        Introduction,
        LevelMother,
        LevelChild
    }

    public static string levelUse;
    public static int levelSelected;
    public static GameState myGameState;

    [HideInInspector]
    public bool playerMovementEnable;

    public static void ChangeSceneManagment()
    {
        // The name and number are joined, so "ChildWinter" with 3 loads "ChildWinter3".
        SceneManager.LoadScene(levelUse + levelSelected);
    }
}

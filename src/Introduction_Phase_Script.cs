/*
 * Sets the shared game state to the introduction when started.
 */
using UnityEngine;

public class Introduction_Phase_Script : MonoBehaviour
{
    public void IntroductionPhaseStart()
    {
        Game_Manager_Script.myGameState = Game_Manager_Script.GameState.Introduction;
    }
}

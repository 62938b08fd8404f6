/*
 * Fades a directional light down after a level ends, then loads the next child level or starts the
 * introduction phase. LevelEndingStart arms the fade and turns the static mother level name into
 * its child variant. Update then lowers the intensity each frame and picks what follows once the
 * target is reached.
 */
using UnityEngine;

public class Level_Ending_Script : MonoBehaviour
{
    [HideInInspector]
    public bool changeDirectionalLight;

    public Light directionalLightObject;
    public float directionalLightSwitchTime;
    private float directionalLightIntensity;
    public float newDirectionalIntensity;
	private float directionalLightStartIntensity;

    private GameObject player;

    public Introduction_Phase_Script introductionPhaseScript;
	// Use this for initialization
	void Start ()
    {
        changeDirectionalLight = false;
        // Looked up by name, so LevelEndingStart needs a scene object called Bird that carries a
        // MovementBehaviour.
        player = GameObject.Find("Bird");
	}
    public void LevelEndingStart()
    {
		directionalLightStartIntensity = directionalLightObject.intensity;
		directionalLightIntensity = directionalLightObject.intensity;
        changeDirectionalLight = true;

        if (Game_Manager_Script.levelUse == "MotherSummer")
        {
            Game_Manager_Script.levelUse = "ChildSummer";
        }
        else if (Game_Manager_Script.levelUse == "MotherWinter")
        {
            Game_Manager_Script.levelUse = "ChildWinter";
        }
        player.GetComponent<MovementBehaviour>().MusicStart();

    }
	
	// Update is called once per frame
	void Update ()
    {
		if(changeDirectionalLight)
        {
            // directionalLightSwitchTime is a rate per second: falling from 1.0 to 0.2 at 0.4
            // takes two seconds.
            directionalLightIntensity -= Time.deltaTime * directionalLightSwitchTime;
            directionalLightObject.intensity = directionalLightIntensity;

			if(directionalLightObject.intensity <= newDirectionalIntensity)
			{
				changeDirectionalLight = false;
				// Only child levels 1 and 2 advance to the next level; any other state hands over
				// to the introduction phase.
				if(Game_Manager_Script.levelSelected == 1 && Game_Manager_Script.myGameState == Game_Manager_Script.GameState.LevelChild)
                {
                    Game_Manager_Script.levelSelected = 2;
                    Game_Manager_Script.ChangeSceneManagment();
                }
                else if(Game_Manager_Script.levelSelected == 2 && Game_Manager_Script.myGameState == Game_Manager_Script.GameState.LevelChild)
                {
                    Game_Manager_Script.levelSelected = 3;
                    Game_Manager_Script.ChangeSceneManagment();
                }
                else
                {
					introductionPhaseScript.IntroductionPhaseStart();
				} 

			}
               
        }
	}
}

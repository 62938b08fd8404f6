using UnityEngine;

public class Level_Mother_Script : MonoBehaviour
{

    public Game_Manager_Script gameManagerScript;
    public Record_Path_Script recordPathScript;

    private float currentPauseTime;
    public float pauseTime;

    // Use this for initialization
    public void LevelMotherStart()
    {
        RenderSettings.ambientIntensity = 1.0f;
        // Restarting resets the counter and rearms the pause.
        currentPauseTime = 0f;
    }

    // Update is called once per frame
    void Update()
    {
        // Once the counter reaches pauseTime it is set to -1, which stops both branches, so
        // movement and recording start only once.
        if (currentPauseTime > -1f && currentPauseTime < pauseTime)
        {
            currentPauseTime += Time.deltaTime;
        }
        else if (currentPauseTime != -1f && currentPauseTime >= pauseTime)
        {
            gameManagerScript.playerMovementEnable = true;
            recordPathScript.RecordPathStart();
            currentPauseTime = -1f;
        }
	}
}

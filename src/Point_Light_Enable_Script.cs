/*
 * Plays the assigned audio source the first time any collider enters this object's trigger, and
 * ignores every later entry.
 */
using UnityEngine;

public class Point_Light_Enable_Script : MonoBehaviour
{
    public AudioSource pointLightAudio;
    public float volumeLightAudio;

    private bool alreadyTriggered;
    // Use this for initialization
    void Start()
    {
        alreadyTriggered = false;

    }


    void OnTriggerEnter(Collider other)
    {
        if(!alreadyTriggered)
        {
            
            pointLightAudio.Play();
            alreadyTriggered = true;
        }
        
    }
}

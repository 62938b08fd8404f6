/*
 * Plays its assigned music source on request; musicAudio must be set first.
 */
using UnityEngine;

public class MovementBehaviour : MonoBehaviour
{
    public AudioSource musicAudio;

    public void MusicStart()
    {
        musicAudio.Play();
    }
}

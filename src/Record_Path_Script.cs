/*
 * Samples the player's position into positionList at a fixed interval, starting when
 * RecordPathStart is called.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Record_Path_Script : MonoBehaviour
{
    public GameObject playerObject;
    public float recordingFrequency;

    [HideInInspector]
    public bool listOfPositionRunning;

    public List<Vector3> positionList = new List<Vector3>();

    public void RecordPathStart()
    {
        // Each recording starts from an empty list, so samples from an earlier run are discarded.
        if(positionList.Count!=0)
        {
            positionList.Clear();
        }

        listOfPositionRunning = true;
        StartCoroutine(ListOfPosition());
    }

    IEnumerator ListOfPosition()
    {
        for (int i = 0; i < 1000000; i++)
        {
            if (listOfPositionRunning)
            {
                positionList.Add(playerObject.transform.position);
                // Takes one sample per recordingFrequency seconds, so at 0.5 the list grows by two
                // entries per second.
                yield return new WaitForSeconds(recordingFrequency);
            }
            else
            {
                StopCoroutine(ListOfPosition());
            }
        }
        yield return null;
    }
}

/*
 * Static counters shared program-wide: tests expect PickUpTime to raise TimeLeft and
 * RedGateDestroy to act when redgateOn is 1.
 */
using System;
using UnityEngine;

[Serializable]
public class MarbleGame : MonoBehaviour
{
    public static int TimeLeft, redgateOn;
}

/*
 * A static TimeLeft kept apart from MarbleGame's; the tests expect PickUpTimeEnd to add 500 to it.
 */
using System;
using UnityEngine;

[Serializable]
public class MarbleGameEnd : MonoBehaviour
{
    public static int TimeLeft;
}

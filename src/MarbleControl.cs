/*
 * An empty serializable component; the example and the tests attach it to the marble's object.
 */
using System;
using UnityEngine;

[Serializable]
public class MarbleControl : MonoBehaviour
{
}

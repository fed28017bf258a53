/*
 * Polls MarbleGame.redgateOn every frame; once it equals 1, removes this gate and spawns explosion
 * at its position and rotation.
 */
using System;
using UnityEngine;

[Serializable]
public class RedGateDestroy : MonoBehaviour
{
    public GameObject explosion;

    public virtual void Update()
    {
        if (MarbleGame.redgateOn == 1)
        {
            UnityEngine.Object.Destroy(gameObject);
            UnityEngine.Object.Instantiate(explosion, transform.position, transform.rotation);
        }
    }
}

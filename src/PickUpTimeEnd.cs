/*
 * One-shot time pickup that works like the others but credits amount to MarbleGameEnd.TimeLeft
 * instead.
 */
using System;
using UnityEngine;

[Serializable]
public class PickUpTimeEnd : MonoBehaviour
{
    public int amount = 500;
    public GameObject explosion;
    bool used;

    public virtual void OnTriggerEnter(Collider col)
    {
        var marble = col.GetComponent<MarbleControl>();
        if (used || marble == null) return;
        used = true;
        MarbleGameEnd.TimeLeft += amount;
        // Destroy is deferred until the end of the frame, so transform can still be read when
        // spawning the explosion below.
        UnityEngine.Object.Destroy(gameObject);
        UnityEngine.Object.Instantiate(explosion, transform.position, transform.rotation);
    }
}

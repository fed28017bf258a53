/*
 * Time bonus pickup: the first marble to enter its trigger adds amount to MarbleGame.TimeLeft,
 * then the pickup removes itself and spawns explosion.
 */
using System;
using UnityEngine;

[Serializable]
public class PickUpTime : MonoBehaviour
{
    public int amount = 500;
    public GameObject explosion;
    bool used;

    public virtual void OnTriggerEnter(Collider col)
    {
        var marble = col.GetComponent<MarbleControl>();
        if (used || marble == null) return;
        // This flag blocks repeat triggers in the same frame, because Destroy only takes effect at
        // the end of the frame.
        used = true;
        MarbleGame.TimeLeft += amount;
        UnityEngine.Object.Destroy(gameObject);
        UnityEngine.Object.Instantiate(explosion, transform.position, transform.rotation);
    }
}

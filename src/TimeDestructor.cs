/*
 * Destroys its own GameObject time seconds after Start by scheduling Dead through Invoke.
 */
using System;
using UnityEngine;

[Serializable]
public class TimeDestructor : MonoBehaviour
{
    public float time = 5;

    public virtual void Start()
    {
        // Invoke finds the method by name, so this string must match Dead exactly.
        Invoke("Dead", time);
    }

    public virtual void Dead()
    {
        UnityEngine.Object.Destroy(gameObject);
    }
}

/*
 * Tests call each script's Unity callbacks by hand on objects built through Add, then check the
 * static time counters and the scene list. The counters and scene are static, so their values
 * carry over between tests.
 */
using UnityEngine;
using Xunit;
using static Xunit.Assert;
using static UnityEngine.GameObject;

public class ScriptTests
{
    /// <summary>
    /// Built per test instance: a MarbleControl object with a Collider.
    /// </summary>
    Collider marble = Add<MarbleControl>().gameObject.AddComponent<Collider>();

    static T Add<T>() where T : Component, new() => new GameObject().AddComponent<T>();

    [Fact]
    public void PickUpTimeAddsOnce()
    {
        var pickUp = Add<PickUpTime>();
        pickUp.transform.position.x = 3;
        pickUp.OnTriggerEnter(Add<Collider>());
        Equal(0, MarbleGame.TimeLeft);
        pickUp.OnTriggerEnter(marble);
        // A repeat trigger must not add again, so the total stays 500, not 1000.
        pickUp.OnTriggerEnter(marble);
        Equal(500, MarbleGame.TimeLeft);
        // Exactly one object in scene sits at x 3, and it is not the pickup's own.
        NotSame(pickUp.gameObject, Single(scene, o => o.transform.position.x == 3));
    }

    [Fact]
    public void PickUpTimeEndAdds()
    {
        Add<PickUpTimeEnd>().OnTriggerEnter(marble);
        Equal(500, MarbleGameEnd.TimeLeft);
    }

    [Fact]
    public void RedGateGoesAtOne()
    {
        var gate = Add<RedGateDestroy>();
        gate.Update();
        Contains(gate.gameObject, scene);
        MarbleGame.redgateOn = 1;
        gate.Update();
        DoesNotContain(gate.gameObject, scene);
    }

    [Fact]
    public void TimeDestructorWaits()
    {
        var destructor = Add<TimeDestructor>();
        destructor.time = 0.1f;
        destructor.Start();
        Contains(destructor.gameObject, scene);
        // A 500 ms sleep is well past the 0.1 delay.
        Thread.Sleep(500);
        DoesNotContain(destructor.gameObject, scene);
    }
}

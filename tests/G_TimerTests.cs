/*
 * Drives G_Timer by calling MonoBehaviour.PlayFrame by hand; the stub's clock is static and
 * shared, so the checks rely on frame lengths after each call, not on absolute times.
 */
using System.Collections;
using System.Collections.Generic;
using G_Engine;
using UnityEngine;
using Xunit;

public class G_TimerTests
{
    [Fact]
    public void ExecuteAfterSeconds_RunsCallbackOnceAfterItsDelay()
    {
        List<int> calls = new List<int>();

        G_Timer.ExecuteAfterSeconds(1f, calls.Add, 7);
        MonoBehaviour.PlayFrame(0.5f);
        Assert.Empty(calls);

        MonoBehaviour.PlayFrame(0.5f);
        MonoBehaviour.PlayFrame(0.5f);
        Assert.Equal(new[] { 7 }, calls);
    }

    [Fact]
    public void ExecuteAfterSeconds_PassesParamList()
    {
        List<object[]> calls = new List<object[]>();

        G_Timer.ExecuteAfterSeconds(0.5f, calls.Add, "a", 2);
        // Empty before any frame: starting the timer runs the routine only up to its first wait.
        Assert.Empty(calls);

        MonoBehaviour.PlayFrame(0.5f);
        Assert.Equal(new object[] { "a", 2 }, Assert.Single(calls));
    }

    [Fact]
    public void Execute_NullCallbackGivesOnlyTheDelay()
    {
        // Stepped by hand with no runner: one WaitForSeconds, then the end, with no exception from
        // the null callback.
        IEnumerator routine = G_Timer.Execute(1f, (G_VoidDelegate.WithVoid)null);

        Assert.True(routine.MoveNext());
        Assert.IsType<WaitForSeconds>(routine.Current);
        Assert.False(routine.MoveNext());
    }
}

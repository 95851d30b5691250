/*
 * Tests scripts that pick objects, animator states or triggers at random, and scripts that cue an
 * Animator each frame or on a call. Each random test repeats its pick Draws times and gathers the
 * outcomes into a set, then demands exactly the full set of expected outcomes. Suppose each of
 * seven outcomes had equal odds: the chance of missing one in 200 draws is below 7·(6/7)^200,
 * about 3 in 10^13. The stub Animator keeps the last played state and a list of triggers, and the
 * assertions read those.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class AnimationTests : EngineTest
{
    /// <summary>
    /// Besides setting how often a rare outcome gets a chance to show, this is the trigger count
    /// the second test expects, because RandTrigg is called once per draw.
    /// </summary>
    const int Draws = 200;

    [Fact]
    public void ARandomPickShowsOneObjectAndHidesTheRest()
    {
        randomvoid pick = Add<randomvoid>();
        GameObject[] items = { new GameObject("I1"), new GameObject("I2"), new GameObject("I3"), new GameObject("I4") };
        pick.i1 = items[0]; pick.i2 = items[1]; pick.i3 = items[2]; pick.i4 = items[3];
        var shown = new HashSet<int>();
        for (int i = 0; i < Draws; i++)
        {
            pick.RandMoFraD();
            shown.Add(Which(items));
        }
        // With strict: true the set must equal {1, 2, 3, 4} exactly. So each of the four items has
        // to be reported by Which at least once, and no other value may appear.
        Assert.Equivalent(new[] { 1, 2, 3, 4 }, shown, strict: true);
    }

    [Fact]
    public void RandomStatesAndTriggersComeOnlyFromTheDrawsMade()
    {
        Animator animator = Animated("Image");
        randomanimt two = Add<randomanimt>();
        two.img = animator.gameObject;
        two.s1 = "s1"; two.s2 = "s2"; two.s3 = "s3";
        randomanim7 chest = Add<randomanim7>();
        chest.i1 = animator.gameObject;
        chest.one = "one"; chest.two = "two"; chest.three = "three"; chest.four = "four";
        chest.five = "five"; chest.six = "six"; chest.seven = "seven";
        randtrigg trigger = Add<randtrigg>();
        trigger.img = animator.gameObject;
        trigger.s1 = "t1"; trigger.s2 = "t2"; trigger.s3 = "t3"; trigger.s4 = "t4";
        // This is a separate Animator because randoma's states are also named s1 to s7. Sharing
        // the first Animator would mix its states with those randomanimt plays.
        Animator states = Animated("States");
        randoma seven = Add<randoma>();
        seven.img = states.gameObject;
        seven.s1 = "s1"; seven.s2 = "s2"; seven.s3 = "s3"; seven.s4 = "s4"; seven.s5 = "s5"; seven.s6 = "s6"; seven.s7 = "s7";
        var chestStates = new HashSet<string>();
        var sevenStates = new HashSet<string>();

        for (int i = 0; i < Draws; i++)
        {
            // Cleared before each call so the check sees only what this call played. A call that
            // played nothing leaves null and fails Contains.
            animator.playedState = null;
            two.open();
            Assert.Contains(animator.playedState, new[] { "s1", "s2" });
            // Reset again because chest shares the Animator with two. Without this, a
            // RandChestOpen call that played nothing would record two's state instead of null.
            animator.playedState = null;
            chest.RandChestOpen();
            chestStates.Add(animator.playedState);
            trigger.RandTrigg();
            seven.open();
            sevenStates.Add(states.playedState);
        }
        Assert.Equivalent(new[] { "one", "two", "three", "four", "five", "six", "seven" }, chestStates, strict: true);
        Assert.Equivalent(new[] { "s1", "s2", "s3", "s4", "s5", "s6", "s7" }, sevenStates, strict: true);
        // The count equals Draws only if each RandTrigg call adds exactly one trigger and the
        // other scripts on this Animator add none.
        Assert.Equal(Draws, animator.triggers.Count);
        Assert.All(animator.triggers, t => Assert.Contains(t, new[] { "t1", "t2", "t3", "t4" }));
    }

    [Fact]
    public void SomePicksOnlyTurnObjectsOn()
    {
        randfal pick = Add<randfal>();
        GameObject[] items = Enumerable.Range(1, 5).Select(i => new GameObject("I" + i)).ToArray();
        foreach (GameObject item in items)
            item.SetActive(false);
        pick.i1 = items[0]; pick.i2 = items[1]; pick.i3 = items[2]; pick.i4 = items[3]; pick.i5 = items[4];
        pick.rand();
        // All five start off, so after one call exactly one of them is expected on.
        Assert.Equal(1, items.Count(i => i.activeSelf));
        for (int i = 0; i < Draws; i++)
            pick.rand();
        // All five are expected on after the further calls. That holds only if the calls turn
        // objects on and never turn them back off.
        Assert.All(items, item => Assert.True(item.activeSelf));
    }

    [Fact]
    public void AnimatorCuesPlayAndTrigger()
    {
        Animator npc = Animated("NPC");
        playanimat play = Add<playanimat>();
        play.theNPC = npc.gameObject;
        play.name = "idle";
        plauupdate every = Add<plauupdate>();
        every.theNPC = npc.gameObject;
        every.name = "tick";
        // Three frames: the assertions expect the "idle" state played and one "tick" trigger per
        // frame.
        Frames(3);
        Assert.Equal("idle", npc.playedState);
        Assert.Equal(new[] { "tick", "tick", "tick" }, npc.triggers);

        playtrigger buttons = Add<playtrigger>();
        buttons.theNPC = npc.gameObject;
        buttons.name = "go";
        buttons.name2 = "return";
        buttons.g();
        buttons.r();
        // Skip(3) drops the three "tick" triggers from the frames. The two calls, made outside any
        // frame, are expected to add their triggers in call order.
        Assert.Equal(new[] { "go", "return" }, npc.triggers.Skip(3));
    }
}

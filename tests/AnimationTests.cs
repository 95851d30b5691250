using System.Linq;
using UnityEngine;
using Xunit;

public class AnimationTests : EngineTest
{
    const int Draws = 200;

    [Fact]
    public void ARandomPickShowsOneObjectAndHidesTheRest()
    {
        randomvoid pick = Add<randomvoid>();
        GameObject[] items = { new GameObject("I1"), new GameObject("I2"), new GameObject("I3"), new GameObject("I4") };
        pick.i1 = items[0]; pick.i2 = items[1]; pick.i3 = items[2]; pick.i4 = items[3];
        for (int i = 0; i < Draws; i++)
        {
            pick.RandMoFraD();
            // Draws 3 and 4 both show i3, so i4 is never shown.
            Assert.Contains(Which(items), new[] { 1, 2, 3 });
        }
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

        for (int i = 0; i < Draws; i++)
        {
            animator.playedState = null;
            two.open();
            Assert.Contains(animator.playedState, new[] { "s1", "s2" });
            animator.playedState = null;
            chest.RandChestOpen();
            // Draw 0 matches no branch and plays nothing; seven is never drawn.
            Assert.Contains(animator.playedState, new[] { null, "one", "two", "three", "four", "five", "six" });
            trigger.RandTrigg();
        }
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
        Assert.Equal(1, items.Count(i => i.activeSelf));
        for (int i = 0; i < Draws; i++)
            pick.rand();
        // Draw 5 shows i4, and 6 is never drawn, so i5 stays hidden while the others stay shown.
        Assert.Equal(new[] { true, true, true, true, false }, items.Select(i => i.activeSelf));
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
        Frames(3);
        Assert.Equal("idle", npc.playedState);
        Assert.Equal(new[] { "tick", "tick", "tick" }, npc.triggers);

        playtrigger buttons = Add<playtrigger>();
        buttons.theNPC = npc.gameObject;
        buttons.name = "go";
        buttons.name2 = "return";
        buttons.g();
        buttons.r();
        Assert.Equal(new[] { "go", "return" }, npc.triggers.Skip(3));
    }
}

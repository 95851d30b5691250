/*
 * Checks movement scripts by running frames of 1/60 s and reading positions, velocities, rotations
 * and Animator bools. Button methods set a held state that later frames act on, so each press is
 * followed by frames, and nothing() is called before switching presses. Trigger messages are sent
 * by hand with SendMessage, and a private field is set by reflection.
 */
using UnityEngine;
using Xunit;

public class MovementTests : EngineTest
{
    [Fact]
    public void TheButtonsWalkThePlayerAtTheSavedSpeed()
    {
        PlayerMovement2d player = Add<PlayerMovement2d>("Player");
        Animator animator = player.gameObject.AddComponent<Animator>();
        player.animator = animator;

        // With no saved speed the speed is 1, so sixty frames of moving right cover one unit and
        // set R.
        player.StartMovingRight();
        Frames(60);
        Assert.Equal(1f, player.transform.position.x, 3);
        Assert.True(animator.bools["R"]);
        Assert.False(animator.bools["L"]);

        // Level2(2f) sets the speed to 2, so thirty frames moving left take back the one unit.
        player.Level2(2f);
        player.StartMovingLeft();
        Frames(30);
        Assert.Equal(0f, player.transform.position.x, 3);
        Assert.True(animator.bools["L"]);

        // StopMoving clears both bools, and later frames leave the position where it is.
        player.StopMoving();
        Frames(30);
        Assert.Equal(0f, player.transform.position.x, 3);
        Assert.False(animator.bools["R"] || animator.bools["L"]);
    }

    [Fact]
    public void TheSpeedIsOneWhenNoneIsSavedAndIsSavedOnDestroy()
    {
        PlayerMovement2d player = Add<PlayerMovement2d>("Player");
        player.animator = player.gameObject.AddComponent<Animator>();
        // The 5 set here is replaced on the first frame by the saved speed, which is 1 when
        // nothing is saved. Destroying the object then saves that 1 under PlayerSpeed.
        player.speed = 5f;
        Frames(1);
        Assert.Equal(1f, player.speed);

        Object.Destroy(player.gameObject);
        Frames(1);
        Assert.Equal(1f, PlayerPrefs.GetFloat("PlayerSpeed"));
    }

    /// <summary>
    /// movementSpeed 600 gives a velocity of 10, that is 600 times the 1/60 s step. One frame of
    /// playerRotR turns a full 90 degrees, and the camera moves 1 degree per frame up to the
    /// 30-degree clamp.
    /// </summary>
    static playerMovementMobile Player()
    {
        playerMovementMobile player = Add<playerMovementMobile>("Player");
        player.playerRigid = player.gameObject.AddComponent<Rigidbody>();
        player.playerTransform = player.transform;
        player.camTransform = new GameObject("Camera").transform;
        player.camTransform.SetParent(player.transform);
        player.movementSpeed = 600;
        player.playerRotSpeed = 90;
        player.camRotSpeed = 1;
        player.camRotClamp = 30;
        return player;
    }

    [Fact]
    public void MobileButtonsWalkTurnAndTiltUntilTheClamp()
    {
        playerMovementMobile player = Player();
        player.walkFoward();
        Frames(1);
        Assert.Equal(10f, player.playerRigid.velocity.z, 3);

        player.nothing();
        player.playerRotR();
        Frames(1);
        player.nothing();
        player.walkFoward();
        Frames(1);
        // After the turn, walking forward moves along x instead of z.
        Assert.Equal(10f, player.playerRigid.velocity.x, 3);
        Assert.Equal(0f, player.playerRigid.velocity.z, 3);

        player.nothing();
        player.camLookUp();
        Frames(45);
        // 45 frames at 1 degree would reach -45 but stop at the clamp of -30. Ten frames down then
        // bring it to -20.
        Assert.True(player.camTransform.localRotation == Quaternion.Euler(-30, 0, 0));
        player.nothing();
        player.camLookDown();
        Frames(10);
        Assert.True(player.camTransform.localRotation == Quaternion.Euler(-20, 0, 0));
    }

    [Fact]
    public void BackwardWinsWhenBothWalkButtonsAreHeld()
    {
        playerMovementMobile player = Player();
        player.walkFoward();
        player.walkBackward();
        Frames(1);
        // With both walk buttons held and none released, backward's -10 is expected.
        Assert.Equal(-10f, player.playerRigid.velocity.z, 3);
    }

    [Fact]
    public void AProjectileFliesAlongXAndIsDestroyedThreeSecondsLater()
    {
        // The projectile covers 10 units per second along x. 170 frames is just under three
        // seconds and 185 just over, which brackets its destruction.
        glolespeed bullet = Add<glolespeed>();
        Frames(60);
        Assert.Equal(10f, bullet.transform.position.x, 2);
        Frames(110);
        Assert.False(bullet.gameObject.destroyed);
        Frames(15);
        Assert.True(bullet.gameObject.destroyed);
    }

    [Fact]
    public void TheZoneShowsItsObjectWhileThePlayerIsInside()
    {
        showc zone = Add<showc>("Zone");
        GameObject sign = new GameObject("Sign");
        sign.SetActive(false);
        // thisobject is a private serialized field, so it is set by reflection as the Inspector
        // would set it.
        Inspector(zone, "thisobject", sign);
        Collider player = Add<Collider>("Player");
        player.gameObject.tag = "Player";
        Collider other = Add<Collider>("Enemy");

        // Only a collider tagged Player shows or hides the sign; the Enemy's enter and exit change
        // nothing.
        zone.gameObject.SendMessage("OnTriggerEnter", other);
        Assert.False(sign.activeSelf);
        zone.gameObject.SendMessage("OnTriggerEnter", player);
        Assert.True(sign.activeSelf);
        zone.gameObject.SendMessage("OnTriggerExit", other);
        Assert.True(sign.activeSelf);
        zone.gameObject.SendMessage("OnTriggerExit", player);
        Assert.False(sign.activeSelf);
    }
}

/*
 * xUnit facts that build each script through the Example helpers, send it messages and check its
 * state.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void SkidMarkSitsAtTheWheelAndShowsWhileSliding()
    {
        // Assert.Equal with precision 4 compares after rounding both values to four decimals.
        SkidMarks skid = Example.Skid(-0.2f);
        Assert.False(skid.skidMarkPrefab.active);
        skid.SendMessage("Update");
        Assert.True(skid.skidMarkPrefab.active);
        Assert.Equal(0.4f, skid.transform.position.y, 4);
        // Moving the wheel up to y = 2 with a small positive slip checks that the mark follows the
        // wheel and hides again.
        skid.CorrespondingCollider.sidewaysSlip = 0.1f;
        skid.CorrespondingCollider.transform.position = new(0, 2, 0);
        skid.SendMessage("Update");
        Assert.False(skid.skidMarkPrefab.active);
        Assert.Equal(1.7f, skid.transform.position.y, 4);
    }

    [Fact]
    public void DoorTogglesWithFOnlyForThePlayerInsideAndEasesOpen()
    {
        open_door door = new();
        door.transform.localRotation = Quaternion.Euler(10, 0, 0);
        Collider other = new();
        // This collider's tag is still null, so the F press that follows is expected to leave the
        // door shut.
        door.SendMessage("OnTriggerEnter", other);
        Example.PressF(door);
        Assert.False(door.open);
        other.gameObject.tag = "Player";
        door.SendMessage("OnTriggerEnter", other);
        Example.PressF(door);
        Assert.True(door.open);
        door.SendMessage("Update");
        // localEulerAngles gives pitch, yaw and roll in degrees, so the starting 10° pitch should
        // survive while only the yaw moves.
        Assert.Equal("(10.00, 3.20, 0.00)", door.transform.localEulerAngles.ToString());
        // After the player leaves, another F press is expected to leave the door open.
        door.SendMessage("OnTriggerExit", other);
        Example.PressF(door);
        Assert.True(door.open);
    }

    [Fact]
    public void ChaseStepsTowardItsLeader()
    {
        chase chaser = Example.Chase(new Vector3(4, 4, 2));
        Example.Send(chaser, "FixedUpdate", 3);
        // The leader is 6 units away along (2, 2, 1)/3, so (0.2, 0.2, 0.1) is 0.3 units along that
        // line, or 0.1 for each FixedUpdate.
        Assert.Equal("(0.20, 0.20, 0.10)", chaser.follower.position.ToString());
    }
}

/*
 * Sets up each script with stub engine objects and drives it by calling its methods by name
 * through SendMessage, then logs the resulting state. Skid builds a wheel and skid mark and runs
 * Start, and Main follows with one Update. The door gets a Player-tagged collider through
 * OnTriggerEnter, one F press and then 200 Updates. The chaser gets ten FixedUpdates toward a
 * leader at (3, 0, 4). The tests reuse the same helpers.
 */
using UnityEngine;

public class Example
{
    public static void Main()
    {
        SkidMarks skid = Skid(0.5f);
        skid.SendMessage("Update");
        Debug.Log("Skid mark at " + skid.transform.position + ", shown: " + skid.skidMarkPrefab.active);

        open_door door = new();
        Collider player = new();
        player.gameObject.tag = "Player";
        door.SendMessage("OnTriggerEnter", player);
        PressF(door);
        // At the stub's fixed deltaTime of 0.02, 200 frames cover 4 simulated seconds.
        Send(door, "Update", 200);
        Debug.Log("Door open: " + door.open + ", facing " + door.transform.localRotation * Vector3.forward);

        chase chaser = Chase(new Vector3(3, 0, 4));
        Send(chaser, "FixedUpdate", 10);
        Debug.Log("Follower at " + chaser.follower.position);
    }

    public static SkidMarks Skid(float sidewaysSlip)
    {
        WheelCollider wheel = new() { radius = 0.4f, suspensionDistance = 0.3f, sidewaysSlip = sidewaysSlip };
        // The wheel sits 0.6 above the stub's ground plane y = 0.
        wheel.transform.position = new(0, 0.6f, 0);
        SkidMarks skid = new() { CorrespondingCollider = wheel, skidMarkPrefab = new() };
        // Start runs here, so it always comes before the first Update that callers send.
        skid.SendMessage("Start");
        return skid;
    }

    public static chase Chase(Vector3 leader) => new() { leader = new() { position = leader }, follower = new() };

    public static void PressF(open_door door)
    {
        // Because keyDown is set, GetKeyDown("f") is true during this one Update only, and
        // clearing it afterwards keeps later frames from seeing the key again.
        Input.keyDown = "f";
        door.SendMessage("Update");
        Input.keyDown = null;
    }

    public static void Send(Component script, string message, int times)
    {
        // A count of zero or less sends nothing.
        for (int i = 0; i < times; i++)
        {
            script.SendMessage(message);
        }
    }
}

using UnityEngine;


public class chase : MonoBehaviour
{
    public Transform leader;
    public Transform follower;
    public float speed = 5.0f;
    // Start is called before the first frame update
    void Start()
    {
    }

    void FixedUpdate()
    {
        follower.LookAt(leader);
        // Local forward now faces leader; speed is units per second.
        follower.Translate(speed*Vector3.forward*Time.deltaTime);
    }
}

/*
 * Swings a door toward an open or closed yaw each frame and lets the player toggle it with F while
 * inside its trigger. The trigger callbacks set enter for objects tagged Player, Update flips open
 * on F only while enter holds, and open picks the target angle.
 */
using UnityEngine;
[System.Serializable()]
public class open_door : MonoBehaviour {
    public float smooth = 2;
    public float DoorOpenAngle = 80;
    public float DoorCloseAngle;
    public bool open;
    public bool enter;
    public virtual void  Update ()
    {
        if (open==true)
        {
            Quaternion target=Quaternion.Euler(transform.localEulerAngles.x,DoorOpenAngle,transform.localEulerAngles.z);
            // Slerp with Time.deltaTime*smooth covers a fraction of the remaining angle each
            // frame, so motion eases out; at 60 fps with smooth 2, about 3% per frame.
            transform.localRotation=Quaternion.Slerp(transform.localRotation,target,Time.deltaTime*smooth);
        }
        if (!open)
        {
            Quaternion target2=Quaternion.Euler(transform.localEulerAngles.x,DoorCloseAngle,transform.localEulerAngles.z);
            transform.localRotation=Quaternion.Slerp(transform.localRotation,target2,Time.deltaTime*smooth);
        }
        if (enter==true && Input.GetKeyDown("f"))
        {
            open= !open;
        }
    }
    public virtual void  OnTriggerEnter ( Collider other   )
    {
        if (other.gameObject.tag=="Player")
        {
            Debug.Log("Trigger Enter");
            enter=true;
        }
    }
    public virtual void  OnTriggerExit ( Collider other   )
    {
        if (other.gameObject.tag=="Player")
        {
            Debug.Log("Trigger Exit");
            enter=false;
        }
    }
}

/*
 * Keeps this object under a wheel and shows a skid-mark object while that wheel slides sideways.
 * Update first raycasts down from the wheel centre to place the object, then reads the wheel's
 * ground contact and toggles the prefab's active flag by slip; Start hides the prefab beforehand.
 */
using UnityEngine;
[System.Serializable()]
public class SkidMarks : MonoBehaviour {
    public WheelCollider  CorrespondingCollider;
    public GameObject  skidMarkPrefab;
    public virtual void  Start ()
    {
        skidMarkPrefab.active=false;
    }
    public virtual void  Update ()
    {
        RaycastHit hit = new RaycastHit();
        Vector3 Origin= CorrespondingCollider.transform.TransformPoint(CorrespondingCollider.center);
        // The ray length suspensionDistance + radius reaches ground at full suspension extension;
        // a miss leaves the object hanging at that extension.
        if (Physics.Raycast(Origin, -CorrespondingCollider.transform.up, out hit, CorrespondingCollider.suspensionDistance + CorrespondingCollider.radius))
        {
            transform.position=hit.point + CorrespondingCollider.transform.up * CorrespondingCollider.radius;
        }
        else
        {
            transform.position=Origin - CorrespondingCollider.transform.up * CorrespondingCollider.suspensionDistance;
        }
        WheelHit groundHit;
        CorrespondingCollider.GetGroundHit(out groundHit);
        if (Mathf.Abs(groundHit.sidewaysSlip) > 0.15f)
        {
            skidMarkPrefab.active=true;
        }
        else
        {
            if (Mathf.Abs(groundHit.sidewaysSlip) <= 1.75f)
            {
                skidMarkPrefab.active=false;
            }
        }
    }
}

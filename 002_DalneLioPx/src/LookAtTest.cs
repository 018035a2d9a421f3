/*
 * Each frame, turns this object about its Y axis to stand side-on to the target, keeping its own X
 * and Z rotation.
 */
using UnityEngine;

public class LookAtTest : MonoBehaviour
{
    public Transform target;
    void Update()
    {                                                                                                                                   
        //与主角完全垂直显示4面。
        Vector3 relative = target.position - transform.position;
        Quaternion qua = Quaternion.LookRotation(relative);
        Debug.Log("与摄像机完全垂直的角度是："+qua.eulerAngles.y);
        Debug.Log("与摄像机完全平行的角度是："+(qua.eulerAngles.y-90));

        // Example: a target due east gives a LookRotation yaw of 90, so the object's yaw is set to
        // 180.
        transform.eulerAngles = new Vector3(transform.eulerAngles.x, qua.eulerAngles.y+90, transform.eulerAngles.z); 

    }
}

/*
 * Loops a rotation from beginRot toward endRot every TweenTime seconds while enabled, shaping the
 * progress with RotCurve. Each Update adds the frame time, normalizes it to 0..1 and sets the
 * local Euler angles to beginRot plus the difference scaled by the curve value. For begin (0,0,0),
 * end (0,0,90) and a curve value of 0.5, that gives (0,0,45).
 */
using UnityEngine;
using UnityEngine.Events;
using DG.Tweening;

public class WeixingRotation : MonoBehaviour
{
    public AnimationCurve RotCurve;

    public Vector3 beginRot = Vector3.zero;
    public Vector3 endRot = Vector3.zero;

    public float TweenTime = 1.0f;

    private float deltaTime;

    private bool isCanTweenRot = false;
    void OnEnable()
    {
        isCanTweenRot = true;
    }

    void OnDisable()
    {
        isCanTweenRot = false;
    }

    Vector3 RotDist
    {
        get
        {
            return this.ToRot - this.FromRot;
        }
    }

    float RotVal
    {
        get
        {
            return RotCurve.Evaluate(this.CurTime);
        }
    }

    float CurTime
    {
        get
        {
            // Past TweenTime the timer restarts at zero and drops the overshoot, which makes the
            // rotation repeat.
            if (this.deltaTime > this.TweenTime)
            {
                this.deltaTime = 0.0f;
            }
            return this.deltaTime / this.TweenTime;
        }
    }

    Vector3 FromRot
    {
        get
        {
            return this.beginRot;
        }
    }
    Vector3 ToRot
    {
        get
        {
            return this.endRot;
        }
    }




    void UpdateRot()
    {
        if (!isCanTweenRot)
            return;

        if (RotCurve == null) return;

        this.deltaTime += Time.deltaTime;

        base.transform.localRotation = Quaternion.Euler(this.FromRot + this.RotDist * this.RotVal);
    }

    void Update()
    {
        UpdateRot();
    }
}

/*
 * Maps a world position to a 0 to 1 blend from its elevation above this object's horizontal plane,
 * using a static instance set by the first Awake.
 */
using UnityEngine;

public class DayNightPlan : MonoBehaviour {
    public float m_BlendTan;
    public float m_BlendAngle = 15;

    static DayNightPlan Instance;

    Transform m_Trans;

    void Awake() {
        if (Instance == null) {
            Instance = this;
        }

        m_Trans = transform;
        // The angle is clamped to between 0.001 and π/2 radians before taking the tangent; the
        // default 15 degrees gives about 0.268.
        m_BlendTan = Mathf.Tan(Mathf.Clamp(Mathf.Deg2Rad * m_BlendAngle, 0.001f, Mathf.PI * 0.5f));
    }

    public static float BlendValue(Vector3 _WorldPos) {
        if (Instance == null) return 0;
        return Instance._BlendValue(_WorldPos);
    }

    float _BlendValue(Vector3 _WorldPos) {
        Vector3 _LocalNormal = Instance.m_Trans.InverseTransformPoint(_WorldPos).normalized;
        float _Tan = _LocalNormal.y / Mathf.Sqrt(_LocalNormal.x * _LocalNormal.x + _LocalNormal.z * _LocalNormal.z);
        float _TanAbs = Mathf.Abs(_Tan);
        // Beyond the band the value snaps to 1 above and 0 below; inside it maps linearly, so
        // 0.134 against 0.268 gives 0.75.
        if (_TanAbs >= m_BlendTan)
            return _Tan > 0 ? 1f : 0f;
        else
            return 0.5f + _Tan / (m_BlendTan * 2);
    }
}

/*
 * Each frame, feeds DayNightPlan's blend for this position into the _CapBlend float of all the
 * renderer's materials. The component removes itself when there are no materials or the first
 * lacks that property.
 */
using UnityEngine;

public class ObjectLightBlend : MonoBehaviour {
    Material[] m_Materials;
    float Blend;

    void Start() {
        Renderer _Render = GetComponent<Renderer>();
        m_Materials = _Render.materials;
        if (m_Materials == null || m_Materials.Length < 1) {
            Destroy(this);
            return;
        }

        if (!m_Materials[0].HasProperty("_CapBlend")) {
            Destroy(this);
        }
    }

    void Update() {
        float _Blend = DayNightPlan.BlendValue(transform.position);
        // Changes under 0.01 are skipped, so materials are not set every frame.
        if (Mathf.Abs(Blend - _Blend) < 0.01f) return;
        Blend = _Blend;
        for (int i = 0; i < m_Materials.Length; i++) {
            m_Materials[i].SetFloat("_CapBlend", Blend);
        }
    }
}

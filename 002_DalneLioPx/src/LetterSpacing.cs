/*
 * Adds letter spacing to a UI Text by shifting each glyph's six vertices sideways in the mesh. The
 * spacing scales with font size. Each line is pulled back by an amount set by the horizontal
 * alignment, so centered and right-aligned lines stay anchored. Glyphs are matched to characters
 * by walking the text split on newlines, counting one extra glyph for each line break.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// Text letter spacing.
/// </summary>

[AddComponentMenu("UI/Effects/Letter Spacing")]
public class LetterSpacing : BaseMeshEffect
{
    [SerializeField]
    private float m_spacing = 0f;
    protected LetterSpacing()
    { }

    public float spacing
    {
        get { return m_spacing; }
        set
        {
            // Only a real change marks the vertices dirty, which makes Unity call ModifyMesh
            // again.
            if (m_spacing == value)
                return;
            m_spacing = value;

            if (graphic != null)
                graphic.SetVerticesDirty();
        }
    }

    public override void ModifyMesh(VertexHelper vh)
    {
        if (!IsActive())
            return;

        List<UIVertex> verts = new List<UIVertex>();
        // The stream holds six vertices per glyph, forming two triangles per quad.
        vh.GetUIVertexStream(verts);

        var text = GetComponent<Text>();
        if (text == null)
        {
            Debug.LogWarning("LetterSpacing: Missing Text component");
            return;
        }

        string[] lines = text.text.Split('\n');

        Vector3 pos;
        // Spacing is a percentage of font size: spacing 10 at fontSize 20 moves each successive
        // letter 2 units.
        float letterOffset = spacing * text.fontSize / 100;
        float alignmentFactor = 0;
        int glyphIdx = 0;

        switch (text.alignment)
        {
            case TextAnchor.LowerLeft:
            case TextAnchor.MiddleLeft:
            case TextAnchor.UpperLeft:
                alignmentFactor = 0f;
                break;
            case TextAnchor.LowerCenter:
            case TextAnchor.MiddleCenter:
            case TextAnchor.UpperCenter:
                alignmentFactor = 0.5f;
                break;
            case TextAnchor.LowerRight:
            case TextAnchor.MiddleRight:
            case TextAnchor.UpperRight:
                alignmentFactor = 1f;
                break;
        }


        for (int line = 0; line < lines.Length; line++)
        {
            string lineText = lines[line];

            // A centered five-letter line with letterOffset 2 gives lineOffset 4 and shifts of -4,
            // -2, 0, 2, 4, so the line stays centered.
            float lineOffset = (lineText.Length - 1) * letterOffset * alignmentFactor;

            for (int i = 0; i < lineText.Length; i++)
            {
                int idx1 = (glyphIdx * 6) + 0;
                int idx2 = (glyphIdx * 6) + 1;
                int idx3 = (glyphIdx * 6) + 2;
                int idx4 = (glyphIdx * 6) + 3;
                int idx5 = (glyphIdx * 6) + 4;
                int idx6 = (glyphIdx * 6) + 5;
                // If the mesh has fewer glyphs than the text has characters, the shifts made so
                // far are written back and the remaining glyphs keep their positions.
                if (idx6 > verts.Count - 1)
                {
                    vh.Clear();
                    vh.AddUIVertexTriangleStream(verts);
                    return;
                }

                var c1 = verts[idx1];
                var c2 = verts[idx2];
                var c3 = verts[idx3];
                var c4 = verts[idx4];
                var c5 = verts[idx5];
                var c6 = verts[idx6];

                pos = Vector3.right * (letterOffset * i - lineOffset);
                c1.position += pos;
                c2.position += pos;
                c3.position += pos;
                c4.position += pos;
                c5.position += pos;
                c6.position += pos;

                verts[idx1] = c1;
                verts[idx2] = c2;
                verts[idx3] = c3;
                verts[idx4] = c4;
                verts[idx5] = c5;
                verts[idx6] = c6;

                glyphIdx++;
            }

            // Skips the glyph slot taken by the newline character.
            glyphIdx++;
        }

        vh.Clear();
        vh.AddUIVertexTriangleStream(verts);
    }
}

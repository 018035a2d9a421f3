// Stand-in for the Unity engine (UnityEngine.UI): graphics (Image, RawImage, Text) and mesh effects; they keep their values, nothing is drawn.
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
        static Material s_DefaultMaterial;
        Material m_Material;

        public Color color { get; set; } = Color.white;
        public bool raycastTarget { get; set; } = true;
        public RectTransform rectTransform => transform as RectTransform;
        public Canvas canvas => GetComponentInParent<Canvas>();
        // Like Unity, an unset material reads as the shared default UI material.
        public virtual Material material
        {
            get => m_Material != null ? m_Material : s_DefaultMaterial ??= new Material(Shader.Find("UI/Default")) { name = "Default UI Material" };
            set => m_Material = value;
        }
        /// <summary>
        /// Image does not override this, so SetNativeSize leaves the size unchanged here; Unity's
        /// Image sets it to the sprite's native size.
        /// </summary>
        public virtual void SetNativeSize() { }
        public virtual void SetVerticesDirty() { }
    }

    public abstract class MaskableGraphic : Graphic { }

    public interface ILayoutElement
    {
        float preferredWidth { get; }
    }

    public class Image : MaskableGraphic, ILayoutElement
    {
        float m_FillAmount = 1;
        public Sprite sprite { get; set; }
        public float fillAmount { get => m_FillAmount; set => m_FillAmount = Mathf.Clamp01(value); }
        public float eventAlphaThreshold { get; set; }
        /// <summary>
        /// Always 0 in this stub; Unity's Image reports the sprite's width.
        /// </summary>
        public float preferredWidth => 0;
    }

    public class RawImage : MaskableGraphic
    {
        public Texture texture { get; set; }
    }

    public class Text : MaskableGraphic, ILayoutElement
    {
        string m_Text = "";
        TextGenerator m_Generator;

        public string text { get => m_Text; set => m_Text = value ?? ""; }
        public bool supportRichText { get; set; } = true;
        public int fontSize { get; set; } = 14;
        public TextAnchor alignment { get; set; }
        public HorizontalWrapMode horizontalOverflow { get; set; }
        public VerticalWrapMode verticalOverflow { get; set; }
        public bool resizeTextForBestFit { get; set; }
        public int resizeTextMinSize { get; set; } = 10;
        public int resizeTextMaxSize { get; set; } = 40;
        // Measured with the stand-in's TextGenerator: the widest line, unwrapped.
        public float preferredWidth
        {
            get
            {
                var g = new TextGenerator();
                g.Populate(m_Text, GetGenerationSettings(Vector2.zero));
                float w = 0;
                foreach (var c in g.characters) w = Mathf.Max(w, c.cursorPos.x + c.charWidth);
                return w;
            }
        }
        public TextGenerator cachedTextGenerator
        {
            get
            {
                m_Generator ??= new TextGenerator();
                m_Generator.Populate(m_Text, GetGenerationSettings(rectTransform.rect.size));
                return m_Generator;
            }
        }
        public TextGenerationSettings GetGenerationSettings(Vector2 extents) =>
            new TextGenerationSettings { fontSize = fontSize, scaleFactor = 1, lineSpacing = 1, generationExtents = extents };
    }

    public struct UIVertex
    {
        public Vector3 position;
    }

    public class VertexHelper : IDisposable
    {
        readonly List<UIVertex> m_Stream = new List<UIVertex>();
        public void Clear() => m_Stream.Clear();
        public void GetUIVertexStream(List<UIVertex> stream) { stream.Clear(); stream.AddRange(m_Stream); }
        public void AddUIVertexTriangleStream(List<UIVertex> verts) => m_Stream.AddRange(verts);
        public void Dispose() { }
    }

    public abstract class BaseMeshEffect : UIBehaviour
    {
        public Graphic graphic => GetComponent<Graphic>();
        public abstract void ModifyMesh(VertexHelper vh);
    }

    public class Outline : BaseMeshEffect
    {
        public override void ModifyMesh(VertexHelper vh) { }
    }
}

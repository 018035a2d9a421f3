// Stand-in for the Unity engine (UnityEngine): camera, canvas, renderers, colliders, audio and text measuring that only store what is set;
// the physics' ray hits only in the frame of the start's press.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Engine components that mostly hold what is set and do nothing else: particle, torque, sound
    /// and GUI calls are empty, and Camera ignores perspective, mapping screen to world points by a
    /// shift of half the screen size.
    /// </summary>
    public enum RenderMode { ScreenSpaceOverlay, ScreenSpaceCamera, WorldSpace }
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
    public enum HorizontalWrapMode { Wrap, Overflow }
    public enum VerticalWrapMode { Truncate, Overflow }
    public enum ForceMode { Force = 0, Acceleration = 5, Impulse = 1, VelocityChange = 2 }

    public interface ICanvasRaycastFilter
    {
        bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera);
    }

    public sealed class Camera : Behaviour
    {
        public static Camera main => (Camera)GameObject.scene.Where(g => g.tag == "MainCamera" && g.activeInHierarchy)
            .SelectMany(g => g.comps).FirstOrDefault(c => c is Camera k && k.enabled);
        public float fieldOfView { get; set; } = 60;
        /// <summary>
        /// Unlike Unity's perspective ray, the origin is only offset by the pixel distance from the
        /// screen's centre, and the direction is always the camera's forward.
        /// </summary>
        public Ray ScreenPointToRay(Vector3 pos) => new Ray(transform.position + new Vector3(pos.x - Screen.width / 2f, pos.y - Screen.height / 2f, 0), transform.forward);
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 d = position - transform.position;
            return new Vector3(d.x + Screen.width / 2f, d.y + Screen.height / 2f, d.z);
        }
    }

    public sealed class Canvas : Behaviour
    {
        public Camera worldCamera { get; set; }
        public int sortingOrder { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public bool overrideSorting { get; set; }
        public RenderMode renderMode { get; set; }
        public static void ForceUpdateCanvases() { }
    }

    public sealed class CanvasGroup : Behaviour, ICanvasRaycastFilter
    {
        public float alpha { get; set; } = 1;
        public bool interactable { get; set; } = true;
        public bool blocksRaycasts { get; set; } = true;
        public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera) => blocksRaycasts;
    }

    public class Renderer : Component
    {
        Material mat;
        public int sortingOrder { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public int sortingLayerID { get; set; }
        /// <summary>
        /// The bounds always have zero size at the object's position, whereas Unity gives the drawn
        /// extent.
        /// </summary>
        public Bounds bounds => new Bounds(transform.position, Vector3.zero);
        public Material material { get => mat ?? (mat = new Material()); set => mat = value; }
        public Material[] materials => new[] { material };
        public Material[] sharedMaterials => new[] { material };
    }

    public class MeshRenderer : Renderer { }
    public sealed class SpriteRenderer : Renderer { }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class BoxCollider : Collider
    {
        public Vector3 size { get; set; } = Vector3.one;
        public Vector3 center { get; set; }
    }

    public class Collider2D : Behaviour
    {
        public Bounds bounds => new Bounds(transform.position, Vector3.zero);
    }

    public sealed class BoxCollider2D : Collider2D { }
    public sealed class PolygonCollider2D : Collider2D { }

    public sealed class Rigidbody : Component
    {
        public float angularDrag { get; set; } = 0.05f;
        public void AddTorque(Vector3 torque, ForceMode mode) { }
        public void MovePosition(Vector3 position) => transform.position = position;
        public void MoveRotation(Quaternion rot) => transform.rotation = rot;
    }

    public class Joint : Component
    {
        public Vector3 connectedAnchor { get; set; }
    }

    public struct RaycastHit
    {
        public Vector3 point { get; internal set; }
        public Collider collider { get; internal set; }
        public Transform transform => collider?.transform;
    }

    public static class Physics
    {
        /// <summary>
        /// This always misses and leaves a default hit, unlike Unity, which traces the ray against
        /// colliders.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { hitInfo = default; return false; }
        // In the frame of the start's press: every other active box whose extent (seen along the view, x and y) holds the pressed
        // point, then the pressed object's colliders, each hit at that point; the ray itself is not traced. Otherwise nothing.
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance)
        {
            if (Input.pressed == null) return new RaycastHit[0];
            Vector3 p = Input.pressedAt;
            bool Holds(Collider c)
            {
                if (c.gameObject == Input.pressed) return true;
                if (!(c is BoxCollider b)) return false;
                Vector3 s = c.transform.lossyScale, at = c.transform.position + Vector3.Scale(b.center, s), half = Vector3.Scale(b.size, s) / 2;
                return Mathf.Abs(p.x - at.x) <= Mathf.Abs(half.x) && Mathf.Abs(p.y - at.y) <= Mathf.Abs(half.y);
            }
            return Object.FindObjectsOfType<Collider>().Where(c => c.enabled && Holds(c)).OrderBy(c => c.gameObject == Input.pressed)
                .Select(c => new RaycastHit { point = p, collider = c }).ToArray();
        }
    }

    public static class RectTransformUtility
    {
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = rect.InverseTransformPoint(new Vector3(screenPoint.x - Screen.width / 2f, screenPoint.y - Screen.height / 2f, 0));
            return true;
        }
    }

    public struct LayerMask
    {
        static readonly string[] builtIn = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };
        public static int NameToLayer(string layerName) => Array.IndexOf(builtIn, layerName);
    }

    public sealed class ParticleSystem : Component
    {
        public void Emit(int count) { }
    }

    public sealed class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public bool playOnAwake { get; set; } = true;
        public float volume { get; set; } = 1;
        public float pitch { get; set; } = 1;
        /// <summary>
        /// This is always false and Play does nothing here, whereas Unity reports a playing clip.
        /// </summary>
        public bool isPlaying => false;
        public void Play() { }
        public void PlayDelayed(float delay) { }
        public void PlayOneShot(AudioClip clip, float volumeScale) { }
        public void Stop() { }
    }

    public sealed class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1;
    }

    public struct TextGenerationSettings
    {
        public int fontSize;
        public float scaleFactor, lineSpacing;
        public Vector2 generationExtents;
    }

    public struct UICharInfo
    {
        public Vector2 cursorPos;
        public float charWidth;
    }

    public sealed class TextGenerator
    {
        readonly List<UICharInfo> chars = new List<UICharInfo>();
        public int characterCount => chars.Count;
        public IList<UICharInfo> characters => chars;

        /// <summary>
        /// Unlike Unity's glyph measuring, each character below 128 is half the font size wide and
        /// every other character is a full size wide; a line wraps when it passes the extents'
        /// width, but never before its first character.
        /// </summary>
        public bool Populate(string str, TextGenerationSettings settings)
        {
            chars.Clear();
            float x = 0, y = 0, size = settings.fontSize, maxW = settings.generationExtents.x, lh = size * (settings.lineSpacing == 0 ? 1 : settings.lineSpacing);
            foreach (char c in str ?? "")
            {
                float w = c == '\n' ? 0 : c < 128 ? size / 2 : size;
                if (c == '\n' || (maxW > 0 && x + w > maxW && x > 0)) { x = 0; y -= lh; }
                chars.Add(new UICharInfo { cursorPos = new Vector2(x, y), charWidth = w });
                x += w;
            }
            return true;
        }

        public float GetPreferredHeight(string str, TextGenerationSettings settings)
        {
            Populate(str, settings);
            float lh = settings.fontSize * (settings.lineSpacing == 0 ? 1 : settings.lineSpacing);
            float h = chars.Count == 0 ? 0 : lh - chars[chars.Count - 1].cursorPos.y;
            return settings.scaleFactor > 0 ? h / settings.scaleFactor : h;
        }
    }

    [Serializable]
    public class AnimationCurve
    {
        public Keyframe[] keys = new Keyframe[0];
        public float Evaluate(float time)
        {
            if (keys.Length == 0) return 0;
            if (time <= keys[0].time) return keys[0].value;
            for (int i = 1; i < keys.Length; i++)
                if (time <= keys[i].time)
                    return Mathf.Lerp(keys[i - 1].value, keys[i].value, Mathf.InverseLerp(keys[i - 1].time, keys[i].time, time));
            return keys[keys.Length - 1].value;
        }
    }

    [Serializable]
    public struct Keyframe
    {
        public float time, value;
        public Keyframe(float time, float value) { this.time = time; this.value = value; }
    }

    public static class GUILayout
    {
        public static bool Button(string text, params object[] options) => false;
        public static void Label(string text, params object[] options) { }
        public static void BeginHorizontal(params object[] options) { }
        public static void EndHorizontal() { }
        public static void BeginVertical(params object[] options) { }
        public static void EndVertical() { }
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixer : Object { }

    public class AudioMixerSnapshot : Object
    {
        public void TransitionTo(float timeToReach) { }
    }
}

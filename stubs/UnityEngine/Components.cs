// Stand-in for the Unity engine: cameras, renderers, colliders, sound sources, layers, the screen
// and input (see Object.cs). Nothing is drawn, heard or touched: these keep what the game sets and
// answer what it reads back. The screen is 1280x720 and there is no input.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// A camera showing one world unit per screen pixel, its position at the screen's centre.
    /// </summary>
    public class Camera : Behaviour
    {
        /// <summary>
        /// The first enabled camera on an active object tagged "MainCamera", or null.
        /// </summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject go in GameObject.s_All)
                {
                    if (go.tag == "MainCamera" && go.activeInHierarchy)
                    {
                        Camera camera = go.GetComponent<Camera>();
                        if (camera != null && camera.enabled)
                        {
                            return camera;
                        }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// The world point at a screen point (pixels from the bottom left) and z units in front.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return transform.position + new Vector3(position.x - Screen.width / 2f, position.y - Screen.height / 2f, position.z);
        }
    }

    public class Material : Object
    {
        public int renderQueue { get; set; }
    }

    public class Renderer : Component
    {
        [field: SerializeField]
        public Material[] materials { get; set; } = new Material[0];

        [field: SerializeField]
        public int sortingOrder { get; set; }
    }

    public class ParticleSystem : Component
    {
    }

    public class Collider : Component
    {
    }

    public class BoxCollider : Collider
    {
        [field: SerializeField]
        public Vector3 center { get; set; }

        [field: SerializeField]
        public Vector3 size { get; set; } = Vector3.one;
    }

    /// <summary>
    /// Nothing is heard: a source plays from Play until Stop, or, when it does not loop, until its
    /// clip's length has passed (in unscaled time, as sound is not slowed by Time.timeScale).
    /// </summary>
    public class AudioSource : Behaviour
    {
        private bool m_Playing;
        private float m_StartTime;

        [field: SerializeField]
        public AudioClip clip { get; set; }

        [SerializeField]
        private float m_Volume = 1f;

        /// <summary>
        /// Between 0 and 1, as in Unity.
        /// </summary>
        public float volume
        {
            get { return m_Volume; }
            set { m_Volume = Mathf.Clamp01(value); }
        }

        [field: SerializeField]
        public bool loop { get; set; }

        [field: SerializeField]
        public bool mute { get; set; }

        /// <summary>
        /// 0 for a sound heard the same everywhere, 1 for one placed in the world.
        /// </summary>
        [field: SerializeField]
        public float spatialBlend { get; set; }

        public bool isPlaying
        {
            get
            {
                if (!m_Playing || clip == null)
                {
                    return false;
                }
                return loop || Time.unscaledTime - m_StartTime < clip.length;
            }
        }

        /// <summary>
        /// Plays the clip from its start.
        /// </summary>
        public void Play()
        {
            m_Playing = true;
            m_StartTime = Time.unscaledTime;
        }

        public void Stop()
        {
            m_Playing = false;
        }
    }

    /// <summary>
    /// The layers the game names: Unity's built-in ones and the project's "None" (layer 8), which
    /// no camera draws.
    /// </summary>
    public struct LayerMask
    {
        private static readonly Dictionary<string, int> s_Layers = new Dictionary<string, int>
        {
            { "Default", 0 },
            { "TransparentFX", 1 },
            { "Ignore Raycast", 2 },
            { "Water", 4 },
            { "UI", 5 },
            { "None", 8 },
        };

        /// <summary>
        /// The layer of a name, or -1 for a name with no layer.
        /// </summary>
        public static int NameToLayer(string layerName)
        {
            int layer;
            return layerName != null && s_Layers.TryGetValue(layerName, out layer) ? layer : -1;
        }

        public static string LayerToName(int layer)
        {
            foreach (KeyValuePair<string, int> pair in s_Layers)
            {
                if (pair.Value == layer)
                {
                    return pair.Key;
                }
            }
            return string.Empty;
        }
    }

    public static class Screen
    {
        public static int width
        {
            get { return 1280; }
        }

        public static int height
        {
            get { return 720; }
        }
    }

    /// <summary>
    /// No keys or touches. The mouse is pressed only when the host presses it (PressMouseButton):
    /// the press shows during the next frame, at the position given.
    /// </summary>
    public static class Input
    {
        private static int s_PressedButton = -1;
        private static int s_PressFrame = -1;

        public static Vector3 mousePosition { get; private set; }

        public static bool GetMouseButtonDown(int button)
        {
            return button == s_PressedButton && Time.frameCount == s_PressFrame;
        }

        /// <summary>
        /// The host's mouse press: the button goes down at position (screen pixels) in the next
        /// frame.
        /// </summary>
        public static void PressMouseButton(int button, Vector3 position)
        {
            s_PressedButton = button;
            s_PressFrame = Time.frameCount + 1;
            mousePosition = position;
        }
    }
}

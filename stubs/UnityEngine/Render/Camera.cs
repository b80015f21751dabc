// Stand-in for Unity's Camera (not Unity): nothing is rendered; Camera.main and the screen/viewport/world conversions
// are computed from the transform, the projection settings and Screen's size.
using System;

namespace UnityEngine
{
    public sealed class Camera : Behaviour
    {
        [NonSerialized] float aspectOverride = float.NaN;

        // The game's cameras are 2D (orthographic); Unity's own default for a new camera is perspective.
        internal bool orthographic { get; set; } = true;

        public float orthographicSize { get; set; } = 5f;

        public float fieldOfView { get; set; } = 60f;

        /// <summary>Width over height: the screen's unless a script set it.</summary>
        public float aspect
        {
            get => float.IsNaN(aspectOverride) ? (Screen.height == 0 ? 1f : Screen.width / (float)Screen.height) : aspectOverride;
            set => aspectOverride = value;
        }

        /// <summary>The first enabled camera tagged "MainCamera" in the scene.</summary>
        public static Camera main
        {
            get
            {
                foreach (var camera in Engine.SceneObjects<Camera>(false))
                {
                    if (camera.CompareTag("MainCamera"))
                    {
                        return camera;
                    }
                }
                return null;
            }
        }

        /// <summary>Half the view's height at a distance along the view direction.</summary>
        float HalfHeight(float distance)
        {
            return orthographic ? orthographicSize : distance * (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
        }

        /// <summary>Screen pixels (z: distance in front of the camera) to a world point.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float vx = Screen.width == 0 ? 0.5f : position.x / Screen.width;
            float vy = Screen.height == 0 ? 0.5f : position.y / Screen.height;
            float h = HalfHeight(position.z);
            var local = new Vector3((vx - 0.5f) * 2f * h * aspect, (vy - 0.5f) * 2f * h, position.z);
            return transform.position + transform.rotation * local;
        }

        /// <summary>A world point to viewport space: (0,0) bottom left, (1,1) top right, z the distance in front.</summary>
        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float h = HalfHeight(local.z);
            return new Vector3(local.x / (2f * h * aspect) + 0.5f, local.y / (2f * h) + 0.5f, local.z);
        }
    }
}

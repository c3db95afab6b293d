// Stand-in for the Unity engine: colliders, renderers, animation, particles, sound and camera, with the
// members the game's scripts use. Nothing is drawn or heard. It is not Unity; see README.md.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;

        internal virtual Vector2 Center { get { return transform.position; } }
        internal virtual Vector2 Size { get { return new Vector2(1f, 1f); } }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = new Vector3(1f, 1f, 1f);

        internal override Vector2 Center { get { return Vector3.Add(transform.position, center); } }
        internal override Vector2 Size { get { return size; } }
    }

    public class Collider2D : Behaviour
    {
        public Vector2 offset { get; set; }

        internal Vector2 Center
        {
            get
            {
                Vector3 p = transform.position;
                return new Vector2(p.x + offset.x, p.y + offset.y);
            }
        }

        internal virtual Vector2 Size { get { return new Vector2(1f, 1f); } }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = new Vector2(1f, 1f);

        internal override Vector2 Size { get { return size; } }
    }

    public class PolygonCollider2D : Collider2D
    {
    }

    public class SpriteRenderer : Component
    {
        public bool enabled { get; set; } = true;
        public Vector2 size { get; set; } = new Vector2(1f, 1f);
        public Color color { get; set; } = new Color(1f, 1f, 1f, 1f);
    }

    public class Animator : Behaviour
    {
        // Stand-in only: the state last played.
        public string state { get; private set; }

        public void Play(string stateName)
        {
            state = stateName;
        }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public class AudioClip
    {
    }

    public class AudioSource : Component
    {
        public bool loop { get; set; }
        public bool isPlaying { get; private set; }

        // Stand-in only: every clip given to PlayOneShot, in order.
        public List<AudioClip> oneShots { get; } = new List<AudioClip>();

        /// <summary>
        /// isPlaying stays true until Stop, even for a clip that has ended; in Unity it turns false
        /// once a non-looping clip finishes.
        /// </summary>
        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }

        public void PlayOneShot(AudioClip clip)
        {
            oneShots.Add(clip);
        }
    }

    // Orthographic: the screen's height spans 2 * orthographicSize world units around the camera.
    public class Camera : Behaviour
    {
        public float orthographicSize { get; set; } = 5f;

        public static Camera main
        {
            get
            {
                foreach (GameObject go in Player.objects)
                {
                    if (go.tag != "MainCamera" || !go.activeInHierarchy)
                        continue;
                    Camera cam = go.GetComponent<Camera>();
                    if (cam != null && cam.enabled)
                        return cam;
                }
                return null;
            }
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Vector3 p = transform.position;
            float unit = 2f * orthographicSize / Screen.height;
            return new Vector3(p.x + (position.x - Screen.width / 2f) * unit, p.y + (position.y - Screen.height / 2f) * unit, p.z + position.z);
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            Vector3 world = ScreenToWorldPoint(position);
            return new Ray(new Vector3(world.x, world.y, transform.position.z), new Vector3(0f, 0f, 1f));
        }
    }

    public static class Physics2D
    {
        // Hits the collider whose bounds hold the origin, the one nearest the camera if several.
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
        {
            // The direction is ignored: Unity also hits colliders further along the ray, but here
            // only colliders holding the origin are hit, each as an axis-aligned box, so a
            // PolygonCollider2D counts as a 1 by 1 square around its offset.
            RaycastHit2D hit = new RaycastHit2D();
            foreach (Collider2D c in Player.Colliders<Collider2D>())
            {
                if (!Player.Holds(c.Center, c.Size, origin))
                    continue;
                if (hit.collider == null || c.transform.position.z < hit.collider.transform.position.z)
                    hit.collider = c;
            }
            hit.point = origin;
            return hit;
        }
    }
}

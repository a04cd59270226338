// Stand-in for the Unity engine: the components that the game uses, physics and navigation.
using System.Collections.Generic;

namespace UnityEngine
{
    public class TextMesh : Component
    {
        public string text;
    }

    public class RectTransform : Component
    {
        public Vector2 sizeDelta;
    }

    public class Rigidbody : Component
    {
    }

    public class Animator : Behaviour
    {
        private readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        public void SetBool(string name, bool value) { bools[name] = value; }
        public bool GetBool(string name) { return bools.TryGetValue(name, out bool value) && value; }
    }

    public class Texture2D : Object
    {
    }

    public class Material : Object
    {
        public Texture2D mainTexture;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        private Material material_;
        public Material material { get { return material_ ??= new Material(); } }
    }

    public class MeshRenderer : Renderer
    {
    }

    /// <summary>A sphere of the given radius around the object's position.</summary>
    public class Collider : Component
    {
        /// <summary>
        /// Every collider here is a sphere, unlike Unity, where the shape comes from the collider's
        /// type, such as a box or a mesh.
        /// </summary>
        public bool isTrigger;
        public float radius = 0.5f;
    }

    public class CharacterController : Collider
    {
        public bool isGrounded { get; private set; }

        /// <summary>y 0 is the ground, which a move does not go below.</summary>
        public void Move(Vector3 motion)
        {
            // The move passes through every collider and only the ground plane stops it, unlike
            // Unity's CharacterController, which slides along the colliders it hits.
            Vector3 position = transform.position + motion;
            isGrounded = position.y <= 0;
            if (isGrounded) position.y = 0;
            transform.position = position;
        }
    }

    public class Collision
    {
        public GameObject gameObject;
    }

    public struct Ray
    {
        public Vector3 origin, direction;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
    }

    public struct RaycastHit
    {
        public Collider collider;
        public float distance;
    }

    public static class Physics
    {
        /// <summary>
        /// The nearest collider sphere that the ray meets within maxDistance. A collider that holds
        /// the ray's origin is not hit.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit { distance = float.MaxValue };
            foreach (Collider c in Object.FindObjectsOfType<Collider>())
            {
                Vector3 toCenter = c.transform.position - ray.origin;
                float squared = c.radius * c.radius;
                float along = Vector3.Dot(toCenter, ray.direction);
                float miss = Vector3.Dot(toCenter, toCenter) - along * along;
                if (Vector3.Dot(toCenter, toCenter) <= squared || along < 0 || miss > squared) continue;
                float distance = along - (float)System.Math.Sqrt(squared - miss);
                if (distance <= maxDistance && distance < hitInfo.distance)
                    hitInfo = new RaycastHit { collider = c, distance = distance };
            }
            return hitInfo.collider != null;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text;
    }

    public class Image : Behaviour
    {
        public Color color = new Color(1, 1, 1, 1);
    }
}

namespace UnityEngine.AI
{
    /// <summary>The frame loop moves an agent that is not stopped straight toward its destination.</summary>
    public class NavMeshAgent : Behaviour
    {
        public float speed = 3.5f;
        public bool isStopped;
        internal bool hasPath;
        private Vector3 target;

        public bool SetDestination(Vector3 target)
        {
            this.target = target;
            hasPath = true;
            return true;
        }

        public void ResetPath() { hasPath = false; }

        public bool Warp(Vector3 newPosition)
        {
            transform.position = newPosition;
            return true;
        }

        internal void Step(float deltaTime)
        {
            if (!hasPath || isStopped || !enabled) return;
            Vector3 way = target - transform.position;
            float step = speed * deltaTime;
            // The agent goes in a straight line at full speed from the first frame, unlike Unity,
            // which follows a NavMesh path and speeds up by its acceleration.
            transform.position = way.magnitude <= step ? target : transform.position + way.normalized * step;
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
        public Vector2 position, delta;
    }

    public interface IDragHandler
    {
        void OnDrag(PointerEventData eventData);
    }

    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }
}

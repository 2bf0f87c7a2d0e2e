// Stand-in for the Unity engine's camera and raycasts: a screen point maps straight onto the world's
// x-y plane, and a ray hits the nearest collider whose box holds that point.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        /// <summary>
        /// The scene's camera, or null where it has none.
        /// </summary>
        public static Camera main
        {
            get { return Object.FindObjectOfType<Camera>(); }
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            return new Ray(new Vector3(position.x, position.y, 0));
        }
    }

    public struct Ray
    {
        public Vector3 origin;

        public Ray(Vector3 origin)
        {
            this.origin = origin;
        }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
    }

    /// <summary>
    /// A box around its object's position, size wide on each axis.
    /// </summary>
    public class Collider : Component
    {
        public Vector3 size = new Vector3(1, 1, 1);

        internal bool Holds(Vector3 point)
        {
            Vector3 d = point - transform.position;
            return System.Math.Abs(d.x) <= size.x / 2 && System.Math.Abs(d.y) <= size.y / 2;
        }
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit();
            foreach (GameObject gameObject in Engine.objects)
            {
                Collider collider = gameObject.GetComponent<Collider>();
                if (!gameObject.activeSelf || collider == null || !collider.Holds(ray.origin)) continue;
                if (hitInfo.collider == null || gameObject.transform.position.z < hitInfo.collider.transform.position.z)
                {
                    hitInfo.collider = collider;
                }
            }
            return hitInfo.collider != null;
        }
    }
}

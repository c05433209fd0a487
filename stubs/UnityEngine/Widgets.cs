// Stand-in for the Unity engine: the mesh filter and bounds, the mesh draws of Graphics and the touch record, written
// for the calls of the game's widget and debris files. Nothing is drawn: mesh draws are counted in the frame's draw line.
namespace UnityEngine
{
    public partial class MeshFilter : Component
    {
        public Mesh mesh;
    }

    public partial struct Bounds
    {
        public Vector3 center;
        public Vector3 size;

        public Bounds(Vector3 center, Vector3 size)
        {
            this.center = center;
            this.size = size;
        }
    }

    public static partial class Graphics
    {
        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex)
        {
            DrawLog.Add("meshes", mesh != null ? mesh.triangles.Length / 3 : 0);
        }
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled
    }

    public struct Touch
    {
        public TouchPhase phase;
        public Vector2 position;
    }
}

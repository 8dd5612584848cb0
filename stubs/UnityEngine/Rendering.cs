// Stand-in for the game engine's mesh, text mesh, renderer, material and texture objects: not a renderer,
// only the values src reads and writes.
namespace UnityEngine
{
	public class Mesh : Object
	{
		public Vector2[] uv { get; set; }
	}

	public class Texture : Object
	{
		public int width { get; set; }

		public int height { get; set; }
	}

	public class Material : Object
	{
		public Texture mainTexture { get; set; }
	}

	public class Renderer : Component
	{
		public Material sharedMaterial { get; set; }
	}

	public class MeshRenderer : Renderer
	{
	}

	public class TextMesh : Component
	{
	}
}

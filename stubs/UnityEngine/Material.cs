// Stand-in for the Unity engine's Material: holds its shader, main texture and the colours set on it.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Material : Object
	{
		internal Shader shader;
		public Texture mainTexture;
		internal Dictionary<string, Color> colors = new Dictionary<string, Color>();

		internal Material()
		{
		}

		public Material(Shader shader)
		{
			this.shader = shader;
		}

		public void SetColor(string name, Color color)
		{
			colors[name] = color;
		}

		internal Material Clone()
		{
			Material copy = new Material(shader);
			copy.name = name;
			copy.mainTexture = mainTexture;
			copy.colors = new Dictionary<string, Color>(colors);
			return copy;
		}
	}
}

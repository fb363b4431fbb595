// Stand-in for the Unity engine's Resources: a loaded asset is a blank placeholder named after its path's last part.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Resources
	{
		internal static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

		public static Object Load(string path)
		{
			return Load(path, typeof(GameObject));
		}

		// A GameObject asset is a template outside the scene: it never runs; Instantiate puts a copy in the scene.
		public static Object Load(string path, Type type)
		{
			string key = type.FullName + ":" + path;
			Object asset;
			if (loaded.TryGetValue(key, out asset))
			{
				return asset;
			}
			string last = path.Substring(path.LastIndexOf('/') + 1);
			if (type == typeof(GameObject) || type == typeof(Object))
			{
				asset = Scene.MakeAsset(last);
			}
			else
			{
				asset = (Object)Activator.CreateInstance(type, true);
				asset.name = last;
				if (asset is Texture texture)
				{
					texture.path = path;
				}
			}
			loaded[key] = asset;
			return asset;
		}
	}
}

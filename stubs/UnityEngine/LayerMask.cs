// Stand-in for the game engine's layer table: 32 layers, the built-in ones named, the others
// empty until the host names them.
namespace UnityEngine
{
	public static class LayerMask
	{
		public static readonly string[] layerNames =
		{
			"Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "",
			"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""
		};

		public static int NameToLayer(string layerName)
		{
			for (int layer = 0; layer < layerNames.Length; layer++)
			{
				if (layerNames[layer] != "" && layerNames[layer] == layerName)
					return layer;
			}
			return -1;
		}

		public static string LayerToName(int layer)
		{
			return layer >= 0 && layer < layerNames.Length ? layerNames[layer] : "";
		}
	}
}

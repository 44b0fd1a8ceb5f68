/*
 * Stand-in for the decal system package (namespace Edelweiss.DecalSystem), which is not served
 * here: the base classes that the DS_ scripts derive from, with the two renderer hooks that they
 * override, and for each hook the one public call through which the host reaches it.
 */
using UnityEngine;

namespace Edelweiss.DecalSystem
{
	public class DecalProjectorComponent : MonoBehaviour
	{
	}

	public class DecalProjectorGroup : MonoBehaviour
	{
	}

	public class DecalsMeshRenderer : MonoBehaviour
	{
	}

	public abstract class Decals : MonoBehaviour
	{
		public DecalsMeshRenderer AddMeshRenderer(GameObject a_GameObject)
		{
			return AddDecalsMeshRendererComponentToGameObject(a_GameObject);
		}

		protected abstract DecalsMeshRenderer AddDecalsMeshRendererComponentToGameObject(GameObject a_GameObject);
	}

	public class SkinnedDecalProjectorComponent : MonoBehaviour
	{
	}

	public class SkinnedDecalProjectorGroup : MonoBehaviour
	{
	}

	public class SkinnedDecalsMeshRenderer : MonoBehaviour
	{
	}

	public abstract class SkinnedDecals : MonoBehaviour
	{
		public SkinnedDecalsMeshRenderer AddMeshRenderer(GameObject a_GameObject)
		{
			return AddSkinnedDecalsMeshRendererComponentToGameObject(a_GameObject);
		}

		protected abstract SkinnedDecalsMeshRenderer AddSkinnedDecalsMeshRendererComponentToGameObject(GameObject a_GameObject);
	}
}

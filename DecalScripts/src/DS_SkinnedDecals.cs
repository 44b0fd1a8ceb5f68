using UnityEngine;
using Edelweiss.DecalSystem;

public class DS_SkinnedDecals : SkinnedDecals{
	protected override SkinnedDecalsMeshRenderer AddSkinnedDecalsMeshRendererComponentToGameObject(GameObject a_GameObject){
		SkinnedDecalsMeshRenderer late=a_GameObject.AddComponent<DS_SkinnedDecalsMeshRenderer>();
		return late;
	}
}

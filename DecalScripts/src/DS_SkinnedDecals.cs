/*
 * Subclasses SkinnedDecals and overrides only its hook that creates the skinned renderer
 * component.
 */
using UnityEngine;
using Edelweiss.DecalSystem;

public class DS_SkinnedDecals : SkinnedDecals{
	/// <summary>
	/// Adds a DS_SkinnedDecalsMeshRenderer component to a_GameObject and returns it.
	/// </summary>
	protected override SkinnedDecalsMeshRenderer AddSkinnedDecalsMeshRendererComponentToGameObject(GameObject a_GameObject){
		return a_GameObject.AddComponent<DS_SkinnedDecalsMeshRenderer>();
	}
}

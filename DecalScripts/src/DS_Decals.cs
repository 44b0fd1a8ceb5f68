/*
 * Subclasses Decals and overrides only its hook that creates the renderer component.
 */
using UnityEngine;
using Edelweiss.DecalSystem;

public class DS_Decals : Decals{
	/// <summary>
	/// Adds a DS_DecalsMeshRenderer component to a_GameObject and returns it.
	/// </summary>
	protected override DecalsMeshRenderer AddDecalsMeshRendererComponentToGameObject(GameObject a_GameObject){
		return a_GameObject.AddComponent<DS_DecalsMeshRenderer>();
	}
}

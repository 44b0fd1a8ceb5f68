using UnityEngine;
using Edelweiss.DecalSystem;

public class DS_Decals : Decals{
	protected override DecalsMeshRenderer AddDecalsMeshRendererComponentToGameObject(GameObject a_GameObject){
		DecalsMeshRenderer late=a_GameObject.AddComponent<DS_DecalsMeshRenderer>();
		return late;
	}
}

/*
 * Does the engine's part for the decal scripts, through the stand-ins in stubs/UnityStandIn: adds
 * DS_Decals and DS_SkinnedDecals, asks each for its mesh renderer on a GameObject, and adds the
 * projector and group components, printing what each is.
 * dotnet run --project examples/DecalExample
 */
using System;
using UnityEngine;

class DecalExample
{
	static void Main()
	{
		GameObject decals = new GameObject("Decals");
		GameObject target = new GameObject("Target");
		Print(decals.AddComponent<DS_Decals>().AddMeshRenderer(target));
		Print(decals.AddComponent<DS_SkinnedDecals>().AddMeshRenderer(target));

		GameObject projector = new GameObject("Projector");
		Print(projector.AddComponent<DS_DecalProjector>());
		Print(projector.AddComponent<DS_DecalProjectorGroup>());
		Print(projector.AddComponent<DS_SkinnedDecalProjector>());
		Print(projector.AddComponent<DS_SkinnedDecalProjectorGroup>());
	}

	static void Print(Component component)
	{
		Console.WriteLine(component.GetType().Name + " (" + component.GetType().BaseType.Name + ") on " + component.gameObject.name);
	}
}

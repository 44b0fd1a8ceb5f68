/*
 * Tests the DS_ scripts against the decal system base types. AddMeshRenderer reaches each script's
 * overridden hook, and the test expects the script's own renderer subclass to come back attached
 * to the target GameObject, not to the object that holds the decals. The projector and group
 * scripts must be usable as their base decal system types.
 */
using Edelweiss.DecalSystem;
using UnityEngine;
using Xunit;

public class DecalTests
{
	[Fact]
	public void DecalsAddTheirOwnMeshRenderer()
	{
		GameObject target = new GameObject("Target");
		DecalsMeshRenderer renderer = new GameObject("Decals").AddComponent<DS_Decals>().AddMeshRenderer(target);
		Assert.IsType<DS_DecalsMeshRenderer>(renderer);
		Assert.Same(target, renderer.gameObject);
	}

	[Fact]
	public void SkinnedDecalsAddTheirOwnMeshRenderer()
	{
		GameObject target = new GameObject("Target");
		SkinnedDecalsMeshRenderer renderer = new GameObject("Decals").AddComponent<DS_SkinnedDecals>().AddMeshRenderer(target);
		Assert.IsType<DS_SkinnedDecalsMeshRenderer>(renderer);
		Assert.Same(target, renderer.gameObject);
	}

	[Fact]
	public void ProjectorsAndGroupsAttachAsDecalSystemComponents()
	{
		GameObject projector = new GameObject("Projector");
		DecalProjectorComponent decalProjector = projector.AddComponent<DS_DecalProjector>();
		DecalProjectorGroup decalGroup = projector.AddComponent<DS_DecalProjectorGroup>();
		SkinnedDecalProjectorComponent skinnedProjector = projector.AddComponent<DS_SkinnedDecalProjector>();
		SkinnedDecalProjectorGroup skinnedGroup = projector.AddComponent<DS_SkinnedDecalProjectorGroup>();
		// Each of the four components must report the projector object, which AddComponent sets.
		Assert.All(new Component[] { decalProjector, decalGroup, skinnedProjector, skinnedGroup }, c => Assert.Same(projector, c.gameObject));
	}
}

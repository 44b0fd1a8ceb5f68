/*
 * Subclasses the library's DecalProjectorComponent without adding or overriding any members.
 */
using UnityEngine;
using Edelweiss.DecalSystem;

public class DS_DecalProjector: DecalProjectorComponent{
	
}

/*
 * Static helper with methods to create Unity primitive objects and fetch their meshes, backed by a
 * static dictionary of meshes keyed by PrimitiveType.
 */
using System.Collections.Generic;
using UnityEngine;

public static class PrimitiveHelper
{
	public static GameObject CreatePrimitive(PrimitiveType type, bool withCollider)
	{
		return null;
	}

	public static Mesh GetPrimitiveMesh(PrimitiveType type)
	{
		return null;
	}

	private static Mesh CreatePrimitiveMesh(PrimitiveType type)
	{
		return null;
	}

	/// <summary>
	/// A static constructor runs once, before any member of the class is first used.
	/// </summary>
	static PrimitiveHelper()
	{
	}

	private static Dictionary<PrimitiveType, Mesh> primitiveMeshes;
}

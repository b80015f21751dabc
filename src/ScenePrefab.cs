/*
 * Serializable pairing of a narrative progress number with a prefab, stored through Unity
 * serialization.
 */
using System;
using UnityEngine;

[Serializable]
internal struct ScenePrefab
{
    [SerializeField]
    public int narrativeProgress;
    [SerializeField]
    public GameObject prefab;
}

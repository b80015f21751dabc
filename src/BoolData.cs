/*
 * Serializable pairing of a string key with a bool value, stored through Unity serialization.
 */
using System;
using UnityEngine;

[Serializable]
internal struct BoolData
{
    [SerializeField]
    public string key;
    [SerializeField]
    public bool val;
}

/*
 * Serializable pairing of a string key with a float value, stored through Unity serialization.
 */
using System;
using UnityEngine;

[Serializable]
internal struct FloatData
{
    [SerializeField]
    public string key;
    [SerializeField]
    public float val;
}

/*
 * Serializable pairing of a string key with a string value, stored through Unity serialization.
 */
using System;
using UnityEngine;

[Serializable]
internal struct StringData
{
    [SerializeField]
    public string key;
    [SerializeField]
    public string val;
}

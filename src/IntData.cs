/*
 * Serializable pairing of a string key with an int value, stored through Unity serialization.
 */
using System;
using UnityEngine;

[Serializable]
internal struct IntData
{
    [SerializeField]
    public string key;
    [SerializeField]
    public int val;
}

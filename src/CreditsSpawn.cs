/*
 * Creates a new copy of the assigned credits prefab each time SpawnCreditsPrefab is called.
 */
using UnityEngine;

public class CreditsSpawn : MonoBehaviour
{
    public GameObject CreditsPrefab;

    public void SpawnCreditsPrefab()
    {
        Instantiate(CreditsPrefab);
    }
}

/*
 * Each frame, shows as many heart objects as there are health points, hides the rest, and logs a
 * death message while health is zero or less.
 */
using UnityEngine;

public class HealthCanvas : MonoBehaviour
{
    public int CurrentHealth;
    public System.Collections.Generic.List<GameObject> hearts;

    void Start()
    {
        CurrentHealth = MaxHealth;
    }

    void Update()
    {
        for (int i = 0; i < hearts.Count; i++)
        {
            // With health 2 and three hearts, hearts 0 and 1 show and heart 2 hides.
            if (i < CurrentHealth)
            {
                hearts[i].SetActive(true);
            }
            else
            {
                hearts[i].SetActive(false);
            }
        }

        if (CurrentHealth <= 0)
        {
            Debug.Log("Player is dead!");
        }
    }

    private int MaxHealth = 3;
}

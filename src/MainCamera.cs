/*
 * Caches the main camera and the UICamera-tagged object's camera into static properties during
 * Awake.
 */
using UnityEngine;

public class MainCamera : MonoBehaviour
{
    public static Camera Camera { get; private set; }
    public static Camera UICamera { get; private set; }

    public void Awake()
    {
        Camera = Camera.main;
        UICamera = GameObject.FindGameObjectWithTag("UICamera").GetComponent<Camera>();
    }
}

using UnityEngine;
using UnityEngine.UI;

public class CharacterBiosIcon : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Needs a Button on the same GameObject; without one GetComponent returns null and this
        // line throws.
        GetComponent<Button>().onClick.AddListener(ToggleCharacterBiosMenu);
    }

    /// <summary>
    /// Also public so it can be wired to other UI events; it only forwards to the manager
    /// singleton.
    /// </summary>
    public void ToggleCharacterBiosMenu()
    {
        CharacterBioManager.Instance.ToggleMenu();
    }
}

/*
 * Fills a location button's label with its name. On click it copies the location's sprite, name
 * and description into the shared info panel of the EnvironmentSelectManager singleton, shows that
 * panel and points the move button's SceneChanger at this location's scene.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class EnvironmentLocation : MonoBehaviour
{
    [SerializeField] private Sprite locationSprite;
    [SerializeField] private string locationName;
    [SerializeField] private string locationDescription;
    [Space(10)]
    [SerializeField] private string sceneToLoad;

    private GameObject moveButton;


    private void Awake()
    {
        GetComponentInChildren<TMP_Text>().text = locationName;
    }

    public void LocationButton_OnClick()
    {
        // Panel children are found by the exact names "LocationImage", "LocationName" and
        // "LocationDescription"; if one is renamed, Find returns null and this line throws.
        EnvironmentSelectManager.instance.locationInfoPanel.transform.Find("LocationImage").GetComponent<Image>().sprite = locationSprite;
        EnvironmentSelectManager.instance.locationInfoPanel.transform.Find("LocationName").GetComponent<TextMeshProUGUI>().text = locationName;
        EnvironmentSelectManager.instance.locationInfoPanel.transform.Find("LocationDescription").GetComponent<TextMeshProUGUI>().text = locationDescription;

        EnvironmentSelectManager.instance.locationInfoPanel.SetActive(true);

        SetMoveToLocation();
    }

    public void SetMoveToLocation()
    {
        EnvironmentSelectManager.instance.moveButton.GetComponent<SceneChanger>().SceneName = sceneToLoad;
    }
}

/*
 * Runs colour-fade scene changes. StartSceneChange fades in a spawned overlay and queues the scene
 * load, and sets a flag so the next sceneLoaded callback spawns a fresh overlay at full opacity
 * and fades it out. Only that flag links the two steps, so scenes loaded any other way get no
 * fade-out.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneTransitionManager : MonoBehaviour
{

    [SerializeField]
    GameObject transitionImage;
    private Color transitionColor = Color.black;
    public static SceneTransitionManager instance { get; private set; }

    string nextScene;
    bool fadeIn = false;

    private void Awake()
    {
        if (instance != null)
        {
            Destroy(this);
            return;
        }
        instance = this;
    }

    private void Start()
    {
        DontDestroyOnLoad(this);
        SceneManager.sceneLoaded += OnNewSceneLoad;
    }
    public void OnNewSceneLoad(Scene scene, LoadSceneMode mode)
    {
        if(!fadeIn)
        {
            return;
        }
        fadeIn = false;
        CanvasGroup img = Instantiate(transitionImage).GetComponent<CanvasGroup>();
        img.alpha = 1;
        img.gameObject.GetComponentInChildren<UnityEngine.UI.Image>().color = transitionColor;
        ActionList.instance.Add(new ActionList.CanvasFadeAction(img.gameObject, 0f, 0.5f));
    }

    public void StartSceneChange(string sceneName, string color = "#000000", float pauseDuration = 1f)
    {
        // The default "#000000" gives black. The colour is kept in transitionColor and reused for
        // the overlay after the load.
        ColorUtility.TryParseHtmlString(color, out transitionColor);

        AudioManager.instance.FadeOutAllBGM(0.5f);
        nextScene = sceneName;
        InteractionSystem.instance.DisableInteract();
        CanvasGroup img = Instantiate(transitionImage).GetComponent<CanvasGroup>();
         img.alpha = 0;
         img.gameObject.GetComponentInChildren<UnityEngine.UI.Image>().color = transitionColor;

        ActionList.instance.Add(new ActionList.CanvasFadeAction(img.gameObject, 1f, 0.5f));
        ActionList.instance.Add(new ActionList.CallbackAction(gameObject, LoadNextScene, pauseDuration));
        // fadeIn is set only here and cleared on the next load, so the fade-out follows only
        // changes this manager started.
        fadeIn = true;
    }

    void LoadNextScene()
    {
        SceneManager.LoadScene(nextScene);
    }
}

using Actions;
using TMPro;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;
using UnityEngine.UI;

/// <summary>
/// Builds the story scene from the game's own classes, as Unity reads it from the scene file: the
/// systems a dialogue needs, the camera, and the dialogue controller and portrait prefabs.
/// </summary>
public static class StoryScene
{
    /// <summary>
    /// Each object is built inactive, filled in, then activated, so its Awake already sees the
    /// fields set, as after a scene load.
    /// </summary>
    public static void Build()
    {
        Add<ActionList>("ActionList");
        Add<ActionsManager>("ActionsManager");
        Add<SaveSystem>("SaveSystem");
        Add<InteractionSystem>("InteractionSystem");
        Add<StorySequenceSystem>("StorySequenceSystem");

        var audioObj = EngineHost.Prefab("AudioSource", go => go.AddComponent<AudioSource>());
        var audio = new GameObject("AudioManager");
        audio.SetActive(false);
        var manager = audio.AddComponent<AudioManager>();
        // These field names are plain strings, so the compiler does not check them against
        // AudioManager.
        EngineHost.Set(manager, "audioObjPrefab", audioObj);
        EngineHost.Set(manager, "sfxMixer", EngineHost.MixerGroup());
        EngineHost.Set(manager, "bgmMixer", EngineHost.MixerGroup());
        EngineHost.Set(manager, "bgmVolumeSlider", Child<Slider>(audio, "BGMSlider"));
        EngineHost.Set(manager, "sfxVolumeSlider", Child<Slider>(audio, "SFXSlider"));
        audio.SetActive(true);

        var pause = new GameObject("PauseMenuManager");
        pause.SetActive(false);
        var pauseMenu = pause.AddComponent<PauseMenuManager>();
        var canvas = new GameObject("PauseMenuCanvas");
        canvas.AddComponent<GraphicRaycaster>();
        canvas.AddComponent<CanvasGroup>().alpha = 0;
        canvas.transform.SetParent(pause.transform);
        // The canvas starts inactive and fully transparent, so the pause menu is hidden when the
        // scene starts.
        canvas.SetActive(false);
        EngineHost.Set(pauseMenu, "pauseMenuCanvas", canvas);
        foreach (var panel in new[] { "titleTextObj", "mainPanel", "controlsPanel", "optionsPanel", "storyModePanel", "quitButton", "destructiveAction" })
        {
            var obj = new GameObject(panel);
            obj.transform.SetParent(canvas.transform);
            // Only titleTextObj, mainPanel and quitButton start active. The other four panels
            // start hidden.
            obj.SetActive(panel != "controlsPanel" && panel != "optionsPanel" && panel != "storyModePanel" && panel != "destructiveAction");
            // Each panel name doubles as the PauseMenuManager field it fills, so the names must
            // match those fields exactly.
            EngineHost.Set(pauseMenu, panel, obj);
        }
        pause.SetActive(true);

        // The MainCamera tag lets Camera.main find it. At z = -10 the z = 0 plane lies ten units
        // ahead along its default forward axis.
        var camera = new GameObject("Main Camera") { tag = "MainCamera" };
        camera.transform.position = new Vector3(0, 0, -10);
        camera.AddComponent<Camera>();
        camera.AddComponent<CustomCamera>();
        // Deactivated before the Volume and CameraPostProcessing are added, so those components
        // wake with the profile and materials already set.
        camera.SetActive(false);
        var profile = ScriptableObject.CreateInstance<VolumeProfile>();
        profile.Add<Vignette>();
        profile.Add<ChromaticAberration>();
        profile.Add<LensDistortion>();
        camera.AddComponent<Volume>().profile = profile;
        var post = camera.AddComponent<CameraPostProcessing>();
        post.JaggedBorderMaterial = EngineHost.Material();
        post.LineBorderMaterial = EngineHost.Material();
        camera.SetActive(true);

        var dialogue = new GameObject("DialogueSystem");
        dialogue.SetActive(false);
        var system = dialogue.AddComponent<DialogueSystem>();
        // The controller and portrait manager go in as prefabs built by BuildController and
        // BuildPortraits, not as live scene objects.
        EngineHost.Set(system, "controllerPrefab", EngineHost.Prefab("DialogueController", BuildController));
        EngineHost.Set(system, "portraitManagerObject", EngineHost.Prefab("PortraitManager", BuildPortraits));
        dialogue.SetActive(true);
    }

    /// <summary>
    /// Each call adds a new root object, so the systems above are not parented to each other.
    /// </summary>
    public static T Add<T>(string name) where T : Component
    {
        return new GameObject(name).AddComponent<T>();
    }

    public static T Child<T>(GameObject parent, string name) where T : Component
    {
        var child = new GameObject(name);
        child.transform.SetParent(parent.transform);
        return child.AddComponent<T>();
    }

    static void BuildController(GameObject root)
    {
        var controller = root.AddComponent<DialogueController>();
        EngineHost.Set(controller, "startAnimationTime", 0.5f);
        // onScreenPosition sits 400 units above offScreenPosition on y, -300 against -700.
        EngineHost.Set(controller, "onScreenPosition", new Vector3(0, -300, 0));
        EngineHost.Set(controller, "offScreenPosition", new Vector3(0, -700, 0));
        var box = new GameObject("DialogueBox");
        box.transform.SetParent(root.transform);
        EngineHost.Set(controller, "dialogueBox", box);
        EngineHost.Set(controller, "bodyText", Child<TextMeshProUGUI>(box, "BodyText").gameObject);
        EngineHost.Set(controller, "speakerName", Child<TextMeshProUGUI>(box, "SpeakerName").gameObject);
        EngineHost.Set(controller, "background", Child<CanvasGroup>(root, "Background").gameObject);
        var flash = Child<Image>(root, "FlashPanel").gameObject;
        flash.AddComponent<CanvasGroup>().alpha = 0;
        EngineHost.Set(controller, "flashPanel", flash);
        // These three names are both the child object names and the DialogueController field names
        // they fill.
        foreach (var name in new[] { "advanceSignifier", "skipButton", "autoSignifier" })
        {
            var obj = new GameObject(name);
            obj.transform.SetParent(box.transform);
            EngineHost.Set(controller, name, obj);
        }
    }

    static void BuildPortraits(GameObject root)
    {
        var portraits = root.AddComponent<PortraitManager>();
        // The side prefix builds the field names, such as leftPortraitSprite and rightFaceSprite,
        // so adding a side needs matching fields.
        foreach (var side in new[] { "left", "right" })
        {
            var frame = new GameObject(side + "Frame");
            frame.transform.SetParent(root.transform);
            var portrait = Child<RawImage>(frame, side + "Portrait").gameObject;
            portrait.AddComponent<RectTransform>();
            // Portrait and face start at alpha 0, invisible until something raises it.
            portrait.AddComponent<CanvasGroup>().alpha = 0;
            var face = Child<RawImage>(portrait, side + "Face").gameObject;
            face.AddComponent<RectTransform>();
            face.AddComponent<CanvasGroup>().alpha = 0;
            EngineHost.Set(portraits, side + "PortraitSprite", portrait);
            EngineHost.Set(portraits, side + "FaceSprite", face);
        }
        var fullscreen = Child<RawImage>(root, "FullscreenImage").gameObject;
        fullscreen.AddComponent<CanvasGroup>().alpha = 0;
        fullscreen.SetActive(false);
        EngineHost.Set(portraits, "fullscreenImage", fullscreen);
    }
}

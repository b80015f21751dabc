/*
 * Wires a bios menu, a notice popup and a menu icon, then feeds AddCharacterBio and UpdateBio
 * events through StorySequenceSystem and checks what the menu, its list buttons and the popup
 * show. A bio keeps parallel lists for names, descriptions and each trait's text, and an UpdateBio
 * moves a character's name, description or one trait to a new index in those lists. The cases
 * cover the menu round trip, restoring from save after a scene reload, updates that change
 * nothing, and the testing-only C and F keys.
 */
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Xunit;

public class CharacterBioTests : EngineTest
{
    /// <summary>The bios menu, its notice popup and its icon, as the story scene holds them.</summary>
    static CharacterBioManager Build(bool testing = false)
    {
        var go = new GameObject("CharacterBios");
        // Kept inactive while private references are set, so the manager's enable-time code sees
        // all of them.
        go.SetActive(false);
        var manager = go.AddComponent<CharacterBioManager>();
        manager.testing = testing;
        EngineHost.Set(manager, "characterBiosCanvas", go);
        EngineHost.Set(manager, "characterImage", StoryScene.Child<Image>(go, "Portrait"));
        EngineHost.Set(manager, "characterName", StoryScene.Child<TextMeshProUGUI>(go, "Name"));
        EngineHost.Set(manager, "characterBio", StoryScene.Child<TextMeshProUGUI>(go, "Bio"));
        // Each list entry is a button whose click selects its bio; its text sits in a child named
        // Label.
        EngineHost.Set(manager, "characterPrefab", EngineHost.Prefab("BioButton", button =>
        {
            var selection = button.AddComponent<CharacterBioSelection>();
            StoryScene.Child<TextMeshProUGUI>(button, "Label");
            EngineHost.Listen(button.AddComponent<Button>().onClick, new UnityAction(selection.CharacterBioButtonOnSelect));
        }));
        EngineHost.Set(manager, "characterContainer", StoryScene.Child<RectTransform>(go, "Bios"));
        EngineHost.Set(manager, "traitPrefab", EngineHost.Prefab("Trait", trait =>
        {
            var entry = trait.AddComponent<CharacterBioTrait>();
            EngineHost.Set(entry, "traitNameObj", StoryScene.Child<TextMeshProUGUI>(trait, "TraitName").gameObject);
            // TraitText is created after TraitName, so Traits() reads it as child 1.
            EngineHost.Set(entry, "traitTextObj", StoryScene.Child<TextMeshProUGUI>(trait, "TraitText").gameObject);
        }));
        EngineHost.Set(manager, "traitContainer", StoryScene.Child<RectTransform>(go, "Traits").gameObject);
        EngineHost.Set(manager, "exitButton", StoryScene.Child<Button>(go, "Exit"));
        go.SetActive(true);

        var popupObj = new GameObject("Popup");
        // A 0.5 s animator state and a 1 s stay give the popup timing checked in the first test.
        EngineHost.StateLength(popupObj.AddComponent<Animator>(), 0.5f);
        popupObj.AddComponent<PopupManager>().stayDuration = 1f;

        var icon = new GameObject("BiosIcon");
        icon.AddComponent<Button>();
        icon.AddComponent<CharacterBiosIcon>();
        return manager;
    }

    /// <summary>
    /// Index 0 of each list is the unknown form and index 1 the revealed one; traits run Age,
    /// Gender, Occupation, Likes, Dislikes, which is the order Traits() returns them in.
    /// </summary>
    static CharacterBiosScriptableObject Bio()
    {
        var bio = ScriptableObject.CreateInstance<CharacterBiosScriptableObject>();
        bio.charID = "ann";
        bio.charName = new List<string> { "Stranger", "Ann" };
        bio.charDescription = new List<string> { "Unknown.", "A reporter." };
        bio.portrait = Sprite(8, 8);
        bio.charAge = Trait("Age", "?", "32");
        bio.charGender = Trait("Gender", "?", "F");
        bio.charOccupation = Trait("Occupation", "?", "Press");
        bio.charLikes = Trait("Likes", "?", "Tea");
        bio.charDislikes = Trait("Dislikes", "?", "Rain");
        return bio;
    }

    static CharacterBioTraitInfo Trait(string name, params string[] texts)
    {
        return new CharacterBioTraitInfo { traitName = name, traitText = texts.ToList() };
    }

    static void Play(SSEvent e)
    {
        StorySequenceSystem.instance.PlaySequence(new List<SSEvent> { e });
    }

    /// <summary>
    /// Arguments are the new indices for the name, one trait's status and the description;
    /// showNotification is on.
    /// </summary>
    static UpdateBio Update(int name, TraitType trait, int status, int description)
    {
        var update = ScriptableObject.CreateInstance<UpdateBio>();
        update.charID = "ann";
        update.nameNewStatus = name;
        update.updateTrait = new UpdateBio.UpdateTrait { trait = trait, newStatus = status };
        update.descriptionNewStatus = description;
        update.showNotification = true;
        return update;
    }

    static string Text(string path)
    {
        // GameObject.Find takes a slash path, so these lookups depend on the object names built
        // above.
        return GameObject.Find(path).GetComponent<TMP_Text>().text;
    }

    static string[] Traits()
    {
        return GameObject.Find("CharacterBios/Traits").transform.Cast<Transform>()
            .Select(t => t.GetChild(1).GetComponent<TMP_Text>().text).ToArray();
    }

    static void Click(string path)
    {
        // One step after the click lets the UI settle before the next read.
        GameObject.Find(path).GetComponent<Button>().onClick.Invoke();
        EngineHost.Step();
    }

    [Fact]
    public void AddedBioIsListedShownAndUpdatedThroughTheMenu()
    {
        StoryScene.Build();
        var manager = Build();
        EngineHost.Step();
        var popup = PopupManager.Instance.gameObject;
        var anim = popup.GetComponent<Animator>();
        Assert.False(popup.activeSelf);
        var add = ScriptableObject.CreateInstance<AddCharacterBio>();
        add.charBio = Bio();
        Play(add);
        // showNotification is left unset here, and the popup opens as soon as the event plays.
        Assert.True(popup.activeSelf);
        EngineHost.Step();
        // The new list entry's object and label both take the name at index 0.
        Assert.Equal("Stranger", Text("CharacterBios/Bios/Stranger/Label"));

        // FadeOut is raised within about the 1 s stay, but the popup stays active until the 0.5 s
        // fade state has run.
        Assert.True(EngineHost.RunUntil(() => anim.GetBool("FadeOut"), 1.1f));
        Assert.True(popup.activeSelf);
        EngineHost.Run(0.55f);
        Assert.False(popup.activeSelf);

        Click("BiosIcon");
        // Opening the menu blocks world interaction until Exit is pressed.
        Assert.True(manager.GetEnabled());
        Assert.False(InteractionSystem.instance.canInteract);
        Tap(KeyCode.F); // raises Likes only while testing
        Click("CharacterBios/Bios/Stranger");
        Assert.Same(add.charBio.portrait, GameObject.Find("CharacterBios/Portrait").GetComponent<Image>().sprite);
        Assert.Equal("Stranger", Text("CharacterBios/Name"));
        Assert.Equal("Unknown.", Text("CharacterBios/Bio"));
        Assert.Equal(new[] { "?", "?", "?", "?", "?" }, Traits());

        // Name, Likes and description move to index 1; the popup opens again with FadeOut cleared.
        Play(Update(1, TraitType.Likes, 1, 1));
        Assert.True(popup.activeSelf);
        Assert.False(anim.GetBool("FadeOut"));
        // The label and the open page refresh at once, but the button keeps its object name, so
        // the path still says Stranger.
        Assert.Equal("Ann", Text("CharacterBios/Bios/Stranger/Label"));
        Assert.Equal("Ann", Text("CharacterBios/Name"));
        Assert.Equal("A reporter.", Text("CharacterBios/Bio"));
        // Traits only refresh when the entry is selected again.
        Click("CharacterBios/Bios/Stranger");
        Assert.Equal(new[] { "?", "?", "?", "Tea", "?" }, Traits());

        Click("CharacterBios/Exit");
        Assert.False(manager.GetEnabled());
        Assert.True(InteractionSystem.instance.canInteract);
    }

    [Fact]
    public void BiosAreRestoredFromSaveWithTheNamesOfTheSavedIndex()
    {
        // Registering the builder lets LoadScene rebuild the whole scene, so after the second load
        // only saved data carries over.
        EngineHost.RegisterScene("Story", () =>
        {
            StoryScene.Build();
            Build();
        });
        EngineHost.LoadScene("Story");
        EngineHost.Step();
        var add = ScriptableObject.CreateInstance<AddCharacterBio>();
        add.charBio = Bio();
        add.showNotification = false;
        Play(add);
        // Only the name moves to 1; Empty and -1 leave the trait and description alone.
        Play(Update(1, TraitType.Empty, 0, -1));

        EngineHost.LoadScene("Story");
        EngineHost.Step();
        // After the reload the list holds a single entry, labelled with the saved name index, Ann.
        Assert.Equal(new[] { "Ann" }, GameObject.Find("CharacterBios/Bios").transform.Cast<Transform>()
            .Select(t => t.GetComponentInChildren<TMP_Text>().text));
        // Restoring from save shows no popup.
        Assert.False(PopupManager.Instance.gameObject.activeSelf);
        Assert.Equal("Adding character bio selection for: Ann", EngineHost.Logs.Last().message);
        EngineHost.Step();
        Click("CharacterBios/Bios/Ann");
        Assert.Equal("Ann", Text("CharacterBios/Name"));
    }

    [Fact]
    public void UpdateBioLeavesMinusOneAndEmptyUnchanged()
    {
        StoryScene.Build();
        Build();
        EngineHost.Step();
        var add = ScriptableObject.CreateInstance<AddCharacterBio>();
        add.charBio = Bio();
        add.showNotification = false;
        Play(add);
        EngineHost.Step();
        Click("CharacterBios/Bios/Stranger");
        bool finished = false;
        // The flag shows the update event finishes the sequence even when it changes nothing.
        StorySequenceSystem.instance.onSequenceFinish += () => finished = true;

        // Name -1, trait Empty and description -1 all mean no change, so the status of 1 has no
        // effect.
        Play(Update(-1, TraitType.Empty, 1, -1));
        Assert.True(finished);
        // Nothing changed, so no popup opens even though showNotification is set.
        Assert.False(PopupManager.Instance.gameObject.activeSelf);
        Assert.Equal("Stranger", Text("CharacterBios/Name"));
        Assert.Equal("Unknown.", Text("CharacterBios/Bio"));
        Click("CharacterBios/Bios/Stranger");
        Assert.Equal(new[] { "?", "?", "?", "?", "?" }, Traits());
        // The saved name index for ann stays 0.
        Assert.Equal(0, SaveSystem.instance.LoadInt("Bio_Name_ann"));
    }

    [Fact]
    public void WhileTestingCTogglesTheMenuAndFRaisesLikes()
    {
        StoryScene.Build();
        var manager = Build(testing: true);
        EngineHost.Step();
        var add = ScriptableObject.CreateInstance<AddCharacterBio>();
        add.charBio = Bio();
        Play(add);
        EngineHost.Step();

        // With testing on, C opens the menu without going through the icon.
        Tap(KeyCode.C);
        Assert.True(manager.GetEnabled());
        Tap(KeyCode.F);
        Click("CharacterBios/Bios/Stranger");
        Assert.Equal(new[] { "?", "?", "?", "Tea", "?" }, Traits());
        // A second C closes it again.
        EngineHost.Press(KeyCode.C);
        EngineHost.Step();
        Assert.False(manager.GetEnabled());
    }
}

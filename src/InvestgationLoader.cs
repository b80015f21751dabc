/*
 * Instantiates, at Awake and on ReloadScene, the scene prefab whose narrativeProgress is the
 * highest value not above the saved "story_progress" integer. On reload it destroys the previous
 * instance first; if no prefab qualifies, nothing is created.
 */
using UnityEngine;

public class InvestgationLoader : MonoBehaviour
{
    public static InvestgationLoader instance;

    private GameObject sceneInstance;

    [SerializeField] private ScenePrefab[] sceneIterations;

    private void Awake()
    {
        instance = this;

        LoadScenePrefab();
    }

    public void ReloadScene()
    {
        if(sceneInstance != null)
        {
            Destroy(sceneInstance);
        }
        LoadScenePrefab();
    }

    private void LoadScenePrefab()
    {
        int progress = SaveSystem.instance.LoadInt("story_progress");
        GameObject sceneToCreate = null;

        int closestProgress = int.MinValue + 1;
        foreach (var iteration in sceneIterations)
        {
            // Example: with iterations at 0, 3 and 7 and progress 5, 0 and then 3 pass and 7
            // fails, so the prefab at 3 is chosen; the strict > keeps the first of equal
            // thresholds.
            if (progress >= iteration.narrativeProgress && iteration.narrativeProgress > closestProgress)
            {
                sceneToCreate = iteration.prefab;
                closestProgress = iteration.narrativeProgress;
            }
        }

        if (sceneToCreate == null)
        {
            return;
        }

        sceneInstance = Instantiate(sceneToCreate);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}

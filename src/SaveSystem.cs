/*
 * Holds game state as a string-to-string dictionary in a single persistent instance and writes it
 * to, or reads it from, one text file under the persistent data path; F6 saves and F7 loads.
 * Primitive values are stored with ToString and other values as JsonUtility JSON. Typed Load
 * methods read them back and return defaults for missing keys. Objects deleted permanently are
 * listed per scene under the scene's name and destroyed again after each scene load.
 */
using System.Collections.Generic;
using System.Text;
using System.IO;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement;

public class SaveSystem : MonoBehaviour
{
    string saveDirectory;

    string currentSaveName="save1.dat";

    Dictionary<string, string> saveData;

    public static SaveSystem instance;
    private void Awake()
    {
        // A second SaveSystem destroys only its own component and leaves the first instance in
        // place.
        if (instance != null)
        {
            Destroy(this);
            return;
        }
        saveDirectory = Application.persistentDataPath  + "/saves/";
        instance = this;
        saveData = new SerializedDictionary<string, string>();
        // Only the surviving instance subscribes, and it does so in Awake, ahead of later scene
        // loads.
        SceneManager.sceneLoaded += SceneManager_sceneLoaded;
        
        
    }

    private void Start()
    {
        DontDestroyOnLoad(gameObject);

    }

    public void Clear()
    {
        saveData.Clear();
    }

    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.F6))
        {
            SaveToFile();
            Debug.Log("Saved to " + saveDirectory + currentSaveName);
        }

        if (Input.GetKeyUp(KeyCode.F7))
        {
            LoadFromFile();
            Debug.Log("Loaded File " + saveDirectory + currentSaveName);
        }
    }

    /// <summary>
    /// After a scene loads, this reads the list saved under that scene's name and destroys each
    /// listed object that GameObject.Find still finds. The method is static and reaches the data
    /// through instance.
    /// </summary>
    private static void SceneManager_sceneLoaded(Scene scene, LoadSceneMode mode)
    {
        SceneDeletedObjects deletedObjects = instance.LoadObject<SceneDeletedObjects>(scene.name);
        if (deletedObjects == null)
        {
            return;
        }
        foreach (string objectName in deletedObjects.deletedObjects)
        {
            GameObject go = GameObject.Find(objectName);
            if(go != null)
            {
                Destroy(go);
            }
        }
    }

    [System.Serializable]
    class SceneDeletedObjects
    {
        public List<string> deletedObjects = new List<string>();
    }
    /// <summary>
    /// Appends the object's name to the active scene's list and saves the list back as JSON under
    /// the scene name. A repeated name is appended again.
    /// </summary>
    public void PermanentlyDeleteObject(GameObject obj)
    {
        string sceneName = SceneManager.GetActiveScene().name;
        SceneDeletedObjects deletedObjects = LoadObject<SceneDeletedObjects>(sceneName);
        if(deletedObjects == null)
        {
            deletedObjects = new SceneDeletedObjects();
        }
        deletedObjects.deletedObjects.Add(obj.name);
        Save(sceneName, deletedObjects);
    }

    public void Save<T>(string key, T value) {
        // Only int, float, bool and string take the ToString path; 3 becomes "3" and true becomes
        // "True", which bool.Parse reads back. All other types go through JsonUtility.ToJson.
        bool isPrimative = (value is int || value is float || value is bool || value is string);
        if (isPrimative)
        {
            saveData[key] = value.ToString();
            return;
        }
        saveData[key] = JsonUtility.ToJson(value);
    }

    public void SaveToFile()
    {
        // The active scene name is saved first so that LoadFromFile can return to that scene.
        Save("current_scene",SceneManager.GetActiveScene().name);

        StringBuilder builder = new StringBuilder();

        foreach(string key in saveData.Keys)
        {
            // Each entry is written as lines _KEY, key, _VAL, value and _END, followed by a blank
            // line. A value containing newlines spans several lines, and the loader joins them
            // back.
            builder.Append("_KEY\n" + key + "\n_VAL\n" + saveData[key] + "\n_END\n\n");
        }

        if(!Directory.Exists(saveDirectory))
        {
            Directory.CreateDirectory(saveDirectory);

        }

        // The file is rewritten completely on each save.
        StreamWriter writer = new StreamWriter(saveDirectory + currentSaveName);
        writer.Write(builder);
        writer.Close();

    }

    public void LoadFromFile()
    {
        // If the file is missing, the in-memory data is left untouched.
        if (!File.Exists(saveDirectory + currentSaveName))
        {
            return;
        }
        // Data is cleared only after the file is known to exist, so any key that is not in the
        // file is lost.
        saveData.Clear();

        StreamReader reader = new FileInfo(saveDirectory + currentSaveName).OpenText();

        while (!reader.EndOfStream)
        {
            string currentLine = "";
            // Skips lines until a _KEY marker appears; reaching the end of the stream here ends
            // the outer loop.
            while (currentLine != "_KEY" && !reader.EndOfStream)
            {
                currentLine = reader.ReadLine();
            }
            if (reader.EndOfStream)
            {
                break;
            }
            string key = reader.ReadLine();

            currentLine = reader.ReadLine();
            // Any lines before _VAL are joined to the key with newlines, undoing the multi-line
            // write.
            while (currentLine != "_VAL")
            {
                key = key + "\n" + currentLine;
                currentLine = reader.ReadLine();
            }

            // The value gathers every line until _END, so "a\nb" written as two lines comes back
            // as "a\nb".
            string val = reader.ReadLine();
            currentLine = reader.ReadLine();
            while (currentLine != "_END")
            {
                val = val + "\n" + currentLine;
                currentLine = reader.ReadLine();
            }

            saveData[key] = val;
        }
        reader.Close();
        // A non-empty saved "current_scene" starts a scene transition, and the scene-load handler
        // then reapplies the deletions.
        string loadScene = LoadString("current_scene");
        if (loadScene != "")
        {
            SceneTransitionManager.instance.StartSceneChange(loadScene);
        }
    }

    /// <summary>
    /// A missing key returns 0; stored text that is not an integer makes int.Parse throw.
    /// </summary>
    public int LoadInt(string key)
    {
        if (!saveData.ContainsKey(key))
        {
            return 0;
        }
        return int.Parse(saveData[key]);
    }

    /// <summary>
    /// A missing key returns false; any text other than a form of "true" or "false" makes
    /// bool.Parse throw.
    /// </summary>
    public bool LoadBool(string key)
    {
        if (!saveData.ContainsKey(key))
        {
            return false;
        }
        return bool.Parse(saveData[key]);
    }

    public float LoadFloat(string key)
    {
        if (!saveData.ContainsKey(key))
        {
            return 0;
        }
        return float.Parse(saveData[key]);
    }

    public string LoadString(string key)
    {
        if (!saveData.ContainsKey(key))
        {
            return "";
        }
        return (saveData[key]);
    }

    /// <summary>
    /// A missing key returns default(T), which is null for classes such as SceneDeletedObjects.
    /// </summary>
    public T LoadObject<T>(string key)
    {
        if (!saveData.ContainsKey(key))
        {
            return default(T);
        }

        return JsonUtility.FromJson<T>(saveData[key]);
    }

}

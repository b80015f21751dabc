/*
 * Story-sequence event that writes every configured int, float, bool and string key/value pair
 * into the save system, then finishes.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "SSE_ProgressStory", menuName = "Scriptable Objects/StorySequence Events/Manipulate Save Data")]
public class SSE_SaveData : SSEvent
{

    [SerializeField] IntData[] intData;
    [SerializeField] FloatData[] floatData;
    [SerializeField] BoolData[] boolData;
    [SerializeField] StringData[] stringData;

    public override void OnEventStart()
    {
        // Arrays are written in the order int, float, bool, string. Save overwrites an existing
        // key, so a key repeated across arrays keeps the last value written.
        foreach(IntData i in intData)
        {
            SaveSystem.instance.Save(i.key, i.val);
        }
        foreach (FloatData i in floatData)
        {
            SaveSystem.instance.Save(i.key, i.val);
        }
        foreach (BoolData i in boolData)
        {
            SaveSystem.instance.Save(i.key, i.val);
        }
        foreach (StringData i in stringData)
        {
            SaveSystem.instance.Save(i.key, i.val);
        }
        OnEventFinished();
    }
}

/// <summary>
/// A condition read from save data: Condition() is true when the save holds true under key. Callers
/// apply invert.
/// </summary>
[System.Serializable]
public class InvertibleEventCondition
{
    public bool invert;
    public string key;

    public bool Condition()
    {
        return SaveSystem.instance.LoadBool(key);
    }
}

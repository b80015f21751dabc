/// <summary>
/// Trait categories with fixed values; Empty, at 0, is also the enum's default value.
/// </summary>
public enum TraitType
{
    Empty = 0,
    Age = 1,
    Gender = 2,
    Occupation = 3,
    Likes = 4,
    Dislikes = 5,
}

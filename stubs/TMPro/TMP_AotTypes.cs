// Stand-in for TextMeshPro's asset, settings and helper component types (not Unity): named only by the Visual
// Scripting AOT stubs, which compare them as UnityEngine.Objects; they exist and do nothing.
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public abstract class TMP_Asset : ScriptableObject
    {
    }

    public class TMP_FontAsset : TMP_Asset
    {
    }

    public class TMP_SpriteAsset : TMP_Asset
    {
    }

    public class TMP_ColorGradient : ScriptableObject
    {
    }

    public class TMP_StyleSheet : ScriptableObject
    {
    }

    public class TMP_Settings : ScriptableObject
    {
    }

    public abstract class TMP_InputValidator : ScriptableObject
    {
    }

    public class TMP_PackageResourceImporterWindow : ScriptableObject
    {
    }

    public class TMP_SubMesh : MonoBehaviour
    {
    }

    public class TMP_SubMeshUI : MaskableGraphic
    {
    }

    public class TMP_SpriteAnimator : MonoBehaviour
    {
    }

    public class TMP_SelectionCaret : MaskableGraphic
    {
    }

    public class TMP_ScrollbarEventHandler : MonoBehaviour
    {
    }

    public class TMP_InputField : Selectable
    {
    }
}

// Stand-in for TextMeshPro's TMP_Text, TextMeshProUGUI and text info types (not Unity): text, size and colour, and
// a text info built from the text with its rich-text tags left out (no glyphs, layout or mesh are made).
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    [Flags]
    public enum TMP_VertexDataUpdateFlags
    {
        Colors32 = 0x10
    }

    public struct TMP_CharacterInfo
    {
        public char character;
        public int vertexIndex;
        public int materialReferenceIndex;
        public bool isVisible;
    }

    public struct TMP_MeshInfo
    {
        public Color32[] colors32;
    }

    [Serializable]
    public class TMP_TextInfo
    {
        public int characterCount;
        public TMP_CharacterInfo[] characterInfo = new TMP_CharacterInfo[0];
        public TMP_MeshInfo[] meshInfo = { new TMP_MeshInfo { colors32 = new Color32[0] } };
    }

    public abstract class TMP_Text : MaskableGraphic
    {
        [SerializeField] string m_text = "";
        [SerializeField] float m_fontSize = 36f;
        [SerializeField] Color m_fontColor = Color.white;
        [NonSerialized] TMP_TextInfo m_textInfo;
        [NonSerialized] bool m_havePropertiesChanged = true;
        [NonSerialized] internal TMP_VertexDataUpdateFlags lastVertexDataUpdate;

        public virtual string text
        {
            get => m_text;
            set
            {
                if (m_text == value)
                {
                    return;
                }
                m_text = value;
                m_havePropertiesChanged = true;
            }
        }

        public float fontSize
        {
            get => m_fontSize;
            set
            {
                if (m_fontSize == value)
                {
                    return;
                }
                m_fontSize = value;
                m_havePropertiesChanged = true;
            }
        }

        public override Color color
        {
            get => m_fontColor;
            set
            {
                if (m_fontColor == value)
                {
                    return;
                }
                m_fontColor = value;
                m_havePropertiesChanged = true;
            }
        }

        /// <summary>The info of the last build (ForceMeshUpdate, or the end-of-frame rebuild of a changed text).</summary>
        public TMP_TextInfo textInfo => m_textInfo ??= new TMP_TextInfo();

        /// <summary>Rebuilds the text info now; an inactive or disabled text is skipped unless ignoreActiveState.</summary>
        public virtual void ForceMeshUpdate(bool ignoreActiveState = false, bool forceTextReparsing = false)
        {
            if (!ignoreActiveState && !isActiveAndEnabled)
            {
                return;
            }
            Build();
        }

        /// <summary>Pushes the mesh data to the renderer: the colours set in textInfo are kept as they are.</summary>
        public virtual void UpdateVertexData(TMP_VertexDataUpdateFlags flags)
        {
            lastVertexDataUpdate = flags;
        }

        void Awake()
        {
            // A clone gets its own text info, as each TextMeshPro creates one when it wakes.
            m_textInfo = new TMP_TextInfo();
            m_havePropertiesChanged = true;
        }

        void LateUpdate()
        {
            // Unity rebuilds a changed text before the canvas is drawn, once per frame.
            if (m_havePropertiesChanged)
            {
                Build();
            }
        }

        void Build()
        {
            var chars = new List<char>();
            string s = m_text ?? "";
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '<')
                {
                    int close = s.IndexOf('>', i + 1);
                    int nextOpen = s.IndexOf('<', i + 1);
                    if (close > i + 1 && (nextOpen < 0 || nextOpen > close))
                    {
                        i = close;
                        continue;
                    }
                }
                chars.Add(s[i]);
            }
            var info = textInfo;
            info.characterCount = chars.Count;
            info.characterInfo = new TMP_CharacterInfo[chars.Count];
            var colors = new Color32[4 * chars.Count];
            Color32 color32 = m_fontColor;
            for (int i = 0; i < colors.Length; i++)
            {
                colors[i] = color32;
            }
            int visible = 0;
            for (int i = 0; i < chars.Count; i++)
            {
                bool isVisible = !char.IsWhiteSpace(chars[i]) && !char.IsControl(chars[i]) && chars[i] != '\u200B';
                info.characterInfo[i] = new TMP_CharacterInfo
                {
                    character = chars[i],
                    vertexIndex = 4 * visible,
                    materialReferenceIndex = 0,
                    isVisible = isVisible
                };
                if (isVisible)
                {
                    visible++;
                }
            }
            info.meshInfo = new[] { new TMP_MeshInfo { colors32 = colors } };
            m_havePropertiesChanged = false;
        }
    }

    public class TextMeshProUGUI : TMP_Text
    {
    }
}

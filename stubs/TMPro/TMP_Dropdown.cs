// Stand-in for TextMeshPro's TMP_Dropdown (not Unity): its options, the selected value clamped to them and the
// change event, and the caption text shown for the selected option; no list is opened.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace TMPro
{
    public class TMP_Dropdown : Selectable
    {
        [Serializable]
        public class OptionData
        {
            [SerializeField] string m_Text;

            internal OptionData()
            {
            }

            internal OptionData(string text)
            {
                m_Text = text;
            }

            public string text => m_Text;
        }

        [Serializable]
        public class DropdownEvent : UnityEvent<int>
        {
        }

#pragma warning disable CS0649 // set by the host, as Unity's loader does
        [SerializeField] TMP_Text m_CaptionText;
#pragma warning restore CS0649
        [SerializeField] List<OptionData> m_Options = new List<OptionData>();
        [SerializeField] int m_Value;
        [SerializeField] DropdownEvent m_OnValueChanged = new DropdownEvent();

        public List<OptionData> options
        {
            get => m_Options;
            set
            {
                m_Options = value;
                RefreshShownValue();
            }
        }

        /// <summary>Setting it (to a new value, with options present) clamps it to the options, refreshes the caption
        /// and fires onValueChanged, as Unity does.</summary>
        public int value
        {
            get => m_Value;
            set
            {
                if (value == m_Value || m_Options.Count == 0)
                {
                    return;
                }
                m_Value = Math.Max(0, Math.Min(value, m_Options.Count - 1));
                RefreshShownValue();
                m_OnValueChanged.Invoke(m_Value);
            }
        }

        public DropdownEvent onValueChanged
        {
            get => m_OnValueChanged;
            set => m_OnValueChanged = value;
        }

        public void AddOptions(List<string> options)
        {
            foreach (var option in options)
            {
                m_Options.Add(new OptionData(option));
            }
            RefreshShownValue();
        }

        public void ClearOptions()
        {
            m_Options.Clear();
            m_Value = 0;
            RefreshShownValue();
        }

        /// <summary>Shows the selected option's text (empty with no options) on the caption text, if there is one.</summary>
        public void RefreshShownValue()
        {
            string shown = "";
            if (m_Options.Count > 0 && m_Value >= 0)
            {
                shown = m_Options[Math.Min(m_Value, m_Options.Count - 1)].text ?? "";
            }
            if (m_CaptionText != null)
            {
                m_CaptionText.text = shown;
            }
        }
    }
}

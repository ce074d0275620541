using UnityEngine;
using UnityEngine.UI;

namespace Lean.Localization
{
    /// <summary>This component allows you to set a text component to a localized value,
    /// but also allows you to pass in up to 3 custom arguments.</summary>
    [ExecuteInEditMode]
    [DisallowMultipleComponent]
    [RequireComponent(typeof(Text))]
    public class LeanLocalizedTextArgs : LeanLocalizedBehaviour
    {
        /// <summary>If PhraseName couldn't be found, this text will be used</summary>
        [Tooltip("If PhraseName couldn't be found, this text will be used")]
        public string FallbackText;

        /// <summary>This lets you dynamically set the arguments used by this phrase.</summary>
        [System.NonSerialized] public object[] Args;

        /// <summary>This allows you to set a single argument by its index.
        /// NOTE: It will refresh the text.</summary>
        public void SetArg(object arg, int index)
        {
            // A negative index is ignored. The array grows only to index + 1, so setting index 2
            // on an empty Args gives three slots.
            if (index >= 0)
            {
                var refresh = false;

                if (Args == null)
                {
                    Args    = new object[index + 1];
                    refresh = true;
                }
                else if (index >= Args.Length)
                {
                    System.Array.Resize(ref Args, index + 1);
                    refresh = true;
                }

                // Compares references, so an equal value boxed again still counts as a change and
                // refreshes.
                if (Args[index] != arg)
                {
                    Args[index] = arg;
                    refresh     = true;
                }

                if (refresh == true)
                {
                    UpdateLocalization();
                }
            }
        }

        /// <summary>
        /// Uses the translation text if one exists, otherwise FallbackText; when Args is set,
        /// either is formatted with string.Format, so {0} to {n} must fall within the array.
        /// </summary>
        public override void UpdateTranslation(LeanTranslation translation)
        {
            var text = GetComponent<Text>();

            if (translation != null)
            {
                if (Args != null)
                {
                    // A placeholder beyond Args.Length makes string.Format throw.
                    text.text = string.Format(translation.Text, Args);
                }
                else
                {
                    text.text = translation.Text;
                }
            }
            else
            {
                if (Args != null)
                {
                    text.text = string.Format(FallbackText, Args);
                }
                else
                {
                    text.text = FallbackText;
                }
            }
        }

        protected virtual void Awake()
        {
            // With no fallback set, whatever the Text shows at wake becomes the fallback, before
            // any translation replaces it.
            if (string.IsNullOrEmpty(FallbackText) == true)
            {
                var text = GetComponent<Text>();

                FallbackText = text.text;
            }
        }
    }
}

// Small working replacement of the Lean Localization plug-in: the current language, the scene's
// phrases (each phrase name with its translation for each language) and the base of the
// localized components, which follow language changes while they are enabled.
using System.Collections.Generic;
using UnityEngine;

namespace Lean.Localization
{
    public static class LeanLocalization
    {
        static string currentLanguage;
        internal static readonly List<LeanLocalizedBehaviour> following = new List<LeanLocalizedBehaviour>();

        /// <summary>The scene registers its phrases here.</summary>
        public static readonly Dictionary<string, List<LeanTranslation>> Phrases = new Dictionary<string, List<LeanTranslation>>();

        /// <summary>Setting it refreshes every enabled localized component.</summary>
        public static string CurrentLanguage
        {
            get { return currentLanguage; }
            set
            {
                currentLanguage = value;
                foreach (var behaviour in following.ToArray()) behaviour.UpdateLocalization();
            }
        }
    }

    public abstract class LeanLocalizedBehaviour : MonoBehaviour
    {
        public string PhraseName;

        /// <summary>Passes the phrase's translation for the current language, or null.</summary>
        public void UpdateLocalization()
        {
            List<LeanTranslation> translations;
            LeanLocalization.Phrases.TryGetValue(PhraseName ?? "", out translations);
            UpdateTranslation(translations?.Find(t => t.Language == LeanLocalization.CurrentLanguage));
        }

        public abstract void UpdateTranslation(LeanTranslation translation);

        protected virtual void OnEnable()
        {
            LeanLocalization.following.Add(this);
            UpdateLocalization();
        }

        protected virtual void OnDisable() => LeanLocalization.following.Remove(this);
    }
}
